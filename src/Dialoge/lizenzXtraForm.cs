/*
 * Shows this PC's request key and accepts a license key for it. On OK the trimmed input goes
 * through Program.Decrypt and is checked with MainForm.PrüfeLizenzKey. Only a key that passes is
 * written to settings.xml and, decrypted, put into Program.license. Every other way out passes
 * through FormClosing, which leaves DialogResult.Abort, so the caller sees only OK or Abort.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Quaratra.Dialoge
{
    /// <summary>
    /// Dialog für den Lizenzschlüssel: zeigt den Anfrageschlüssel dieses PCs und nimmt einen
    /// Lizenzschlüssel an, der für diesen PC gilt.
    /// </summary>
    public partial class lizenzXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public lizenzXtraForm()
        {
            InitializeComponent();
        }

        private void lizenzXtraForm_Load(object sender, EventArgs e)
        {
            // The key comes from MainForm.volid at load time, and the designer makes this box
            // read-only.
            keytextEdit.Text = MainForm.volid;

            // Any value other than exactly "DE", null included, gives the English texts.
            if (Program.sprache == "DE")
            {
                Text = "Lizenz";
                keylabelControl.Text = "Anfrageschlüssel:";
                lizenzlabelControl.Text = "Lizenzschlüssel:";
                anfrageButton.Text = "Lizenz anfragen...";
                okButton.Text = "OK";
                cancelButton.Text = "Abbrechen";
            }
            else
            {
                Text = "License";
                keylabelControl.Text = "Request key:";
                lizenzlabelControl.Text = "License key:";
                anfrageButton.Text = "Request license...";
                okButton.Text = "OK";
                cancelButton.Text = "Cancel";
            }
        }

        private void anfrageButton_Click(object sender, EventArgs e)
        {
            anfragelizenzXtraForm af = new anfragelizenzXtraForm();
            // The request dialog is modal and its result is not used, so this dialog stays open
            // and the key can be entered afterwards.
            af.ShowDialog(this);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Blanks around a pasted key are dropped, and this trimmed, still encrypted text is
            // what settings.xml stores.
            string key = lizenztextEdit.Text.Trim();
            string lizenz = Program.Decrypt(key, "LICENSE-KEY-PLACEHOLDER");

            // Nur ein Schlüssel, der für diesen PC gilt, wird angenommen und gespeichert.
            if (!MainForm.PrüfeLizenzKey(lizenz))
            {
                if (Program.sprache == "DE")
                    MessageBox.Show("Der Lizenzschlüssel ist für diesen PC nicht gültig.", "Hinweis",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show("The license key is not valid for this PC.", "Note",
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            XmlDocument doc = new XmlDocument();
            // A missing settings.xml, or a root without a license element, throws here, before
            // Program.license or DialogResult changes.
            doc.Load("settings.xml");
            doc.DocumentElement.SelectSingleNode("license").InnerText = key;
            doc.Save("settings.xml");

            // This is set only after the file is saved, and it holds the decrypted value while the
            // file keeps the entered key.
            Program.license = lizenz;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Abort is set although the designer gives this button Cancel, so the button and
            // Escape (CancelButton) give the same result as FormClosing.
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void lizenzXtraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ohne angenommenen Schlüssel gilt die Lizenz als abgelehnt, auch beim Schließen über das Fenster.
            if (DialogResult != DialogResult.OK)
            {
                Program.license = "X";
                DialogResult = DialogResult.Abort;
            }
        }
    }
}
