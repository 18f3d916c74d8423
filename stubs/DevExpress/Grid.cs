// Stand-in for the commercial UI library: data grid (GridControl/GridView) built on a Windows Forms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Size = new Size(400, 200);
            Controls.Add(Grid);
        }

        /// <summary>Shows the main view's rows; the view keeps the data and fills it (GridView.Sync).</summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersWidth = 24, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.CellSelect,
            BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
        };
        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.Bind(); }
        }

        public void BeginInit() { }
        public void EndInit() { (mainView as GridView)?.Bind(); }

        /// <summary>The main view's visible columns (captions in the first row) and its rows, in the view's order, as a workbook.</summary>
        public void ExportToXlsx(string path) => Export(path, new NPOI.XSSF.UserModel.XSSFWorkbook());
        public void ExportToXls(string path) => Export(path, new NPOI.HSSF.UserModel.HSSFWorkbook());

        void Export(string path, NPOI.SS.UserModel.IWorkbook book)
        {
            var view = (GridView)mainView;
            var columns = view.VisibleColumns;
            var sheet = book.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++) header.CreateCell(c).SetCellValue(columns[c].Caption);
            var styles = columns.Select(col =>
            {
                string format = col.DisplayFormat.FormatString != "" ? col.DisplayFormat.FormatString : col.ColumnEdit?.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(format)) return null;
                var style = book.CreateCellStyle();
                style.DataFormat = book.CreateDataFormat().GetFormat(format);
                return style;
            }).ToList();
            int r = 1;
            foreach (int handle in view.PrintedRows())
            {
                var row = sheet.CreateRow(r++);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetRowCellValue(handle, columns[c]);
                    if (value == null || value is DBNull || value as string == "") continue;
                    var cell = row.CreateCell(c);
                    if (value is DateTime time) cell.SetCellValue(time);
                    else if (value is string text) cell.SetCellValue(text);
                    else if (value is IConvertible && !(value is bool)) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(value.ToString());
                    if (styles[c] != null) cell.CellStyle = styles[c];
                }
            }
            using (var file = System.IO.File.Create(path)) book.Write(file);
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
        public new void Add(GridColumn column) { base.Add(column); column.Attach(view); }
        public new void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        bool allowEdit = true, allowFocus = true, showCaption = true;
        internal event EventHandler Changed;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of the view over the data source's field FieldName. Visible columns stand in VisibleIndex order;
    /// a column hidden through Visible keeps its place and comes back there; one never shown goes to the end.</summary>
    public class GridColumn
    {
        ColumnView view;
        int visibleIndex = -1;
        internal bool shown;
        string caption = "";
        ColumnSortOrder sortOrder;

        public GridColumn() { OptionsColumn.Changed += (s, e) => view?.LayoutChanged(); }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; view?.LayoutChanged(); } }
        public bool Visible
        {
            get => VisibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                if (view == null || !view.Placed.Contains(this)) { VisibleIndex = value ? int.MaxValue : -1; return; }
                shown = value;
                view.LayoutChanged();
            }
        }
        public int VisibleIndex
        {
            get => view != null ? view.Shown.IndexOf(this) : visibleIndex;
            set
            {
                if (view == null) { visibleIndex = value; return; }
                view.Placed.Remove(this);
                shown = value >= 0;
                var before = view.Shown;
                if (shown) view.Placed.Insert(value < before.Count ? view.Placed.IndexOf(before[value]) : view.Placed.Count, this);
                view.LayoutChanged();
            }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; (view as GridView)?.SortChanged(); } }

        internal void Attach(ColumnView owner)
        {
            view = owner;
            if (visibleIndex >= 0) VisibleIndex = visibleIndex;
        }

        /// <summary>
        /// OptionsColumn.ReadOnly blocks the cell editor here; in the real grid a read-only column
        /// still opens its editor so that text can be selected and copied, but not changed.
        /// </summary>
        internal bool Editable => OptionsColumn.AllowEdit && OptionsColumn.AllowFocus && !OptionsColumn.ReadOnly;
    }

    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { gridControl = value; if (value != null && value.MainView != this) value.MainView = this; OnGridControlChanged(); }
        }
        protected virtual void OnGridControlChanged() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnView : BaseView
    {
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        /// <summary>The columns that have a place, hidden ones through Visible included, in place order.</summary>
        internal readonly List<GridColumn> Placed = new List<GridColumn>();
        /// <summary>The visible columns in VisibleIndex order.</summary>
        internal List<GridColumn> Shown => Placed.FindAll(c => c.shown);
        internal virtual void LayoutChanged() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridOptionsBehavior { public DefaultBoolean AllowAddRows { get; set; } public DefaultBoolean AllowDeleteRows { get; set; } }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowSplitItem { get; set; } = true;
    }
    public class GridOptionsPrint { public bool PrintSelectedRowsOnly { get; set; } }
    public class GridOptionsSelection { public bool MultiSelect { get; set; } }
    public class GridOptionsView { public NewItemRowPosition NewItemRowPosition { get; set; } public bool ShowGroupPanel { get; set; } = true; }

    /// <summary>
    /// The rows of the bound DataTable through a sorted DataView. Row handles are the rows' places in the view's order
    /// (0 .. DataRowCount-1); the new-item row at the bottom has NewItemRowHandle. Editing it adds a row (InitNewRow)
    /// that joins the table when the focus leaves it or UpdateCurrentRow is called. The DataGridView of the
    /// GridControl mirrors the view: one text cell per visible column showing the display text, a button for a
    /// button-edit column.
    /// </summary>
    public class GridView : ColumnView
    {
        public static bool GuessAutoFilterRowValuesFromFilterAfterRestoreLayout { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler ShownEditor;

        DataTable table;
        DataView rows;
        DataRowView newRow;
        int focused = GridControl.InvalidRowHandle, topRow, inGrid;
        GridColumn focusedColumn;
        bool syncing, syncQueued, editing;
        /// <summary>
        /// Only SelectAll fills this set, because the DataGridView allows a single cell selection
        /// and nothing copies its selection here; in the real view users can select rows
        /// themselves.
        /// </summary>
        readonly SortedSet<int> selected = new SortedSet<int>();
        readonly DevExpress.XtraEditors.BaseEdit editor = new DevExpress.XtraEditors.BaseEdit();
        DataGridView grid;

        public List<GridColumn> VisibleColumns => Shown;
        public GridColumn FocusedColumn { get => focusedColumn; set { focusedColumn = value; ShowFocus(); } }
        public int RowCount => DataRowCount;
        public int DataRowCount => rows == null ? 0 : rows.Count - (newRow != null ? 1 : 0);
        /// <summary>
        /// The editor returned is one shared BaseEdit whose EditValue is never set to the cell's
        /// value, unlike the real view, whose active editor holds the value being edited; only its
        /// IsModified flag is read back in EndEdit.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => editing ? editor : null;

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (value == focused) return;
                int prev = focused;
                if (newRow != null && !IsNewItemRow(value))
                {
                    var keep = (GetRow(value) as DataRowView)?.Row;
                    CommitNew();
                    if (keep != null) value = IndexOf(keep);
                }
                focused = value;
                ShowFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            }
        }

        public int TopRowIndex
        {
            get => topRow;
            set { topRow = Math.Max(0, Math.Min(value, DataRowCount - 1)); ShowTopRow(); }
        }

        /// <summary>
        /// Top is treated like Bottom: the new-item row is always added after the data rows in
        /// Sync, whereas the real view puts it above them for Top.
        /// </summary>
        bool NewItemRowShown => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows != DefaultBoolean.False && rows != null;

        internal void Bind()
        {
            if (rows != null) rows.ListChanged -= OnListChanged;
            newRow?.CancelEdit();
            newRow = null;
            selected.Clear();
            object source = GridControl?.DataSource;
            table = source as DataTable ?? (source as DataView)?.Table;
            rows = table == null ? null : new DataView(table) { Sort = SortText() };
            if (rows != null) rows.ListChanged += OnListChanged;
            focused = DataRowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            topRow = 0;
            Sync();
        }

        public void ClearSelection() => selected.Clear();
        public void SelectAll() { if (OptionsSelection.MultiSelect) for (int h = 0; h < DataRowCount; h++) selected.Add(h); }

        /// <summary>Posts the open editor's value, as leaving the cell does.</summary>
        public void CloseEditor() { if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit(); }

        /// <summary>Posts the open editor's value and adds a new row being edited to the table.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (newRow != null && IsNewItemRow(focused)) focused = IndexOf(CommitNew());
            return true;
        }

        /// <summary>Selected rows (the focused row without multi-select) as visible columns' display texts, tab-separated, captions first.</summary>
        public void CopyToClipboard()
        {
            var handles = OptionsSelection.MultiSelect ? selected.Where(IsDataRow).ToList() : IsDataRow(focused) ? new List<int> { focused } : new List<int>();
            if (handles.Count == 0) return;
            var columns = VisibleColumns;
            var text = new System.Text.StringBuilder(string.Join("\t", columns.Select(c => c.Caption)) + "\r\n");
            foreach (int h in handles) text.Append(string.Join("\t", columns.Select(c => DisplayText(h, c))) + "\r\n");
            Clipboard.SetText(text.ToString());
        }

        public DataRow GetFocusedDataRow() => (GetRow(focused) as DataRowView)?.Row;

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!(GetRow(rowHandle) is DataRowView row) || column == null) return;
            row[column.FieldName] = value ?? DBNull.Value;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RequestSync();
        }

        /// <summary>
        /// This view never groups: handles equal visible indexes and IsGroupRow is always false,
        /// while the real GridView gives group rows negative handles when a column is grouped.
        /// </summary>
        public int GetRowHandle(int visibleIndex) => visibleIndex;
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < DataRowCount;
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : IsNewItemRow(rowHandle) ? newRow : null;
        public ViewInfo.GridViewInfo GetViewInfo() => new ViewInfo.GridViewInfo(this);

        internal object GetRowCellValue(int rowHandle, GridColumn column) =>
            GetRow(rowHandle) is DataRowView row && row.Row.Table.Columns.Contains(column.FieldName) ? row[column.FieldName] : DBNull.Value;

        /// <summary>The rows an export writes: the selected ones with OptionsPrint.PrintSelectedRowsOnly, else all.</summary>
        internal IEnumerable<int> PrintedRows() =>
            OptionsPrint.PrintSelectedRowsOnly ? selected.Where(IsDataRow).ToList() : Enumerable.Range(0, DataRowCount);

        /// <summary>The cell's text: the column's (or its editor's) display format, then CustomColumnDisplayText.</summary>
        internal string DisplayText(int rowHandle, GridColumn column) =>
            DisplayText(column, GetRowCellValue(rowHandle, column), IsDataRow(rowHandle) ? table.Rows.IndexOf(rows[rowHandle].Row) : GridControl.InvalidRowHandle);

        string DisplayText(GridColumn column, object value, int listSourceRow)
        {
            var format = column.DisplayFormat.FormatString != "" ? column.DisplayFormat : column.ColumnEdit?.DisplayFormat ?? column.DisplayFormat;
            var e = new CustomColumnDisplayTextEventArgs(column, value, format.Format(value), listSourceRow);
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        internal void SortChanged()
        {
            if (rows == null) { LayoutChanged(); return; }
            var row = newRow != null && IsNewItemRow(focused) ? CommitNew() : (GetRow(focused) as DataRowView)?.Row;
            if (newRow != null) CommitNew();
            rows.Sort = SortText();
            if (row != null) focused = IndexOf(row);
            LayoutChanged();
        }

        string SortText() => string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None)
            .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));

        int IndexOf(DataRow row)
        {
            for (int i = 0; i < DataRowCount; i++) if (rows[i].Row == row) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Adds the row being added to the table.</summary>
        DataRow CommitNew()
        {
            var added = newRow;
            newRow = null;
            added.EndEdit();
            return added.Row;
        }

        /// <summary>An edited cell's value goes to its row; editing the new-item row first adds a row and raises InitNewRow.</summary>
        void Post(int rowHandle, GridColumn column, object value)
        {
            if (IsNewItemRow(rowHandle) && newRow == null)
            {
                newRow = rows.AddNew();
                InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle));
            }
            SetRowCellValue(rowHandle, column, value);
        }

        object Parse(GridColumn column, string text, object old)
        {
            text = (text ?? "").Trim();
            var type = table.Columns.Contains(column.FieldName) ? table.Columns[column.FieldName].DataType : typeof(string);
            if (text == "") return DBNull.Value;
            if (type == typeof(string)) return text;
            if (type == typeof(DateTime))
            {
                // A time edit takes a time of day and keeps the date of the cell's value.
                string format = column.ColumnEdit?.EditFormat.FormatString;
                var formats = new[] { string.IsNullOrEmpty(format) ? "H:mm:ss" : format, "H:mm:ss", "H:mm" };
                return (old is DateTime d ? d.Date : DateTime.Today) + DateTime.ParseExact(text, formats, null, System.Globalization.DateTimeStyles.None).TimeOfDay;
            }
            // Only string, DateTime and numeric fields parse; text for any other field type, bool
            // included, throws in double.Parse, and EndEdit then keeps the old value, whereas the
            // real grid edits bool fields with a check editor.
            return Convert.ChangeType(double.Parse(text), type);
        }

        string EditText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            var format = column.ColumnEdit?.EditFormat;
            return format != null && format.FormatString != "" ? format.Format(value) : Convert.ToString(value);
        }

        // The DataGridView mirror.

        protected override void OnGridControlChanged()
        {
            if (grid != null || GridControl == null) return;
            grid = GridControl.Grid;
            grid.CellBeginEdit += (s, e) => InGrid(() => BeginEdit(e));
            grid.EditingControlShowing += (s, e) => InGrid(() => ShownEditor?.Invoke(this, EventArgs.Empty));
            grid.CellEndEdit += (s, e) => InGrid(() => EndEdit(e.RowIndex, e.ColumnIndex));
            grid.CurrentCellChanged += (s, e) => InGrid(FocusFromGrid);
            grid.CellClick += (s, e) => InGrid(() => ButtonClick(e.RowIndex, e.ColumnIndex));
            grid.ColumnHeaderMouseClick += (s, e) => InGrid(() => HeaderClick(e.ColumnIndex));
            grid.Scroll += (s, e) => { if (!syncing) topRow = Math.Max(0, grid.FirstDisplayedScrollingRowIndex); };
            Sync();
        }

        void InGrid(Action action)
        {
            if (syncing) return;
            inGrid++;
            try { action(); }
            finally { inGrid--; }
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < grid.Columns.Count ? grid.Columns[index].Tag as GridColumn : null;
        /// <summary>Grid rows: the data rows, then the row being added (if any), then the empty new-item row.</summary>
        int HandleAt(int gridRow) => gridRow < 0 ? GridControl.InvalidRowHandle : gridRow < DataRowCount ? gridRow : GridControl.NewItemRowHandle;
        int GridRowOf(int handle) => IsDataRow(handle) ? handle : IsNewItemRow(handle) && (newRow != null || NewItemRowShown) ? DataRowCount : -1;

        void BeginEdit(DataGridViewCellCancelEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (column == null || !column.Editable || column.ColumnEdit is RepositoryItemButtonEdit && !(column.ColumnEdit is RepositoryItemTimeEdit)) { e.Cancel = true; return; }
            editor.IsModified = false;
            editing = true;
            grid[e.ColumnIndex, e.RowIndex].Value = EditText(column, GetRowCellValue(HandleAt(e.RowIndex), column));
        }

        void EndEdit(int gridRow, int gridColumn)
        {
            var column = ColumnAt(gridColumn);
            int handle = HandleAt(gridRow);
            editing = false;
            if (column == null) return;
            object old = GetRowCellValue(handle, column), value;
            try { value = Parse(column, grid[gridColumn, gridRow].Value as string, old); }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException) { value = old; }
            if (!Equals(value, old) || editor.IsModified) Post(handle, column, value);
            editor.IsModified = false;
            RequestSync();
        }

        void FocusFromGrid()
        {
            var cell = grid.CurrentCell;
            int handle = cell == null ? GridControl.InvalidRowHandle : HandleAt(cell.RowIndex);
            var column = cell == null ? null : ColumnAt(cell.ColumnIndex);
            if (column != focusedColumn)
            {
                var prev = focusedColumn;
                focusedColumn = column;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column));
            }
            if (newRow != null && cell?.RowIndex != DataRowCount)
            {
                var keep = IsDataRow(handle) ? rows[handle].Row : null;
                CommitNew();
                if (keep != null) handle = IndexOf(keep);
                RequestSync();
            }
            if (handle == focused) return;
            int prevRow = focused;
            focused = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevRow, focused));
        }

        /// <summary>A button-edit column's button: focuses its row and raises the repository item's ButtonClick.</summary>
        void ButtonClick(int gridRow, int gridColumn)
        {
            if (gridRow < 0 || !(ColumnAt(gridColumn)?.ColumnEdit is RepositoryItemButtonEdit edit) || edit is RepositoryItemTimeEdit) return;
            FocusedRowHandle = HandleAt(gridRow);
            // The first button is always reported, or null when the list is empty; the real editor
            // reports the button that was pressed.
            edit.RaiseButtonClick(editor, edit.Buttons.FirstOrDefault());
        }

        /// <summary>A header click sorts by that column (ascending, then descending), unless its AllowSort is False.</summary>
        void HeaderClick(int gridColumn)
        {
            var column = ColumnAt(gridColumn);
            if (column == null || column.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (var c in Columns) if (c != column && c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None;
            column.SortOrder = order;
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => RequestSync();

        internal override void LayoutChanged() => RequestSync();

        /// <summary>Refills the mirror now, or once the grid's own event has finished when called from inside one.</summary>
        void RequestSync()
        {
            if (grid == null || syncing) return;
            if (inGrid == 0 || !GridControl.IsHandleCreated) { Sync(); return; }
            if (syncQueued) return;
            syncQueued = true;
            GridControl.BeginInvoke(new Action(Sync));
        }

        void Sync()
        {
            syncQueued = false;
            if (grid == null || grid.IsCurrentCellInEditMode) return;
            syncing = true;
            try
            {
                grid.Rows.Clear();
                grid.Columns.Clear();
                var shown = Shown;
                foreach (var c in shown)
                {
                    bool button = c.ColumnEdit is RepositoryItemButtonEdit && !(c.ColumnEdit is RepositoryItemTimeEdit);
                    // A button-edit column shows a single button labelled X and hides the cell's
                    // value, whereas the real grid shows the value in a text box with the item's
                    // buttons beside it.
                    DataGridViewColumn column = button ? new DataGridViewButtonColumn { Text = "X", UseColumnTextForButtonValue = true } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    column.Tag = c;
                    column.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    column.Width = c.Width;
                    column.ReadOnly = !c.Editable || button;
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                    var align = c.AppearanceCell.TextOptions.HAlignment;
                    column.DefaultCellStyle.Alignment = align == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : align == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    grid.Columns.Add(column);
                    column.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                if (grid.Columns.Count == 0 || rows == null) return;
                for (int i = 0; i < rows.Count; i++)
                {
                    int handle = HandleAt(i);
                    grid.Rows.Add(shown.Select(c => (object)DisplayText(handle, c)).ToArray());
                }
                if (NewItemRowShown)
                {
                    int i = grid.Rows.Add(shown.Select(c => (object)DisplayText(c, DBNull.Value, GridControl.InvalidRowHandle)).ToArray());
                    grid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 235);
                }
                ShowFocus();
                ShowTopRow();
            }
            finally { syncing = false; }
        }

        void ShowFocus()
        {
            if (grid == null || grid.Columns.Count == 0) return;
            bool was = syncing;
            syncing = true;
            try
            {
                int r = GridRowOf(focused);
                int c = focusedColumn != null && Shown.Contains(focusedColumn) ? Shown.IndexOf(focusedColumn) : Math.Max(0, Shown.FindIndex(x => x.OptionsColumn.AllowFocus));
                grid.CurrentCell = r >= 0 && r < grid.Rows.Count ? grid[c, r] : null;
                grid.ClearSelection();
                if (grid.CurrentCell != null) grid.CurrentCell.Selected = true;
            }
            finally { syncing = was; }
        }

        void ShowTopRow()
        {
            if (grid == null || grid.Rows.Count == 0) return;
            try { grid.FirstDisplayedScrollingRowIndex = Math.Min(topRow, grid.Rows.Count - 1); } catch (InvalidOperationException) { }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridRowInfoCollection
    {
        readonly GridView view;
        internal GridRowInfoCollection(GridView view) { this.view = view; }
        public int GetLastVisibleRowIndex() => view.RowCount - 1;
    }

    public class GridViewInfo
    {
        internal GridViewInfo(GridView view) { RowsInfo = new GridRowInfoCollection(view); }
        public GridRowInfoCollection RowsInfo { get; }
    }
}

