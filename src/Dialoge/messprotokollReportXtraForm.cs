using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Quaratra.Reports;

namespace Quaratra.Dialoge
{
    /// <summary>
    /// Vorschau des Messprotokolls (messprotokollXtraReport) für die aktuelle Messreihe.
    /// </summary>
    public partial class messprotokollReportXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public messprotokollXtraReport report;

        public messprotokollReportXtraForm(string name, string datum, string info, string xachse, string yachse, DataTable table, string filename, string sortorder, GridView messview, bool linien)
        {
            report = new messprotokollXtraReport(name, datum, info, xachse, yachse, table, filename, sortorder, messview, linien);
        }
    }
}
