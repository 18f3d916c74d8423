/*
 * Gathers contact data for a license key request, checks the required fields and turns them into a
 * prefilled mail to Program.anfrageemail. On load the form switches its captions to English if
 * needed and shows MainForm.volid and the recipient in disabled fields. The start button checks
 * name, email and serial number in that order, then calls SendMail. SendMail builds the body in
 * the static mailtext field, opens it as an Outlook mail through COM and copies it to the
 * clipboard. If Outlook automation fails, the text still goes to the clipboard and a notice is
 * shown. The caller sees OK after a send attempt and Abort on cancel.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Outlook;

#endregion

namespace Quaratra.Dialoge
{
    /// <summary>
    /// Dialog für Anfragelizenz
    /// </summary>
    public partial class anfragelizenzXtraForm : XtraForm
    {
        #region Members

        public static string beraterdatev = "";
        public static string exportpfad = "";
        public static string emailexport = "";
        public static DateTime today;
        public static DateTime month;
        /// <summary>
        /// Static, so the text built by SendMail is still there for the catch block. If
        /// Program.sprache is neither DE nor EN, it is not rebuilt and keeps the text from the
        /// previous call.
        /// </summary>
        public static string mailtext;

        #endregion

        public anfragelizenzXtraForm()
        {
            InitializeComponent();
        }

        #region Buttons

        // Cancel
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The caller gets Abort, not Cancel, when this button is used.
            DialogResult = DialogResult.Abort;
            Close();
        }

        // OK
        private void startenButton_Click(object sender, EventArgs e)
        {
            string titel = "";
            string string1 = "";
            string string2 = "";
            string string3 = "";

            // If Program.sprache is neither DE nor EN, the title and messages stay empty strings,
            // but validation still runs.
            if (Program.sprache == "DE")
            {
                titel = "Hinweis";
                string1 = "Das Feld Name muß gefüllt sein.";
                string2 = "Das Feld E-Mail muß gefüllt sein.";
                string3 = "Das Feld Seriennr. muß gefüllt sein.";
            }
            if (Program.sprache == "EN")
            {
                titel = "Note";
                string1 = "The Name field must be filled.";
                string2 = "The E-Mail field must be filled.";
                string3 = "The serial number field must be filled.";
            }

            // Once one check fails, weiter stays false and the later checks are skipped. Only the
            // first missing field is reported. Example: name and email both empty shows only the
            // name message.
            bool weiter = true;

            // Abfragen ob die Pflichtfelder gefüllt sind
            if (nametextEdit.Text == "" & weiter)
            {
                // The non-short-circuit & is harmless here because both sides are plain values.
                // Only an exactly empty string fails, so whitespace-only input passes. Phone and
                // company are optional.
                DialogResult dr = MessageBox.Show(string1, titel,
                                                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                  MessageBoxDefaultButton.Button1);
                weiter = false;
            }
            if (emailtextEdit.Text == "" & weiter)
            {
                DialogResult dr = MessageBox.Show(string2, titel,
                                                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                  MessageBoxDefaultButton.Button1);
                weiter = false;
            }
            // Passes when cbNoDevice is checked, because the checkbox handler fills this field
            // with placeholder text.
            if (serietextEdit.Text == "" & weiter)
            {
                DialogResult dr = MessageBox.Show(string3, titel,
                                                  MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                  MessageBoxDefaultButton.Button1);
                weiter = false;
            }

            // Prüfen ob alles stimmt
            if (weiter)
            {
                // SendMail catches every exception itself, so the dialog closes with OK whether or
                // not Outlook opened a mail.
                SendMail();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region functions

        private void anfragelizenzXtraForm_Load(object sender, EventArgs e)
        {
            //Schreiben in die Form
            startenButton.Enabled = true;

            // German is the default text. The other captions keep their designer text unless the
            // English branch below replaces them.
            labelBemerkung.Text = "Bitte füllen Sie zumindest die Pflichtfelder aus\r\num die Anfrage starten zu können.";

            if (Program.sprache == "EN")
            {
                // Englischer Text
                labelBemerkung.Text = "Please fill in at least the required fields\r\nto start the request.";

                groupBox1.Text = "Your Data";
                groupBox2.Text = "Request Values";
                labelControl8.Text = "Receiver:";
                cbNoDevice.Text = "No device availiable";
                firmalabelControl.Text = "Company:";
                serielabelControl.Text = "serial number:";
                startenButton.Text = "Start your inquiry...";
                cancelButton.Text = "Cancel";
                Text = "Request license key";

                labelControl1.Text = "* Required Fields";
            }

            //schreiben von daten
            keytextEdit.Text = MainForm.volid;
            // Both values are only shown. SendMail reads MainForm.volid and Program.anfrageemail
            // directly rather than these fields.
            zieltextEdit.Text = Program.anfrageemail;

            // anzeigen
            Show();
            // Show is called first because a control can take focus only once its form is visible.
            firmatextEdit.Focus();
        }

        private void cbNoDevice_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box puts a language-specific placeholder into the serial field and
            // disables it, so the required-field check passes. Unchecking clears the field, and
            // the user must type the serial number again.
            if (cbNoDevice.Checked)
            {
                //Checked
                if (Program.sprache == "DE")
                    serietextEdit.Text = "kein Gerät vorhanden";
                if (Program.sprache == "EN")
                    serietextEdit.Text = "no device availiable";

                serietextEdit.Enabled = false;
            }
            else
            {
                serietextEdit.Text = "";
                serietextEdit.Enabled = true;
            }
        }

        private void SendMail()
        {
            // E-Mail versenden
            try
            {
                // öffne Mail Programm
                //fürs Emailprogramm
                if (Program.sprache == "DE")
                {
                    // An empty Program.labeltext falls back to a fixed program name. Otherwise
                    // labeltext is named in the request line.
                    if (Program.labeltext == "")
                    {
                        mailtext = "Sehr geehrte Damen und Herren,\r\n\r\n";
                        mailtext += "ich beantrage hiermit einen Lizenzschlüssel für das Programm Garnevel 2.0\r\n";
                    }
                    else
                    {
                        mailtext = "Sehr geehrte Damen und Herren,\r\n\r\n";
                        mailtext += "ich beantrage hiermit einen Lizenzschlüssel für das Programm " + Program.labeltext +
                                    "\r\n";
                    }

                    mailtext += "meine Daten:\r\n";
                    mailtext += "Firma    : " + firmatextEdit.Text + "\r\n";
                    mailtext += "Name     : " + nametextEdit.Text + "\r\n";
                    mailtext += "Tel.     : " + teltextEdit.Text + "\r\n";
                    mailtext += "Email    : " + emailtextEdit.Text + "\r\n";
                    mailtext += "Seriennr.: " + serietextEdit.Text + "\r\n";
                    mailtext += "\r\n";
                    // The trailing space after the key is part of the text sent.
                    mailtext += "Anfrageschlüssel: " + MainForm.volid + " \r\n";

                    mailtext += "\r\n";
                    mailtext += "\r\n";
                    mailtext += "Mit freundlichen Grüßen\r\n";
                    mailtext += "\r\n";
                    mailtext += nametextEdit.Text + "\r\n";
                    mailtext += "\r\n";

                }
                // Separate if rather than else, so the EN branch overwrites mailtext only when the
                // language is EN.
                if (Program.sprache == "EN")
                {
                    if (Program.labeltext == "")
                    {
                        mailtext = "Dear Sir or Madam,\r\n\r\n";
                        mailtext += "I hereby apply for a license key for the program Garnevel 2.0\r\n";
                    }
                    else
                    {
                        mailtext = "Dear Sir or Madam,\r\n\r\n";
                        mailtext += "I hereby apply for a license key for the program " + Program.labeltext + "\r\n";
                    }

                    mailtext += "my data:\r\n";
                    mailtext += "Company      : " + firmatextEdit.Text + "\r\n";
                    mailtext += "Name         : " + nametextEdit.Text + "\r\n";
                    mailtext += "Tel.         : " + teltextEdit.Text + "\r\n";
                    mailtext += "Email        : " + emailtextEdit.Text + "\r\n";
                    mailtext += "Serial Number: " + serietextEdit.Text + "\r\n";
                    mailtext += "\r\n";
                    mailtext += "Request Key: " + MainForm.volid + " \r\n";

                    mailtext += "\r\n";
                    mailtext += "\r\n";
                    mailtext += "Best regards\r\n";
                    mailtext += "\r\n";
                    mailtext += nametextEdit.Text + "\r\n";
                    mailtext += "\r\n";

                }
                // Creates the COM object registered under this class id and casts it to the
                // Outlook Application interface. A missing registration or a failed cast lands in
                // the catch block with mailtext already built.
                Type oType = Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"));
                var outlookApp = (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(oType);
                _MailItem mailItem = (_MailItem)outlookApp.CreateItem(OlItemType.olMailItem);
                mailItem.To = Program.anfrageemail;
                // The subject follows the same labeltext fallback as the body. With an unknown
                // language, Subject is never set.
                if (Program.labeltext == "")
                {
                    if (Program.sprache == "DE")
                    {
                        mailItem.Subject = "Anfrage Lizenzschlüssel digitale Bürette";
                    }
                    if (Program.sprache == "EN")
                    {
                        mailItem.Subject = "Request license key Digital Burette";
                    }
                }
                else
                {
                    if (Program.sprache == "DE")
                    {
                        mailItem.Subject = "Anfrage Lizenzschlüssel " + Program.labeltext;
                    }
                    if (Program.sprache == "EN")
                    {
                        mailItem.Subject = "Request license key " + Program.labeltext;
                    }

                }
                mailItem.Body = mailtext;
                // Passing true shows the mail window modally, so this call waits until the user
                // closes it.
                mailItem.Display(true);
                // The body is copied to the clipboard on success as well as in the catch block, so
                // the user can paste it in either case.
                Clipboard.SetText(mailtext);
            }
            catch
            {
                //wenn Outlook nicht gefunden wird...
                Clipboard.SetText(mailtext);
                // Only the notice depends on the language. The clipboard copy above happens for
                // any value of Program.sprache.
                if (Program.sprache == "DE")
                {
                    DialogResult dr = MessageBox.Show(
                        "Outlook wurde nicht gefunden, so dass keine Mail generiert wurde.\r\n\r\n" +
                        "Die entsprechenden Daten wurden in die Zwischenablage kopiert,\r\n" +
                        "damit Sie diese in Ihrem Mail-Programm verwenden können.",
                        "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                if (Program.sprache == "EN")
                {
                    DialogResult dr = MessageBox.Show(
                        "Outlook was not found, so no mail was generated.\r\n\r\n" +
                        "The corresponding data was copied to the clipboard,\r\n" +
                        "So you can use them in your mail program.",
                        "Note", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
            return;
        }

        #endregion
    }
}
