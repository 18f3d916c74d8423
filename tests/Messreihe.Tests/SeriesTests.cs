// Tests of the measurement series functions (new, open, save, grid editing, chart and range slider, TIT/DOS,
// Excel export, clipboard, a file given at start), then of the rules these functions rest on.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Quaratra;
using Xunit;
using static Messreihe.Tests.TestEnvironment;

namespace Messreihe.Tests
{
    /// <summary>
    /// Drives the main form the way a user does. Toolbar items are pressed by name, file dialogs
    /// are answered through Ui and Pick, and cells are typed into and clicked through the
    /// DataGridView inside the grid control. Most tests load the three-row German sample and then
    /// check the form's fields, the table, the chart series, the slider and the static MainForm
    /// flags. Because bEdit, rangemin, bAutomatik and Program.datei are static, each test sets what
    /// it needs, and Program.datei is cleared in a finally block.
    /// </summary>
    public class SeriesTests
    {
        [Fact]
        public void NewSeriesAsksToSaveThenResetsWithTheChosenValues()
        {
            var form = ShowMainForm();
            Open(form, Sample());
            // With bEdit set, New first asks whether to save. Cancel leaves the loaded series as
            // it was, and only that one dialog is shown.
            MainForm.bEdit = true;
            var ui = new Ui().Then(DialogResult.Cancel).Run(() => Press(form, "iNew"));
            Assert.Single(ui.Shown);
            Assert.Equal("Probe A", Field<TextEdit>(form, "nametextEdit").Text);
            string saved = Fresh("saved.tit");
            // Yes leads to the save dialog, answered with a fresh path. The next dialog chooses
            // DOS, after which the fields, rows and slider range are reset.
            new Ui().Then(DialogResult.Yes).Then(Pick(saved)).Then(f => Click(f, "dosButton")).Run(() => Press(form, "iNew"));
            Assert.True(File.Exists(saved));
            Assert.True(Field<RadioButton>(form, "rbDOS").Checked);
            Assert.Equal("", Field<TextEdit>(form, "nametextEdit").Text);
            Assert.Equal(0, form.table.Rows.Count);
            Assert.Equal(0, MainForm.rangemax);
            Assert.Equal("digitale Bürette - Neu", form.Text);
            form.Dispose();
        }

        [Fact]
        public void OpenFillsFieldsGridChartAndSlider()
        {
            var form = ShowMainForm();
            string path = Sample();
            Open(form, path);
            Assert.EndsWith(" - " + path, form.Text);
            Assert.Equal(new[] { "Probe A", "01.01.2024", "Blindprobe", "Volumen ml", "pH" },
                new[] { "nametextEdit", "datumtextEdit", "infomemoEdit", "xachsetextEdit", "yachsetextEdit" }.Select(n => Field<TextEdit>(form, n).Text));
            // In the sample, manuell 0, timelog 1, pconnect 0 and titdos TIT show up as automatic
            // mode, time column on, lines off and TIT chosen.
            Assert.True(MainForm.bAutomatik);
            Assert.True(Field<CheckEdit>(form, "cbUhrzeit").Checked);
            Assert.False(Field<CheckEdit>(form, "cbLinien").Checked);
            Assert.True(Field<RadioButton>(form, "rbTIT").Checked);
            // Y shows four decimals, so 2,25 reads "2,2500". Three rows give a slider maximum of
            // 2.
            Assert.Equal("2,2500", Grid(form)[Col(form, "Y"), 0].Value);
            Assert.Equal(3, View(form).RowCount);
            Assert.Equal(2, Field<RangeTrackBarControl>(form, "rangeTrackBarControl").Value.Maximum);
            Assert.Equal(3, Series(form).Points().Count);
            form.Dispose();
        }

        [Fact]
        public void SaveWritesTheChosenFileAndACancelledDialogNothing()
        {
            var form = ShowMainForm();
            string path = Sample(), text = File.ReadAllText(path);
            Open(form, path);
            MainForm.bEdit = true;
            string title = form.Text;
            // A cancelled save dialog writes nothing and leaves the title and bEdit unchanged.
            new Ui().Then(DialogResult.Cancel).Run(() => Press(form, "iSave"));
            Assert.Equal(text, File.ReadAllText(path));
            Assert.Equal(title, form.Text);
            Assert.True(MainForm.bEdit);
            string saved = Fresh("saved.tit");
            new Ui().Then(Pick(saved)).Run(() => Press(form, "iSave"));
            Assert.EndsWith(" - " + saved, form.Text);
            Assert.False(MainForm.bEdit);
            var doc = new XmlDocument();
            doc.Load(saved);
            // Values are saved with a decimal comma, as in the sample.
            Assert.Equal("12,25", doc.SelectSingleNode("//I1/x").InnerText);
            form.Dispose();
        }

        [Fact]
        public void GridAddsSortsEditsAndDeletesRows()
        {
            var form = ShowMainForm();
            var view = View(form);
            // With the time column on, TIME is read-only and each added row gets a DateTime.
            Field<CheckEdit>(form, "cbUhrzeit").Checked = true;
            Assert.False(view.Columns["TIME"].OptionsColumn.AllowEdit);
            AddRow(form, "Y", "2,5");
            AddRow(form, "Y", "1,25");
            Assert.Equal(new[] { 0.0, 1.0 }, form.table.Rows.Cast<DataRow>().Select(r => (double)r["ID"]));
            Assert.All(form.table.Rows.Cast<DataRow>(), r => Assert.IsType<DateTime>(r["TIME"]));
            // One header click sorts Y ascending, which moves the 1.25 row to the top.
            HeaderClick(form, "Y");
            Assert.Equal(1.25, ((DataRowView)view.GetRow(0))["Y"]);
            // Editing X by hand switches to manual mode, and the left dock panel's title reports
            // this.
            Type(form, 0, "X", "7");
            Assert.False(MainForm.bAutomatik);
            Assert.Equal("manueller Modus", Field<Control>(form, "leftdockPanel").Text);
            Assert.Equal("7,00", Grid(form)[Col(form, "X"), 0].Value);
            // Row 1 is now the 2.5 row. Yes removes it, and the row that was added second is
            // renumbered 0.
            var ui = new Ui().Then(DialogResult.Yes).Run(() => CellClick(form, 1, "DEL"));
            Assert.Equal("Wollen Sie diese Zeile tatsächlich löschen?", ui.Shown[0]);
            Assert.Equal(1.25, (double)form.table.Rows.Cast<DataRow>().Single()["Y"]);
            Assert.Equal(0.0, (double)form.table.Rows[0]["ID"]);
            form.Dispose();
        }

        [Fact]
        public void ChartShowsTheRowsInTheSliderRangeWithLinesOnRequest()
        {
            var form = ShowMainForm();
            Open(form, Sample());
            // Moving the lower thumb to 1 keeps only rows 1 and 2 (X 12.25 and 14) in the chart.
            Drag(Field<RangeTrackBarControl>(form, "rangeTrackBarControl"), 0, 1);
            Assert.Equal(1, MainForm.rangemin);
            Assert.Equal(new[] { 12.25f, 14f }, Series(form).Points().Select(p => p.X));
            Assert.IsType<PointSeriesView>(Series(form).View);
            var diagram = (XYDiagram)Field<ChartControl>(form, "chartControl1").Diagram;
            // A Y of 0 counts for the axis range like any other value.
            Type(form, 1, "Y", "0");
            // Rows 1 and 2 now hold Y 0 and 3.125. Half a unit on each side gives -0.5 to 3.625.
            Assert.Equal(new double?[] { -0.5, 3.625 }, new[] { diagram.AxisY.WholeRange.Min, diagram.AxisY.WholeRange.Max });
            Field<CheckEdit>(form, "cbLinien").Checked = true;
            Assert.IsType<LineSeriesView>(Series(form).View);
            Assert.Equal(new[] { "Volumen ml", "pH" }, new[] { diagram.AxisX.Title.Text, diagram.AxisY.Title.Text });
            form.Dispose();
        }

        [Fact]
        public void DosChoiceCopiesDosIntoXAndRedraws()
        {
            var form = ShowMainForm();
            Open(form, Sample());
            Click(form, "rbDOS");
            // Choosing DOS copies each row's dos value into X, and the chart follows.
            Assert.Equal(new[] { 10.25, 12, 13.5 }, form.table.Rows.Cast<DataRow>().Select(r => (double)r["X"]));
            Assert.Equal(new[] { 10.25f, 12f, 13.5f }, Series(form).Points().Select(p => p.X));
            form.Dispose();
        }

        [Fact]
        public void ExcelExportWritesTheGridWithDosAndTitThenOpensExcel()
        {
            var form = ShowMainForm();
            string log = Path.GetTempFileName();
            // The environment variable names a log file. The test later waits for that file to
            // report the opened workbook.
            Environment.SetEnvironmentVariable("EXCEL_STANDIN_LOG", log);
            // With no file open, the export goes to tempmessreihe.xlsx in MainForm.dateiordner.
            Press(form, "iExcel");
            Assert.True(File.Exists(MainForm.dateiordner + "tempmessreihe.xlsx"));
            string path = Sample();
            Open(form, path);
            Press(form, "iExcel");
            // With a file open, the workbook takes the series file's name with an xlsx extension.
            string book = Path.ChangeExtension(path, "xlsx");
            NPOI.SS.UserModel.ISheet sheet;
            using (var file = File.OpenRead(book)) sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(file).GetSheetAt(0);
            Assert.Equal(new[] { "ID", "X", "Y", "Uhrzeit", "Kommentar", "DOS", "TIT" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            var row = sheet.GetRow(1);
            // The first data row keeps its types: X as a number, time as a date cell, the comment
            // as text, DOS as a number.
            Assert.Equal(new object[] { 10.5, new DateTime(2024, 1, 1, 10, 0, 0), "erste", 10.25 },
                new object[] { row.GetCell(1).NumericCellValue, row.GetCell(3).DateCellValue, row.GetCell(4).StringCellValue, row.GetCell(5).NumericCellValue });
            Assert.Equal(0, View(form).Columns["DEL"].VisibleIndex);
            // Polls every 100 ms, up to five seconds, until the log has two lines.
            for (int i = 0; i < 50 && File.ReadAllLines(log).Length < 2; i++) Thread.Sleep(100);
            Assert.Equal("Excel stand-in: workbook " + book + " (read-only)", File.ReadAllLines(log)[1]);
            form.Dispose();
        }

        [Fact]
        public void ClipboardGetsTheRowsWithDosAndTitAsShown()
        {
            var form = ShowMainForm();
            Open(form, Sample());
            Press(form, "iClip");
            // The copy is tab-separated with CRLF line ends and values formatted as the grid shows
            // them. Row 1's missing comment stays an empty field.
            Assert.Equal("ID\tX\tY\tUhrzeit\tKommentar\tDOS\tTIT\r\n0\t10,50\t2,2500\t10:00:00\terste\t10,25\t10,50\r\n" +
                "1\t12,25\t3,5000\t10:01:00\t\t12,00\t12,25\r\n2\t14,00\t3,1250\t10:02:00\tdritte\t13,50\t14,00\r\n", Clipboard.GetText());
            form.Dispose();
        }

        [Fact]
        public void AFileGivenAtStartOpens()
        {
            string path = Sample();
            // A path in Program.datei is opened when the form is shown, and finally clears it so
            // later forms start empty.
            Program.datei = path;
            try
            {
                var form = ShowMainForm();
                Assert.EndsWith(" - " + path, form.Text);
                Assert.Equal("Probe A", Field<TextEdit>(form, "nametextEdit").Text);
                Assert.Equal(3, View(form).RowCount);
                Assert.False(MainForm.bEdit);
                form.Dispose();
            }
            finally { Program.datei = ""; }
        }

        // Rules the series functions rest on.

        [Theory, InlineData("DE"), InlineData("EN")]
        public void ASavedSeriesOpensUnchanged(string sprache)
        {
            var form = ShowMainForm(sprache);
            Open(form, Sample());
            // An automatic series with DOS as X, as a new series with DOS chosen has it.
            Click(form, "rbDOS");
            MainForm.bAutomatik = true;
            Field<CheckEdit>(form, "cbUhrzeit").Checked = false;
            // The comment contains < and &, which must survive writing and reading the XML.
            AddRow(form, "BEM", "a < b & c");
            string before = Rows(form), saved = Fresh("roundtrip.tit");
            new Ui().Then(Pick(saved)).Run(() => Press(form, "iSave"));
            // Switching back to TIT changes the series, so Open first asks whether to save. No
            // discards the change, and the saved file is read.
            Click(form, "rbTIT");
            new Ui().Then(DialogResult.No).Then(Pick(saved)).Run(() => Press(form, "iOpen"));
            Assert.Equal(before, Rows(form));
            Assert.Equal("Blindprobe", Field<TextEdit>(form, "infomemoEdit").Text);
            Assert.True(MainForm.bAutomatik);
            Assert.True(Field<RadioButton>(form, "rbDOS").Checked);
            form.Dispose();
        }

        [Fact]
        public void SavingKeepsTheShownOrderAndNumbersTheRowsAnew()
        {
            var form = ShowMainForm();
            Open(form, Sample());
            // Two header clicks sort Y descending.
            HeaderClick(form, "Y");
            HeaderClick(form, "Y");
            string saved = Fresh("sorted.tit");
            new Ui().Then(Pick(saved)).Run(() => Press(form, "iSave"));
            Open(form, saved);
            // The file stores the shown order and numbers it 0, 1, 2 afresh, although these rows
            // were 1, 2, 0 in the sample.
            Assert.Equal(new[] { 3.5, 3.125, 2.25 }, form.table.Rows.Cast<DataRow>().Select(r => (double)r["Y"]));
            Assert.Equal(new[] { 0.0, 1, 2 }, form.table.Rows.Cast<DataRow>().Select(r => (double)r["ID"]));
            form.Dispose();
        }

        // Helpers

        static string Dir => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "series-tests")).FullName;

        static string Fresh(string name)
        {
            string path = Path.Combine(Dir, name);
            // File.Delete does nothing when the file is missing, so each test starts without a
            // leftover file.
            File.Delete(path);
            return path;
        }

        /// <summary>A series file as the program writes it in German number style.</summary>
        static string Sample()
        {
            Func<int, string, string, string, string, string, string, string> row = (i, x, y, time, bem, dos, tit) =>
                $"<I{i}><x>{x}</x><y>{y}</y><time>{time}</time><bem>{bem}</bem><dos>{dos}</dos><tit>{tit}</tit></I{i}>";
            string path = Path.Combine(Dir, "probe.tit");
            // In each row X equals tit and differs from dos, so choosing DOS shows a visible
            // change.
            File.WriteAllText(path, "<?xml version=\"1.0\" standalone=\"yes\"?><series><name>Probe A</name><datum>01.01.2024</datum>" +
                "<info>Blindprobe</info><xachse>Volumen ml</xachse><yachse>pH</yachse><manuell>0</manuell><maxid>2</maxid><titdos>TIT</titdos>" +
                "<timelog>1</timelog><pconnect>0</pconnect>" + row(0, "10,5", "2,25", "01.01.2024 10:00:00", "erste", "10,25", "10,5") +
                row(1, "12,25", "3,5", "01.01.2024 10:01:00", "", "12", "12,25") + row(2, "14", "3,125", "01.01.2024 10:02:00", "dritte", "13,5", "14") + "</series>");
            return path;
        }

        /// <summary>
        /// Numbers and dates are formatted with the invariant culture, so the snapshot does not
        /// depend on the form's language.
        /// </summary>
        static string Rows(MainForm form) => string.Join("\n", form.table.Rows.Cast<DataRow>().Select(r =>
            string.Join("|", r.ItemArray.Select(v => v is IFormattable f ? f.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : v.ToString()))));

        static void Press(MainForm form, string item) => Field<BarButtonItem>(form, item).PerformClick();

        static void Open(MainForm form, string path) => new Ui().Then(Pick(path)).Run(() => Press(form, "iOpen"));

        /// <summary>Answers a file dialog (Mono's FileDialog form) by typing the path as its file name and pressing Open/Save.</summary>
        static Action<Form> Pick(string path) => f =>
        {
            // The dialog form's private owner field holds the FileDialog. Its file name box is
            // filled and its open/save handler invoked as a button press would.
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            object dialog = f.GetType().GetField("owner", any).GetValue(f);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", any).GetValue(dialog)).Text = path;
            typeof(FileDialog).GetMethod("OnClickOpenSaveButton", any).Invoke(dialog, new object[] { null, EventArgs.Empty });
        };

        static GridView View(MainForm form) => Field<GridView>(form, "messreihegridView");
        static DataGridView Grid(MainForm form) => (DataGridView)Field<GridControl>(form, "messreihegridControl").Controls[0];
        /// <summary>
        /// Cells are addressed by the column's visible index, so the index shifts when columns move
        /// or hide.
        /// </summary>
        static int Col(MainForm form, string field) => View(form).Columns[field].VisibleIndex;
        static Series Series(MainForm form) => Field<ChartControl>(form, "chartControl1").Series["Reihe1"];

        /// <summary>Types text into a grid cell as a user does: focus the cell, open its editor, type, leave the editor.</summary>
        static void Type(MainForm form, int row, string field, string text)
        {
            var grid = Grid(form);
            grid.CurrentCell = grid[Col(form, field), row];
            // BeginEdit(true) selects the editor's text so the new text replaces it. EndEdit
            // commits the text, and DoEvents runs the pending handlers.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Types into the new-item row at the bottom, then focuses the new-item row below it, which adds the row to the table.</summary>
        static void AddRow(MainForm form, string field, string text)
        {
            var grid = Grid(form);
            // The last grid row is the new-item row. Once something is typed into it, another
            // new-item row appears below.
            Type(form, grid.Rows.Count - 1, field, text);
            grid.CurrentCell = grid[0, grid.Rows.Count - 1];
            Application.DoEvents();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calls the control's non-public handler by reflection, then pumps messages so the
            // form reacts before the test checks.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        static void HeaderClick(MainForm form, string field) => Raise(Grid(form), "OnColumnHeaderMouseClick",
            new DataGridViewCellMouseEventArgs(Col(form, field), -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));

        static void CellClick(MainForm form, int row, string field) => Raise(Grid(form), "OnCellClick", new DataGridViewCellEventArgs(Col(form, field), row));

        /// <summary>Drags a range slider thumb from one value to another with the mouse.</summary>
        static void Drag(RangeTrackBarControl slider, int from, int to)
        {
            // Maps a value to a pixel 10 in from each edge. For a 220-pixel slider with range 0 to
            // 2, value 1 lies at 10 + 1·200/2 = 110. Math.Max keeps the divisor at least 1.
            Func<int, int> x = v => 10 + v * (slider.Width - 20) / Math.Max(1, slider.Properties.Maximum - slider.Properties.Minimum);
            Raise(slider, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x(from), 12, 0));
            Raise(slider, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x(to), 12, 0));
            Raise(slider, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x(to), 12, 0));
        }
    }
}
