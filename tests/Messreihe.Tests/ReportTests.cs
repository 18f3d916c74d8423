// Tests of the protocol print preview and of the layout rules the protocol report rests on.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Quaratra;
using Quaratra.Dialoge;
using Quaratra.Reports;
using Xunit;
using static Messreihe.Tests.TestEnvironment;

namespace Messreihe.Tests
{
    /// <summary>
    /// Runs the protocol report two ways. One way goes through the main form: a series file is
    /// read, bound to the grid and sorted, then the print button opens the preview dialog. The
    /// other way builds reports directly and calls CreateDocument. The tests set the static Program
    /// fields the report reads (language, label text, logo path), so each test sets the ones it
    /// relies on.
    /// </summary>
    public class ReportTests
    {
        /// <summary>A series file as SchreibeTITDatei writes it (numbers with a comma), rows i = 0 … n-1.</summary>
        static string WriteSeries(string name, int n)
        {
            // Row i gets X from i*5/10 and i*5%10 joined by a comma, and Y as "2," plus i*1234
            // padded to five digits. So i = 13 gives "6,5" and "2,16042", which print as "6,50"
            // and "2,1604".
            var rows = string.Concat(Enumerable.Range(0, n).Select(i =>
                $"<I{i}><x>{i * 5 / 10},{i * 5 % 10}</x><y>2,{i * 1234:D5}</y><time>14.03.2025 10:00:{i:D2}</time>" +
                $"<bem>P{i}</bem><dos></dos><tit></tit></I{i}>"));
            string path = Path.Combine(Dir, name);
            // maxid is the last row index, n - 1.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><series><name>Titration A</name><datum>14.03.2025</datum><info>Lauf 1</info>" +
                "<xachse>V</xachse><yachse>pH</yachse><manuell>0</manuell><maxid>" + (n - 1) + "</maxid><titdos>TIT</titdos>" +
                "<timelog>1</timelog><pconnect>1</pconnect>" + rows + "</series>");
            return path;
        }

        /// <summary>
        /// First throws when no printed control has that name, which fails the test.
        /// </summary>
        static PrintedControl Printed(ReportPage page, string name) => page.Controls.First(c => c.Control.Name == name);

        [Fact]
        public void ProtocolPreviewShowsTheSeriesInTheGridsSortOrder()
        {
            var form = ShowMainForm("DE");
            string file = WriteSeries("reihe.tit", 14);
            // LeseTITDatei is called by reflection and must return true. The file name is then set
            // by hand, and the footer prints it as "Datei: …".
            Assert.True((bool)Call(form, "LeseTITDatei", file));
            MainForm.filename = file;
            Field<GridControl>(form, "messreihegridControl").DataSource = form.table;
            // Sorting X descending reverses the file order, so the first printed row is row 13.
            Field<GridView>(form, "messreihegridView").Columns["X"].SortOrder = ColumnSortOrder.Descending;
            Program.labeltext = "Messreihe 1.0";
            Program.logodatei = Path.Combine(Dir, "logo.png");
            // A small PNG is written at the logo path so the first page can carry a picture box.
            new Bitmap(30, 10).Save(Program.logodatei, ImageFormat.Png);

            messprotokollXtraReport report = null;
            string[] seiten = new string[2];
            // The callback receives the preview form. It keeps the form's report, reads the page
            // label, moves one page on, reads the label again and closes with Cancel.
            var ui = new Ui().Then(f =>
            {
                report = ((messprotokollReportXtraForm)f).report;
                seiten[0] = Find(f, "seitelabelControl").Text;
                Click(f, "weiterButton");
                seiten[1] = Find(f, "seitelabelControl").Text;
                f.DialogResult = DialogResult.Cancel;
            }).Run(() => Field<BarButtonItem>(form, "iPrint").PerformClick());

            Assert.Equal("Messprotokoll - Vorschau", ui.Shown[0]);
            Assert.Equal(new[] { "Seite 1 von 2", "Seite 2 von 2" }, seiten);
            Assert.Equal(2, report.Pages.Count);
            var first = report.Pages[0];
            // Name, date and info boxes in the user's colour, the chart and the logo, then the column headers and rows by X descending.
            Assert.Equal(new[] { "Info:", "Lauf 1", "Name:", "Titration A", "Datum:", "14.03.2025", "ID", "X", "Y", "Uhrzeit", "Kommentar",
                "13", "6,50", "2,1604", "10:00:13", "P13" }, first.Texts.Take(16));
            Assert.Equal(Color.FromArgb(0, 84, 147), Printed(first, "namexrLabel").Control.BackColor);
            Assert.Contains(first.Controls, c => c.Control is XRChart);
            Assert.Contains(first.Controls, c => c.Control is XRPictureBox);
            // Across both pages the ID labels run from 13 down to 0, so the grid's sort carries
            // into the report.
            Assert.Equal(Enumerable.Range(0, 14).Reverse().Select(i => i.ToString()),
                report.Pages.SelectMany(p => p.Controls).Where(c => c.Control.Name == "idtextxrLabel").Select(c => c.Control.Text));
            for (int i = 0; i < 2; i++)
            {
                var texts = report.Pages[i].Texts;
                Assert.Contains("Kommentar", texts);
                // Every page repeats the column headers and ends with the same four footer texts.
                Assert.Equal(new[] { "Datei: " + file, "Seite", (i + 1) + " von 2", "Erstellt mit Messreihe 1.0" }, texts.Skip(texts.Count - 4));
            }
            form.Dispose();
        }

        [Fact]
        public void DetailRowsFollowTheViewSortAndTakeTheLastBindingTheTableHolds()
        {
            var table = new DataTable("TITTable");
            table.Columns.Add("X", typeof(double));
            table.Columns.Add("Y", typeof(double));
            // X runs from 0 to 29 and Y from 100 down to 71. Sorting by Y ascending puts the row X
            // = 29, Y = 71 first.
            for (int i = 0; i < 30; i++) table.Rows.Add(i, 100 - i);
            table.DefaultView.Sort = "Y asc";

            var x = new XRLabel { Name = "x", Text = "unbound", SizeF = new SizeF(200, 50) };
            // Only the TITTable binding matches the bound table's name, so x prints X in 000
            // format, 29 as "029", and never "unbound".
            x.DataBindings.Add(new XRBinding("Text", null, "TITTable.X", "{0:000}"));
            x.DataBindings.Add(new XRBinding("Text", null, "Query.X"));
            var y = new XRLabel { Name = "y", LocationFloat = new PointFloat(200, 0), SizeF = new SizeF(200, 50) };
            y.DataBindings.Add(new XRBinding("Text", null, "TITTable.X"));
            // Of two bindings into the table, the later one (Y) wins. BeforePrint then appends
            // "!", giving "71!".
            y.DataBindings.Add(new XRBinding("Text", null, "TITTable.Y"));
            y.BeforePrint += (s, e) => y.Text += "!";
            var other = new XRLabel { Name = "o", Text = "kept", LocationFloat = new PointFloat(400, 0), SizeF = new SizeF(200, 50) };
            // A binding to a table the source lacks leaves "kept" as the printed text.
            other.DataBindings.Add(new XRBinding("Text", null, "OtherTable.X"));
            var detail = new DetailBand { HeightF = 100 };
            detail.Controls.AddRange(new XRControl[] { x, y, other });
            var header = new PageHeaderBand { HeightF = 50 };
            header.Controls.Add(new XRLabel { Text = "Kopf", SizeF = new SizeF(200, 50) });
            var report = new XtraReport { DataSource = table, PageHeight = 1500, Margins = new Margins(100, 100, 100, 100) };
            // The detail band is added before the header, yet the header prints first, at the
            // margin corner (100, 100).
            report.Bands.AddRange(new Band[] { detail, header });

            report.CreateDocument();

            // 1300 units between the margins: the page header and 12 rows a page.
            Assert.Equal(new[] { 37, 37, 19 }, report.Pages.Select(p => p.Texts.Count));
            // After the 50-unit header, 1250 units hold 12 rows of 100. A full page has 1 + 12·3 =
            // 37 texts, and the remaining 6 rows give 1 + 18 = 19.
            Assert.All(report.Pages, p => Assert.Equal("Kopf", p.Texts[0]));
            Assert.Equal(new PointF(100, 100), report.Pages[0].Controls[0].Bounds.Location);
            Assert.Equal(new[] { "029", "71!", "kept", "028", "72!", "kept" }, report.Pages[0].Texts.Skip(1).Take(6));
            // Skipping 16 texts (the header and five rows) reaches the 30th row: X = 0, Y = 100.
            Assert.Equal(new[] { "000", "100!", "kept" }, report.Pages[2].Texts.Skip(16));
        }

        [Fact]
        public void EnglishProtocolCountsPagesAndNamesANewSeries()
        {
            Program.sprache = "EN";
            Program.labeltext = "Series 2";
            // With an empty logo path the first page has no picture box, as checked at the end.
            Program.logodatei = "";
            var table = new DataTable("TITTable");
            foreach (var c in new[] { "ID", "X", "Y", "TIME", "BEM" }) table.Columns.Add(c);
            for (int i = 0; i < 20; i++) table.Rows.Add(i, i, i, "", "");
            var report = new messprotokollXtraReport("n", "d", "i", "x", "y", table, "", "", null, false);

            report.CreateDocument();

            // Y runs from 0 to 19: the chart's axis keeps the 0.
            var range = ((DevExpress.XtraCharts.XYDiagram)Field<XRChart>(report, "xrChart0").Diagram).AxisY.WholeRange;
            // Y values 0 to 19 with half a unit on each side give -0.5 to 19.5.
            Assert.Equal(new double?[] { -0.5, 19.5 }, new[] { range.Min, range.Max });

            Assert.Equal(2, report.Pages.Count);
            for (int i = 0; i < 2; i++)
                Assert.Equal(new[] { "Filename: New", "Page", (i + 1) + " of 2", "Created with Series 2" }, report.Pages[i].Texts.Skip(report.Pages[i].Texts.Count - 4));
            Assert.DoesNotContain(report.Pages[0].Controls, c => c.Control is XRPictureBox);
        }
    }
}
