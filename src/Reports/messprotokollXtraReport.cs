/*
 * Builds a printable A4 measurement report: a header with info, name and date fields and an X/Y
 * chart, a column header repeated on each page, one detail row per table row, and a page footer
 * with file name, page count, a credit line and a logo. The constructor copies its arguments into
 * static fields, and the report's BeforePrint handler reads them when printing starts. That
 * handler sets captions for "DE" or "EN", colours the header captions from Program.rot/gruen/blau,
 * configures the chart through UpdateChart, then sorts and binds the table. Per-label BeforePrint
 * handlers reformat each bound X, Y and time value as it prints.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;

using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data;

using DevExpress.Utils;
using DevExpress.XtraCharts;
namespace Quaratra.Reports {
    // <summary>
    // Summary description for messprotokollXtraReport.
    // </summary>
    public class messprotokollXtraReport : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLabel infoxrLabel;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// The only chart, placed in the report header; its single series is named "Reihe1", and
        /// UpdateChart looks it up by that name.
        /// </summary>
        private XRChart xrChart0;
        private XRLabel ytextxrLabel;
        private XRLabel idtextxrLabel;
        private XRLabel xtextxrLabel;
        private XRLabel timetextxrLabel;
        private XRLabel bemtextxrLabel;
        private XRLabel infotextxrLabel;
        private XRLabel namexrLabel;
        private XRLabel nametextxrLabel;
        private XRLabel datumxrLabel;
        private XRLabel datumtextxrLabel;
        private XRLabel idxrLabel;
        private XRLabel xxrLabel;
        private XRLabel yxrLabel;
        private XRLabel timexrLabel;
        private XRLabel bemxrLabel;
        /// <summary>
        /// Sits in the page footer and is hidden when the logo file cannot be loaded.
        /// </summary>
        private XRPictureBox kdlogoxrPictureBox;
        private PageFooterBand PageFooter;
        private XRLabel titlexrLabel;

        private XRLabel seitexrLabel;
        /// <summary>
        /// Prints the current page and total pages through its Format string, which BeforePrint
        /// sets per language.
        /// </summary>
        private XRPageInfo xrPageInfo;
        private XRLabel filexrLabel;
        // <summary>
        // Required designer variable.
        // </summary>
        private System.ComponentModel.IContainer components = null;
        public static MainForm messform;

        public static string sprache = "";
        public static string dinfo = "";
        public static string dname = "";
        public static string ddatum = "";
        public static string dxachse = "";
        public static string dyachse = "";
        /// <summary>
        /// Feeds both the chart and the detail rows; UpdateChart reads its X and Y columns.
        /// </summary>
        public static System.Data.DataTable dtable;
        public static GridView gView;
        public static string file = "";
        public static string sort = "";
        /// <summary>
        /// True draws a line with markers, false plots separate points.
        /// </summary>
        public static bool line;
        /// <summary>
        /// Every argument goes into a static field, so all instances share one set of values:
        /// creating another report before this one prints replaces what this one shows.
        /// InitializeComponent runs first so the labels exist before BeforePrint fills them.
        /// </summary>
        public messprotokollXtraReport(string name, string datum, string info, string xachse, string yachse, System.Data.DataTable table, string filename, string sortorder, GridView messview, bool linien) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            dname = name;
            ddatum = datum;
            dinfo = info;
            dxachse = xachse;
            dyachse = yachse;
            dtable = table;
            file = filename;
            sort = sortorder;
            gView = messview;
            line = linien;
        }

        private void messprotokollXtraReport_BeforePrint(object sender, PrintEventArgs e) {
            infotextxrLabel.Text = dinfo;
            nametextxrLabel.Text = dname;
            datumtextxrLabel.Text = ddatum;


            // Set main text
            if(Program.sprache == "DE") {
                // Only "DE" and "EN" are handled; any other value leaves the designer captions,
                // which mix German and English, such as "Datum:" beside "Time".
                this.infoxrLabel.Text = "Info:";
                this.namexrLabel.Text = "Name:";
                this.datumxrLabel.Text = "Datum:";
                this.timexrLabel.Text = "Uhrzeit";
                this.bemxrLabel.Text = "Kommentar";
            }
            if(Program.sprache == "EN") {
                this.infoxrLabel.Text = "Info:";
                this.namexrLabel.Text = "Name:";
                this.datumxrLabel.Text = "Date:";
                this.timexrLabel.Text = "Time";
                this.bemxrLabel.Text = "Comment";
            }

            // Only the caption cells get the colour fill with white text; the value cell beside
            // each one takes the same colour for its border alone, so each caption and value pair
            // reads as one framed box.
            this.infoxrLabel.BackColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.infoxrLabel.ForeColor = Color.White;
            this.infoxrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.infotextxrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

            this.namexrLabel.BackColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.namexrLabel.ForeColor = Color.White;
            this.namexrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.nametextxrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

            this.datumxrLabel.BackColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.datumxrLabel.ForeColor = Color.White;
            this.datumxrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            this.datumtextxrLabel.BorderColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

            // UpdateChart builds its own DataView of dtable, which does not carry the sort applied
            // to DefaultView on the next line.
            UpdateChart();
            // The sort string uses DataView syntax, for example "X ASC"; an empty string leaves
            // rows in table order.
            dtable.DefaultView.Sort = sort;
            this.DataSource = dtable;
            // Each detail label is bound to one TITTable column, ID, X, Y, TIME and BEM, matching
            // the labels' left-to-right order.
            this.idtextxrLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TITTable.ID") });
            this.xtextxrLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TITTable.X") });
            this.ytextxrLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TITTable.Y") });
            this.timetextxrLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TITTable.TIME") });
            this.bemtextxrLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TITTable.BEM") });
            // load logo picture
            try {
                // Any failure to load Program.logodatei, such as a missing file or an unreadable
                // image, hides the picture box instead of stopping the print.
                kdlogoxrPictureBox.Image = Image.FromFile(Program.logodatei);
            } catch {
                kdlogoxrPictureBox.Visible = false;
            }

            // write file name
            if(Program.sprache == "DE") {
                // The substituted name is written back to the static field, so later prints of any
                // instance see it too.
                if(file == "") {
                    file = "Neu";
                }
                filexrLabel.Text = "Datei: " + file;
            }
            if(Program.sprache == "EN") {
                if(file == "") {
                    file = "New";
                }
                filexrLabel.Text = "Filename: " + file;
            }

            // An empty Program.labeltext hides the credit line. If labeltext is set but the
            // language is neither DE nor EN, the designer text "Kommentar" stays visible.
            if(Program.labeltext != "") {
                if(Program.sprache == "DE") {
                    titlexrLabel.Text = "Erstellt mit " + Program.labeltext;
                }
                if(Program.sprache == "EN") {
                    titlexrLabel.Text = "Created with " + Program.labeltext;
                }
            } else {
                titlexrLabel.Visible = false;
            }
            // change "page x from y" text
            if(Program.sprache == "DE") {
                this.seitexrLabel.Text = "Seite";
                // {0} is the current page and {1} the total, e.g. "3 von 7".
                this.xrPageInfo.Format = "{0} von {1}";
            }
            if(Program.sprache == "EN") {
                this.seitexrLabel.Text = "Page";
                this.xrPageInfo.Format = "{0} of {1}";
            }
            // Sets the mouse cursor back to the default arrow once setup is complete.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Sets the chart's Y range from the table's Y values plus half a unit of padding, and maps
        /// columns X and Y onto series "Reihe1".
        /// </summary>
        void UpdateChart() {
            float size = 8F;

            DataView dtv = new DataView(dtable);
            double yvalue, minvalue, maxvalue;
            
            // The first value sets both bounds. An empty table gives the range -0.5 to 0.5.
            minvalue = 0;
            maxvalue = 0;
            bool first = true;
            foreach (DataRowView dataRowView in dtv) {
                DataRow dataRow = dataRowView.Row;
                try {
                    // Parsing goes through the string form using the current culture. A value that
                    // fails, such as a null cell whose text is empty, counts as 0 and can stretch
                    // the range to zero: Y values 1.2, 3.4 and one empty cell give min 0 and max
                    // 3.4, so the range is -0.5 to 3.9.
                    yvalue = Convert.ToDouble(dataRow["Y"].ToString());
                } catch {
                    yvalue = 0;
                }
                if (first) {
                    minvalue = yvalue;
                    maxvalue = yvalue;
                    first = false;
                }
                if (minvalue > yvalue)
                    minvalue = yvalue;
                if (maxvalue < yvalue)
                    maxvalue = yvalue;
            }
            // The padding keeps extreme points off the axis edges and gives a constant series a
            // usable range: all values 2.0 give 1.5 to 2.5 rather than a zero-height axis.
            minvalue = minvalue - 0.5;
            maxvalue = maxvalue + 0.5;

            // Any exception in this block is swallowed, so a failure partway through leaves the
            // remaining settings at designer defaults while the report still prints.
            try {
                if (line) {
                    // ChangeView replaces the view object, so the cast to LineSeriesView on the
                    // next line is valid only in this branch.
                    this.xrChart0.Series["Reihe1"].ChangeView(ViewType.Line);
                    ((LineSeriesView)this.xrChart0.Series["Reihe1"].View).MarkerVisibility = DefaultBoolean.True;
                } else {
                    this.xrChart0.Series["Reihe1"].ChangeView(ViewType.Point);
                }

                // With numerical scale types, points are placed by their X and Y values rather
                // than by row order.
                this.xrChart0.Series["Reihe1"].DataSource = dtv;
                this.xrChart0.Series["Reihe1"].ArgumentScaleType = ScaleType.Numerical;
                this.xrChart0.Series["Reihe1"].ArgumentDataMember = "X";
                this.xrChart0.Series["Reihe1"].ValueScaleType = ScaleType.Numerical;
                this.xrChart0.Series["Reihe1"].ValueDataMembers.AddRange(new string[] { "Y" });
                this.xrChart0.Series["Reihe1"].View.Color = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

                // chart formatting
                XYDiagram diagram = (XYDiagram)this.xrChart0.Diagram;
                diagram.AxisY.WholeRange.SetMinMaxValues(minvalue, maxvalue);
                // With zero side margins, the explicit min and max become the exact axis ends,
                // with no extra space added.
                diagram.AxisY.WholeRange.SideMarginsValue = 0.0;
                // y-axis
                diagram.AxisY.Visibility = DefaultBoolean.True;
                diagram.AxisY.Title.Text = dyachse;
                diagram.AxisY.Title.Font = new Font("Tahoma", size, FontStyle.Bold);
                diagram.AxisY.Label.Font = new Font("Tahoma", size, FontStyle.Bold);
                diagram.AxisY.Title.Visibility = DefaultBoolean.True;
                diagram.AxisY.Title.Alignment = StringAlignment.Center;
                diagram.AxisY.Title.TextColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
                diagram.AxisY.Title.EnableAntialiasing = DefaultBoolean.False;
                // x-axis
                diagram.AxisX.Visibility = DefaultBoolean.True;
                diagram.AxisX.Title.Text = dxachse;
                diagram.AxisX.Title.Font = new Font("Tahoma", size, FontStyle.Bold);
                diagram.AxisX.Label.Font = new Font("Tahoma", size, FontStyle.Bold);
                diagram.AxisX.Title.Visibility = DefaultBoolean.True;
                diagram.AxisX.Title.Alignment = StringAlignment.Center;
                diagram.AxisX.Title.TextColor = Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

                diagram.AxisX.Title.EnableAntialiasing = DefaultBoolean.False;
            }
            catch {

            }
        }

        private void xtextxrLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // "#0" keeps a leading zero, so "0.456" prints as "0.46" and "12" as "12.00". Text
                // that is not a number, including an empty cell, prints as nothing.
                this.xtextxrLabel.Text = Convert.ToDouble(this.xtextxrLabel.Text).ToString("#0.00");
            } catch {
                this.xtextxrLabel.Text = "";
            }
        }

        private void ytextxrLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // Four decimals, so "0.5" prints as "0.5000"; unparsable text prints as nothing.
                this.ytextxrLabel.Text = Convert.ToDouble(this.ytextxrLabel.Text).ToString("#0.0000");
            } catch {
                this.ytextxrLabel.Text = "";
            }
        }

        private void timetextxrLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            try {
                // 24-hour clock with the date part dropped, so a value of 2:05:09 PM prints as
                // "14:05:09".
                this.timetextxrLabel.Text = Convert.ToDateTime(this.timetextxrLabel.Text).ToString("HH:mm:ss");
            } catch {
                this.timetextxrLabel.Text = "";
            }
        }

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is released only during managed disposal and only if it
            // exists; base.Dispose runs in every case.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xtextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bemtextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.timetextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.idtextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ytextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.datumxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.datumtextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.namexrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.nametextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.infotextxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.infoxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChart0 = new DevExpress.XtraReports.UI.XRChart();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.idxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.yxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.timexrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.bemxrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.kdlogoxrPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.filexrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.seitexrLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.titlexrLabel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xtextxrLabel,
            this.bemtextxrLabel,
            this.timetextxrLabel,
            this.idtextxrLabel,
            this.ytextxrLabel});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 54F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xtextxrLabel
            // 
            this.xtextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xtextxrLabel.CanGrow = false;
            this.xtextxrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Query.MESSUNG", "{0:#0.00}")});
            this.xtextxrLabel.Dpi = 254F;
            this.xtextxrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.xtextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(165.1004F, 0F);
            this.xtextxrLabel.Name = "xtextxrLabel";
            this.xtextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xtextxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.xtextxrLabel.StylePriority.UseBorders = false;
            this.xtextxrLabel.StylePriority.UseFont = false;
            this.xtextxrLabel.StylePriority.UsePadding = false;
            this.xtextxrLabel.StylePriority.UseTextAlignment = false;
            this.xtextxrLabel.Text = "xtextxrLabel";
            this.xtextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xtextxrLabel.WordWrap = false;
            this.xtextxrLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xtextxrLabel_BeforePrint);
            // 
            // bemtextxrLabel
            // 
            this.bemtextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.bemtextxrLabel.CanGrow = false;
            this.bemtextxrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Query.MARKE2")});
            this.bemtextxrLabel.Dpi = 254F;
            this.bemtextxrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.bemtextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(698.4002F, 0F);
            this.bemtextxrLabel.Name = "bemtextxrLabel";
            this.bemtextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.bemtextxrLabel.SizeF = new System.Drawing.SizeF(1099.6F, 54F);
            this.bemtextxrLabel.StylePriority.UseBorders = false;
            this.bemtextxrLabel.StylePriority.UseFont = false;
            this.bemtextxrLabel.StylePriority.UsePadding = false;
            this.bemtextxrLabel.StylePriority.UseTextAlignment = false;
            this.bemtextxrLabel.Text = "bemtextxrLabel";
            this.bemtextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.bemtextxrLabel.WordWrap = false;
            // 
            // timetextxrLabel
            // 
            this.timetextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.timetextxrLabel.CanGrow = false;
            this.timetextxrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Query.MARKE1")});
            this.timetextxrLabel.Dpi = 254F;
            this.timetextxrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.timetextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(495.2001F, 0F);
            this.timetextxrLabel.Name = "timetextxrLabel";
            this.timetextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.timetextxrLabel.SizeF = new System.Drawing.SizeF(203.2F, 54F);
            this.timetextxrLabel.StylePriority.UseBorders = false;
            this.timetextxrLabel.StylePriority.UseFont = false;
            this.timetextxrLabel.StylePriority.UsePadding = false;
            this.timetextxrLabel.StylePriority.UseTextAlignment = false;
            this.timetextxrLabel.Text = "timetextxrLabel";
            this.timetextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.timetextxrLabel.WordWrap = false;
            this.timetextxrLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.timetextxrLabel_BeforePrint);
            // 
            // idtextxrLabel
            // 
            this.idtextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.idtextxrLabel.CanGrow = false;
            this.idtextxrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Query.STICHPROBE")});
            this.idtextxrLabel.Dpi = 254F;
            this.idtextxrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.idtextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 0F);
            this.idtextxrLabel.Name = "idtextxrLabel";
            this.idtextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.idtextxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.idtextxrLabel.StylePriority.UseBorders = false;
            this.idtextxrLabel.StylePriority.UseFont = false;
            this.idtextxrLabel.StylePriority.UsePadding = false;
            this.idtextxrLabel.StylePriority.UseTextAlignment = false;
            this.idtextxrLabel.Text = "idtextxrLabel";
            this.idtextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.idtextxrLabel.WordWrap = false;
            // 
            // ytextxrLabel
            // 
            this.ytextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ytextxrLabel.CanGrow = false;
            this.ytextxrLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Query.SERIENNUMMER", "{0:#0.0000}")});
            this.ytextxrLabel.Dpi = 254F;
            this.ytextxrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.ytextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(330.2001F, 0F);
            this.ytextxrLabel.Name = "ytextxrLabel";
            this.ytextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.ytextxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.ytextxrLabel.StylePriority.UseBorders = false;
            this.ytextxrLabel.StylePriority.UseFont = false;
            this.ytextxrLabel.StylePriority.UsePadding = false;
            this.ytextxrLabel.StylePriority.UseTextAlignment = false;
            this.ytextxrLabel.Text = "ytextxrLabel";
            this.ytextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.ytextxrLabel.WordWrap = false;
            this.ytextxrLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ytextxrLabel_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 145F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 78.64249F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.datumxrLabel,
            this.datumtextxrLabel,
            this.namexrLabel,
            this.nametextxrLabel,
            this.infotextxrLabel,
            this.infoxrLabel,
            this.xrChart0});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 1860.973F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // datumxrLabel
            // 
            this.datumxrLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.datumxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.datumxrLabel.CanGrow = false;
            this.datumxrLabel.Dpi = 254F;
            this.datumxrLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.datumxrLabel.ForeColor = System.Drawing.Color.White;
            this.datumxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 290F);
            this.datumxrLabel.Name = "datumxrLabel";
            this.datumxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.datumxrLabel.SizeF = new System.Drawing.SizeF(293F, 82F);
            this.datumxrLabel.StylePriority.UseBackColor = false;
            this.datumxrLabel.StylePriority.UseBorders = false;
            this.datumxrLabel.StylePriority.UseFont = false;
            this.datumxrLabel.StylePriority.UseForeColor = false;
            this.datumxrLabel.StylePriority.UsePadding = false;
            this.datumxrLabel.StylePriority.UseTextAlignment = false;
            this.datumxrLabel.Text = "Datum:";
            this.datumxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // datumtextxrLabel
            // 
            this.datumtextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.datumtextxrLabel.CanGrow = false;
            this.datumtextxrLabel.Dpi = 254F;
            this.datumtextxrLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.datumtextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(292.9999F, 290F);
            this.datumtextxrLabel.Multiline = true;
            this.datumtextxrLabel.Name = "datumtextxrLabel";
            this.datumtextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.datumtextxrLabel.SizeF = new System.Drawing.SizeF(1505F, 82F);
            this.datumtextxrLabel.StylePriority.UseBorders = false;
            this.datumtextxrLabel.StylePriority.UseFont = false;
            this.datumtextxrLabel.StylePriority.UsePadding = false;
            this.datumtextxrLabel.Text = "Datumtext";
            this.datumtextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // namexrLabel
            // 
            this.namexrLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.namexrLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.namexrLabel.CanGrow = false;
            this.namexrLabel.Dpi = 254F;
            this.namexrLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.namexrLabel.ForeColor = System.Drawing.Color.White;
            this.namexrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180F);
            this.namexrLabel.Name = "namexrLabel";
            this.namexrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.namexrLabel.SizeF = new System.Drawing.SizeF(293F, 82F);
            this.namexrLabel.StylePriority.UseBackColor = false;
            this.namexrLabel.StylePriority.UseBorders = false;
            this.namexrLabel.StylePriority.UseFont = false;
            this.namexrLabel.StylePriority.UseForeColor = false;
            this.namexrLabel.StylePriority.UsePadding = false;
            this.namexrLabel.StylePriority.UseTextAlignment = false;
            this.namexrLabel.Text = "Name:";
            this.namexrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // nametextxrLabel
            // 
            this.nametextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.nametextxrLabel.CanGrow = false;
            this.nametextxrLabel.Dpi = 254F;
            this.nametextxrLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.nametextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(293F, 180F);
            this.nametextxrLabel.Multiline = true;
            this.nametextxrLabel.Name = "nametextxrLabel";
            this.nametextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.nametextxrLabel.SizeF = new System.Drawing.SizeF(1505F, 82F);
            this.nametextxrLabel.StylePriority.UseBorders = false;
            this.nametextxrLabel.StylePriority.UseFont = false;
            this.nametextxrLabel.StylePriority.UsePadding = false;
            this.nametextxrLabel.Text = "Nametext";
            this.nametextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // infotextxrLabel
            // 
            this.infotextxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.infotextxrLabel.CanGrow = false;
            this.infotextxrLabel.Dpi = 254F;
            this.infotextxrLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.infotextxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(293F, 0F);
            this.infotextxrLabel.Multiline = true;
            this.infotextxrLabel.Name = "infotextxrLabel";
            this.infotextxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.infotextxrLabel.SizeF = new System.Drawing.SizeF(1505F, 155F);
            this.infotextxrLabel.StylePriority.UseBorders = false;
            this.infotextxrLabel.StylePriority.UseFont = false;
            this.infotextxrLabel.StylePriority.UsePadding = false;
            this.infotextxrLabel.Text = "Infotext";
            this.infotextxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // infoxrLabel
            // 
            this.infoxrLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.infoxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.infoxrLabel.CanGrow = false;
            this.infoxrLabel.Dpi = 254F;
            this.infoxrLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.infoxrLabel.ForeColor = System.Drawing.Color.White;
            this.infoxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.infoxrLabel.Name = "infoxrLabel";
            this.infoxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.infoxrLabel.SizeF = new System.Drawing.SizeF(293F, 155F);
            this.infoxrLabel.StylePriority.UseBackColor = false;
            this.infoxrLabel.StylePriority.UseBorders = false;
            this.infoxrLabel.StylePriority.UseFont = false;
            this.infoxrLabel.StylePriority.UseForeColor = false;
            this.infoxrLabel.StylePriority.UsePadding = false;
            this.infoxrLabel.StylePriority.UseTextAlignment = false;
            this.infoxrLabel.Text = "Info:";
            this.infoxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrChart0
            // 
            this.xrChart0.BorderColor = System.Drawing.Color.Black;
            this.xrChart0.Borders = DevExpress.XtraPrinting.BorderSide.None;
            ((DevExpress.XtraCharts.Title)(xyDiagram1.AxisX.Title)).Text = "";
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            ((DevExpress.XtraCharts.Title)(xyDiagram1.AxisY.Title)).Text = "";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart0.Diagram = xyDiagram1;
            this.xrChart0.Dpi = 254F;
            this.xrChart0.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrChart0.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 403.3541F);
            this.xrChart0.Name = "xrChart0";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Reihe1";
            series1.View = lineSeriesView1;
            this.xrChart0.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.xrChart0.SizeF = new System.Drawing.SizeF(1797.999F, 1385.375F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.idxrLabel,
            this.xxrLabel,
            this.yxrLabel,
            this.timexrLabel,
            this.bemxrLabel});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 54F;
            this.PageHeader.Name = "PageHeader";
            // 
            // idxrLabel
            // 
            this.idxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.idxrLabel.Dpi = 254F;
            this.idxrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.idxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 0F);
            this.idxrLabel.Name = "idxrLabel";
            this.idxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.idxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.idxrLabel.StylePriority.UseBorders = false;
            this.idxrLabel.StylePriority.UseFont = false;
            this.idxrLabel.StylePriority.UsePadding = false;
            this.idxrLabel.StylePriority.UseTextAlignment = false;
            this.idxrLabel.Text = "ID";
            this.idxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xxrLabel
            // 
            this.xxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xxrLabel.Dpi = 254F;
            this.xxrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(165.0003F, 0F);
            this.xxrLabel.Name = "xxrLabel";
            this.xxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.xxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.xxrLabel.StylePriority.UseBorders = false;
            this.xxrLabel.StylePriority.UseFont = false;
            this.xxrLabel.StylePriority.UsePadding = false;
            this.xxrLabel.StylePriority.UseTextAlignment = false;
            this.xxrLabel.Text = "X";
            this.xxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // yxrLabel
            // 
            this.yxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.yxrLabel.Dpi = 254F;
            this.yxrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.yxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(330.0002F, 0F);
            this.yxrLabel.Name = "yxrLabel";
            this.yxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.yxrLabel.SizeF = new System.Drawing.SizeF(165F, 54F);
            this.yxrLabel.StylePriority.UseBorders = false;
            this.yxrLabel.StylePriority.UseFont = false;
            this.yxrLabel.StylePriority.UsePadding = false;
            this.yxrLabel.StylePriority.UseTextAlignment = false;
            this.yxrLabel.Text = "Y";
            this.yxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // timexrLabel
            // 
            this.timexrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.timexrLabel.Dpi = 254F;
            this.timexrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.timexrLabel.LocationFloat = new DevExpress.Utils.PointFloat(495.0002F, 0F);
            this.timexrLabel.Name = "timexrLabel";
            this.timexrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.timexrLabel.SizeF = new System.Drawing.SizeF(203.2F, 54F);
            this.timexrLabel.StylePriority.UseBorders = false;
            this.timexrLabel.StylePriority.UseFont = false;
            this.timexrLabel.StylePriority.UsePadding = false;
            this.timexrLabel.StylePriority.UseTextAlignment = false;
            this.timexrLabel.Text = "Time";
            this.timexrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // bemxrLabel
            // 
            this.bemxrLabel.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.bemxrLabel.Dpi = 254F;
            this.bemxrLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.bemxrLabel.LocationFloat = new DevExpress.Utils.PointFloat(698.2003F, 0F);
            this.bemxrLabel.Name = "bemxrLabel";
            this.bemxrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.bemxrLabel.SizeF = new System.Drawing.SizeF(1099.799F, 54F);
            this.bemxrLabel.StylePriority.UseBorders = false;
            this.bemxrLabel.StylePriority.UseFont = false;
            this.bemxrLabel.StylePriority.UsePadding = false;
            this.bemxrLabel.StylePriority.UseTextAlignment = false;
            this.bemxrLabel.Text = "Kommentar";
            this.bemxrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // kdlogoxrPictureBox
            // 
            this.kdlogoxrPictureBox.Dpi = 254F;
            this.kdlogoxrPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(1486.166F, 11.04164F);
            this.kdlogoxrPictureBox.Name = "kdlogoxrPictureBox";
            this.kdlogoxrPictureBox.SizeF = new System.Drawing.SizeF(311.8334F, 112.6667F);
            this.kdlogoxrPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.filexrLabel,
            this.seitexrLabel,
            this.xrPageInfo,
            this.titlexrLabel,
            this.kdlogoxrPictureBox});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 137.5833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // filexrLabel
            // 
            this.filexrLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.filexrLabel.CanGrow = false;
            this.filexrLabel.Dpi = 254F;
            this.filexrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.filexrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.filexrLabel.Name = "filexrLabel";
            this.filexrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.filexrLabel.SizeF = new System.Drawing.SizeF(1467.986F, 54F);
            this.filexrLabel.StylePriority.UseBorders = false;
            this.filexrLabel.StylePriority.UseFont = false;
            this.filexrLabel.StylePriority.UsePadding = false;
            this.filexrLabel.StylePriority.UseTextAlignment = false;
            this.filexrLabel.Text = "Datei";
            this.filexrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // seitexrLabel
            // 
            this.seitexrLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.seitexrLabel.Dpi = 254F;
            this.seitexrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.seitexrLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 68.00005F);
            this.seitexrLabel.Name = "seitexrLabel";
            this.seitexrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.seitexrLabel.SizeF = new System.Drawing.SizeF(97.83333F, 54.00001F);
            this.seitexrLabel.StylePriority.UseBorders = false;
            this.seitexrLabel.StylePriority.UseFont = false;
            this.seitexrLabel.StylePriority.UsePadding = false;
            this.seitexrLabel.StylePriority.UseTextAlignment = false;
            this.seitexrLabel.Text = "Seite";
            this.seitexrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.xrPageInfo.Format = "{0} von {1}";
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(102.9998F, 68.00005F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 254F);
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(190F, 54F);
            this.xrPageInfo.StylePriority.UseFont = false;
            this.xrPageInfo.StylePriority.UsePadding = false;
            this.xrPageInfo.StylePriority.UseTextAlignment = false;
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // titlexrLabel
            // 
            this.titlexrLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.titlexrLabel.Dpi = 254F;
            this.titlexrLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.titlexrLabel.LocationFloat = new DevExpress.Utils.PointFloat(900F, 68F);
            this.titlexrLabel.Name = "titlexrLabel";
            this.titlexrLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.titlexrLabel.SizeF = new System.Drawing.SizeF(567.9865F, 54F);
            this.titlexrLabel.StylePriority.UseBorders = false;
            this.titlexrLabel.StylePriority.UseFont = false;
            this.titlexrLabel.StylePriority.UsePadding = false;
            this.titlexrLabel.StylePriority.UseTextAlignment = false;
            this.titlexrLabel.Text = "Kommentar";
            this.titlexrLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // messprotokollXtraReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(146, 146, 145, 79);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "15.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.messprotokollXtraReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion
    }
}
