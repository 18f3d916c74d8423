/*
 * Asks which values serve as X for a new measurement series and returns the answer only through
 * DialogResult: OK for TIT, Abort for DOS.
 */
using System;
using System.Windows.Forms;

namespace Quaratra.Dialoge
{
    /// <summary>
    /// Auswahl für eine neue Messreihe: TIT-Werte (OK) oder DOS-Werte (Abort).
    /// </summary>
    public partial class titdosXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public titdosXtraForm()
        {
            InitializeComponent();
        }

        private void titdosXtraForm_Load(object sender, EventArgs e)
        {
            // Any value other than exactly "DE" gives the English texts.
            if (Program.sprache == "DE")
            {
                Text = "Neue Messreihe";
                titdoslabelControl.Text = "Welche Werte sollen als X verwendet werden?";
                titButton.Text = "TIT-Werte";
                dosButton.Text = "DOS-Werte";
            }
            else
            {
                Text = "New series of measurements";
                titdoslabelControl.Text = "Which values are to be used as X?";
                titButton.Text = "TIT values";
                dosButton.Text = "DOS values";
            }
        }

        /// <summary>
        /// Enter also reaches this handler, because the designer makes this button the
        /// AcceptButton.
        /// </summary>
        private void titButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dosButton_Click(object sender, EventArgs e)
        {
            // Here Abort means the DOS choice, not a cancelled dialog.
            DialogResult = DialogResult.Abort;
            Close();
        }
    }
}
