/*
 * Draws the pages of a messprotokollXtraReport, one at a time, into a bitmap for an on-screen
 * preview, and sends the same pages to a printer. Both paths call report.DrawPage with a page
 * index and a scale. The report must therefore lay out its pages with CreateDocument, which Load
 * does, before either path runs. seite follows the previewed page for the back and next buttons,
 * and each PrintPage call of a print job advances druckseite.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Quaratra.Reports;

namespace Quaratra.Dialoge
{
    /// <summary>
    /// Vorschau des Messprotokolls (messprotokollXtraReport) für die aktuelle Messreihe: Seiten blättern und drucken.
    /// </summary>
    public partial class messprotokollReportXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor creates it, so it exists before Load lays it out.
        /// </summary>
        public messprotokollXtraReport report;

        // The page shown (from 0) and the next page to print.
        int seite;
        int druckseite;

        // Screen pixels (1/96 inch) per tenth of a millimetre: the page at its real size.
        const float zoom = 96f / 254f;

        /// <summary>
        /// All arguments go straight to the report; the form adds only paging and printing.
        /// </summary>
        public messprotokollReportXtraForm(string name, string datum, string info, string xachse, string yachse, DataTable table, string filename, string sortorder, GridView messview, bool linien)
        {
            InitializeComponent();
            report = new messprotokollXtraReport(name, datum, info, xachse, yachse, table, filename, sortorder, messview, linien);
        }

        private void messprotokollReportXtraForm_Load(object sender, EventArgs e)
        {
            if (Program.sprache == "DE")
            {
                Text = "Messprotokoll - Vorschau";
                druckenButton.Text = "Drucken";
                zurueckButton.Text = "< Zurück";
                weiterButton.Text = "Weiter >";
                schliessenButton.Text = "Schließen";
            }
            else
            {
                Text = "Measurement protocol - preview";
                druckenButton.Text = "Print";
                zurueckButton.Text = "< Previous";
                weiterButton.Text = "Next >";
                schliessenButton.Text = "Close";
            }

            // Runs the report's BeforePrint and lays out its pages once.
            report.CreateDocument();
            // This call must follow CreateDocument, because ZeigeSeite sets the label and buttons
            // from report.Pages.
            ZeigeSeite(0);
        }

        private void ZeigeSeite(int i)
        {
            seite = i;
            // The bitmap is the page size times zoom: a page width of 2100 tenths of a millimetre
            // gives 2100 × 96 / 254 ≈ 793.7, cut to 793 pixels.
            Bitmap bild = new Bitmap((int)(report.PageWidth * zoom), (int)(report.PageHeight * zoom));
            using (Graphics g = Graphics.FromImage(bild))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                report.DrawPage(g, i, zoom);
            }
            // The bitmap of the previous page is disposed when it is replaced, so paging keeps
            // only the current one.
            if (seitepictureBox.Image != null)
            {
                seitepictureBox.Image.Dispose();
            }
            seitepictureBox.Image = bild;
            seiteScrollableControl.AutoScrollPosition = new Point(0, 0);

            if (Program.sprache == "DE")
            {
                seitelabelControl.Text = "Seite " + (i + 1) + " von " + report.Pages.Count;
            }
            else
            {
                seitelabelControl.Text = "Page " + (i + 1) + " of " + report.Pages.Count;
            }
            // With 3 pages, index 0 disables back, index 2 disables next and index 1 enables both;
            // with a single page both stay disabled.
            zurueckButton.Enabled = i > 0;
            weiterButton.Enabled = i < report.Pages.Count - 1;
        }

        private void zurueckButton_Click(object sender, EventArgs e)
        {
            ZeigeSeite(seite - 1);
        }

        private void weiterButton_Click(object sender, EventArgs e)
        {
            ZeigeSeite(seite + 1);
        }

        private void druckenButton_Click(object sender, EventArgs e)
        {
            PrintDocument dokument = new PrintDocument();
            dokument.DocumentName = Text;
            dokument.PrintPage += new PrintPageEventHandler(dokument_PrintPage);
            PrintDialog pd = new PrintDialog();
            pd.Document = dokument;
            pd.UseEXDialog = true;
            // With no printer (or no printing system) the failure is shown and the preview stays open.
            try
            {
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    // This is reset before every job because PrintPage reads and advances the
                    // shared counter; otherwise a second print would start past the last page.
                    druckseite = 0;
                    dokument.Print();
                }
            }
            catch (Exception ex)
            {
                string t = Program.sprache == "DE" ? "Hinweis" : "Note";
                MessageBox.Show(ex.Message, t, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The printer's Graphics counts hundredths of an inch from the corner of its printable area.
            e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            // On the printer the scale is hundredths of an inch per tenth of a millimetre, 100 /
            // 254, so a width of 2100 becomes about 827 units.
            report.DrawPage(e.Graphics, druckseite, 100f / 254f);
            druckseite++;
            // With 3 pages the handler runs for indices 0, 1 and 2; after the third, druckseite is
            // 3 and the job ends.
            e.HasMorePages = druckseite < report.Pages.Count;
        }
    }
}
