// Stand-in for the commercial UI library: editors, built on Windows Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
        /// <summary>Mono scales a dialog's client area by its font but not always its controls: it grows to hold them.</summary>
        protected override void OnLoad(EventArgs e)
        {
            // The real XtraForm does not resize itself to fit its controls; here each undocked
            // control's right and bottom edges plus 8 pixels can widen or heighten the client area
            // before the form is shown.
            int w = ClientSize.Width, h = ClientSize.Height;
            foreach (Control c in Controls)
                if (c.Dock == DockStyle.None) { w = Math.Max(w, c.Right + 8); h = Math.Max(h, c.Bottom + 8); }
            ClientSize = new Size(w, h);
            base.OnLoad(e);
        }
    }

    public class XtraScrollableControl : ScrollableControl { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    /// <summary>Base of the editors: an edit value with its change and parse events.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        /// <summary>
        /// Both do nothing in this stub, so property changes made between them take effect at once,
        /// whereas the real editor defers them until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        object editValue;
        public object MenuManager { get; set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public event ConvertEditValueEventHandler ParseEditValue;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged() { }

        /// <summary>Turns typed text into the edit value through ParseEditValue.</summary>
        protected object DoParseEditValue(object value)
        {
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box;
        bool syncing;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            box = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(box);
            Size = new Size(100, 20);
            box.TextChanged += (s, e) => { if (!syncing) SetValueFromText(box.Text); };
            box.Validating += (s, e) => { var v = DoParseEditValue(box.Text); if (!Equals(v, box.Text)) Text = v?.ToString() ?? ""; };
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemTextEdit Properties { get; }

        void SetValueFromText(string text)
        {
            base.Text = text;
            EditValue = text;
        }

        public override string Text
        {
            get => box.Text;
            set { box.Text = value ?? ""; SetValueFromText(box.Text); }
        }

        protected override void OnEditValueChanged()
        {
            string text = EditValue == null ? "" : Properties.DisplayFormat.Format(EditValue);
            if (box.Text != text) { syncing = true; box.Text = text; syncing = false; base.Text = text; }
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor; }

        /// <summary>
        /// Only ReadOnly, MaxLength, Appearance and horizontal alignment reach the text box;
        /// Properties.Mask is stored but never applied, so typed text is not restricted as the real
        /// TextEdit's mask restricts it.
        /// </summary>
        protected virtual void ApplyProperties()
        {
            box.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) box.MaxLength = Properties.MaxLength;
            Properties.Appearance.ApplyTo(box);
            var a = Properties.Appearance.TextOptions.HAlignment;
            box.TextAlign = a == HorzAlignment.Center ? HorizontalAlignment.Center : a == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyProperties(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.AcceptsReturn = true;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill };
        public CheckEdit()
        {
            Controls.Add(check);
            Size = new Size(75, 19);
            check.CheckedChanged += (s, e) => { EditValue = check.Checked; CheckedChanged?.Invoke(this, e); };
            Properties.Changed += (s, e) => check.Text = Properties.Caption;
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public event EventHandler CheckedChanged;
        public bool Checked { get => check.Checked; set => check.Checked = value; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill };
        public PictureEdit()
        {
            Controls.Add(picture);
            // Clip and Zoom both give zooming here; in the real PictureEdit, Clip shows the image
            // at its own size, cut to the editor's bounds.
            Properties.Changed += (s, e) => picture.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public Image Image { get => picture.Image; set { picture.Image = value; EditValue = value; } }
    }

    /// <summary>Lookup: a drop-down list over Properties.DataSource showing DisplayMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// A plain drop-down list stands in for the real popup: Columns serve only to pick a
        /// display field, and header, footer, NullText, DropDownRows and popup sizing have no
        /// effect.
        /// </summary>
        readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        bool filling;

        public LookUpEdit()
        {
            Controls.Add(combo);
            Size = new Size(100, 20);
            Properties.Changed += (s, e) => Fill();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!filling && combo.SelectedIndex >= 0) EditValue = ((Entry)combo.SelectedItem).Value;
            };
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        static object ValueOf(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            var p = TypeDescriptor.GetProperties(item)[member];
            return p == null ? item : p.GetValue(item);
        }

        /// <summary>The field shown: DisplayMember, else the first column's field.</summary>
        string DisplayField => !string.IsNullOrEmpty(Properties.DisplayMember) || Properties.Columns.Count == 0
            ? Properties.DisplayMember : Properties.Columns[0].FieldName;

        void Fill()
        {
            filling = true;
            combo.Items.Clear();
            if (Properties.DataSource is IEnumerable list)
                foreach (var item in list) combo.Items.Add(new Entry(ValueOf(item, Properties.ValueMember), ValueOf(item, DisplayField)));
            filling = false;
            OnEditValueChanged();
        }

        protected override void OnEditValueChanged()
        {
            filling = true;
            combo.SelectedIndex = -1;
            for (int i = 0; i < combo.Items.Count; i++)
                if (Equals(((Entry)combo.Items[i]).Value?.ToString(), EditValue?.ToString())) combo.SelectedIndex = i;
            // A value that is not in the data source gets its own entry, shown as the value's
            // text; the real LookUpEdit adds no items to its list for such a value.
            if (combo.SelectedIndex < 0 && EditValue != null)
                combo.SelectedIndex = combo.Items.Add(new Entry(EditValue, EditValue));
            filling = false;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); combo.Enabled = Enabled; }

        class Entry
        {
            public Entry(object value, object display) { Value = value; Display = display; }
            public object Value { get; }
            public object Display { get; }
            public override string ToString() => Display?.ToString() ?? "";
        }
    }

    /// <summary>Range slider with two thumbs over Properties.Minimum..Maximum.</summary>
    public class RangeTrackBarControl : BaseEdit
    {
        const int Pad = 10;
        int dragging = -1;

        public RangeTrackBarControl()
        {
            DoubleBuffered = true;
            Size = new Size(200, 45);
            EditValue = new TrackBarRange(0, 0);
            Properties.Changed += (s, e) => Invalidate();
        }

        public RepositoryItemRangeTrackBar Properties { get; } = new RepositoryItemRangeTrackBar();

        public TrackBarRange Value { get => (TrackBarRange)EditValue; set => EditValue = value; }

        protected override void OnEditValueChanged() => Invalidate();

        int XOf(int v)
        {
            int span = Math.Max(1, Properties.Maximum - Properties.Minimum);
            return Pad + (int)((long)(v - Properties.Minimum) * (Width - 2 * Pad) / span);
        }

        int ValueAt(int x)
        {
            int span = Properties.Maximum - Properties.Minimum;
            double f = (x - Pad) / (double)Math.Max(1, Width - 2 * Pad);
            int v = Properties.Minimum + (int)Math.Round(f * span);
            return Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, v));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            int y = 12;
            g.FillRectangle(Brushes.LightGray, Pad, y - 2, Width - 2 * Pad, 4);
            g.FillRectangle(Brushes.SteelBlue, XOf(Value.Minimum), y - 2, XOf(Value.Maximum) - XOf(Value.Minimum), 4);
            foreach (int v in new[] { Value.Minimum, Value.Maximum })
                g.FillRectangle(Brushes.DimGray, XOf(v) - 4, y - 8, 8, 16);
            if (!Properties.ShowLabels) return;
            var font = Properties.LabelAppearance.Font ?? Font;
            foreach (TrackBarLabel label in Properties.Labels)
            {
                int x = XOf(label.Value);
                g.DrawLine(Pens.Gray, x, y + 9, x, y + 13);
                var size = g.MeasureString(label.Label, font);
                g.DrawString(label.Label, font, Brushes.Black, x - size.Width / 2, y + 14);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragging = Math.Abs(e.X - XOf(Value.Minimum)) <= Math.Abs(e.X - XOf(Value.Maximum)) ? 0 : 1;
            OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging < 0) return;
            int v = ValueAt(e.X);
            var r = Value;
            if (dragging == 0 && v != r.Minimum) Value = new TrackBarRange(Math.Min(v, r.Maximum), r.Maximum);
            if (dragging == 1 && v != r.Maximum) Value = new TrackBarRange(r.Minimum, Math.Max(v, r.Minimum));
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = -1; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx, Numeric, DateTime }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }
    public enum BorderStyles { Default, Style3D }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Stretch, Zoom }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            // Only kind, caption, width and image are kept; the enabled, visible, left-side,
            // shortcut, tool tip and tag arguments are dropped, while the real EditorButton keeps
            // them all.
            Kind = kind; Caption = caption; Width = width; Image = image;
        }
        public ButtonPredefines Kind { get; }
        public string Caption { get; } = "";
        public int Width { get; } = -1;
        public Image Image { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public string FieldName { get; }
        public int Width { get; }
        public string Caption { get; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>Editor settings shared by a standalone editor and grid/bar cells.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceReadOnly }) a.Changed += (s, e) => OnChanged();
        }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>Raised by the editor that shows this item when one of its buttons is pressed.</summary>
        public void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public string NullText { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
    }

    public class RepositoryItemRangeTrackBar : RepositoryItem
    {
        int minimum, maximum;
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public bool ShowLabels { get; set; }
        public bool ShowValueToolTip { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }

    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }

    public class TrackBarLabel
    {
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; }
        public int Value { get; }
    }

    public class TrackBarLabelCollection : List<TrackBarLabel> { }
}
