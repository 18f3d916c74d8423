/*
 * Loads two calibration settings held as strings on Program, the CAL value and the calibration
 * interval, and lets the user edit and save them. On load, the stored strings are converted into
 * display units in the shared static fields calwert and calzeit, and the labels are set according
 * to Program.sprache. While the user types, the parse handlers rewrite each number with two
 * decimals or clear text that cannot be read. Saving checks the CAL value, writes both strings
 * back to Program and closes with OK, while cancelling closes with Abort.
 */
using System;
using System.Windows.Forms;

namespace Quaratra.Dialoge
{
    public partial class calvalueXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public calvalueXtraForm()
        {
            InitializeComponent();
        }


        private void calvalueXtraForm_Load(object sender, EventArgs e)
        {
            //*********************************************************************
            // inhaltliche Anzeigeinhalte des Grundmasken-Dialogs
            //*********************************************************************
            saveButton.Enabled = true;

            //********************CAL-Wert**********************
            string s = Program.calvalue.Replace(".", "").Replace(",", "");

            // The stored value has its dots or commas stripped and is divided by 100, so it is read
            // as hundredths: "5000", "50.00" or "50,00" all show as 50. They are removed, not
            // parsed, so the text must carry exactly two decimal places.
            calwert = Convert.ToDouble(s) / 100;
            calvaluetextEdit.Text = calwert.ToString();

            //**************Calibrier-Zeit******************
            calzeit = (Convert.ToDouble(Program.calvaluetime) / 60) / 60;
            // calzeit is in hours, derived from the stored seconds: for example "5400" gives 5400
            // / 60 / 60 = 1.5.
            caltimetextEdit.Text = calzeit.ToString();

            //*********************************************************************************
            //  Sprachumschaltung
            //*********************************************************************************
            if (Program.sprache == "DE")
            {
                // Only the exact code "DE" reaches these German texts; any other value takes the
                // English branch below.
                Text = "Calibrier-Werte schreiben";
                calvaluelabelControl.Text = "CAL-Wert:";
                caltimelabelControl.Text = "Calibrierung alle";
                stdlabelControl.Text = "Std.";
                saveButton.Text = "Speichern";
                cancelButton.Text = "Abbrechen";
            }
            else
            {
                Text = "write Calibration values";
                calvaluelabelControl.Text = "CAL-Value:";
                caltimelabelControl.Text = "Calibration all";
                stdlabelControl.Text = "hours";
                saveButton.Text = "Save";
                cancelButton.Text = "Cancel";
            }

            this.Show();
            calvaluetextEdit.Focus();
        }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Callers receive Abort rather than OK, so neither Program value is changed on this
            // path.
            this.DialogResult = DialogResult.Abort;
            this.Close();
       }


        private void saveButton_Click(object sender, EventArgs e)
        {
            // The warning texts are filled only when Program.sprache is "DE" or "EN".
            string s = "";
            string t = "";
            if (Program.sprache == "DE")
            {
                s = "Der CAL-Wert muss zwischen 40 und 60 liegen.";
                t = "Hinweis";
            }
            if (Program.sprache == "EN")
            {
                s = "The CAL value must be between 40 and 60";
                t = "Note";
            }
            // The range check is inclusive, so 40 and 60 are accepted; a warning keeps the dialog
            // open and nothing is saved. An empty CAL value counts as out of range, and an empty
            // time saves nothing either.
            if (calvaluetextEdit.Text == "" || Convert.ToDouble(calvaluetextEdit.Text) < 40 || Convert.ToDouble(calvaluetextEdit.Text) > 60)
            {
                MessageBox.Show(s, t,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                
            }
            else if (caltimetextEdit.Text != "")
            {
                // The CAL text is stored as shown, for example "50.00" after the parse handler;
                // Load later strips the separator and divides by 100, which gives back 50.
                Program.calvalue = calvaluetextEdit.Text;


                // Hours are turned back into seconds, and the format rounds them to whole seconds:
                // 1.5 gives 5400 and is stored as "5400". calzeit holds seconds from here on, not
                // hours.
                calzeit = Convert.ToDouble(caltimetextEdit.Text) * 60 * 60;
                Program.calvaluetime = calzeit.ToString("######0");

                // OK is what lets the caller tell a save apart from a cancel.
                DialogResult = DialogResult.OK;

                this.Close();
            }
        }


        /// <summary>
        /// Rewrites the typed interval as a decimal with two places, for example "2" becomes "2.00"
        /// with the current culture's separator. Empty text is left as it is, and text
        /// Convert.ToDecimal cannot read becomes empty, which saveButton_Click then treats as
        /// nothing to save.
        /// </summary>
        private void floattextEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // check for right settings
            if (e.Value is String)
            {
                try
                {
                    string s = e.Value.ToString();
                    if (s == "") return;
                    s = Convert.ToDecimal(e.Value).ToString("##0.00");
                    e.Value = s;

                }
                catch (System.FormatException)
                {
                    e.Value = "";
                }
            }
        }


        /// <summary>
        /// Works like the interval handler but with format "#0.00"; unreadable input becomes empty,
        /// and saveButton_Click rejects that with the range warning.
        /// </summary>
        private void textEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value is String)
            {
                try
                {
                    string s = e.Value.ToString();
                    if (s == "") return;
                    s = Convert.ToDecimal(e.Value).ToString("#0.00");
                    e.Value = s;
                }
                catch (System.FormatException)
                {
                    e.Value = "";
                }
            }
        }


    }
}
