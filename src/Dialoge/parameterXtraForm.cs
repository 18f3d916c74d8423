/*
 * Lets the user view and change serial-port settings held in static fields of Program: the COM
 * port, baud rate, data bits, stop bits, parity, handshake and the two timeouts. On Load, each
 * Fülle method builds a list of one-property records and binds it to its lookup edit, using that
 * property as both display and value member. It then preselects the matching Program value, and
 * the timeouts are copied into plain text boxes. Save writes every editor's value back into the
 * same Program fields and closes with OK, while Cancel closes with Abort and leaves them
 * untouched.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace Quaratra.Dialoge
{
    public partial class parameterXtraForm : DevExpress.XtraEditors.XtraForm
    {
        public parameterXtraForm()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Static, so it is shared by every instance of this form and keeps its value between
        /// openings of the dialog; it starts as true.
        /// </summary>
        public static bool bSave = true;
        private void parameterXtraForm_Load(object sender, EventArgs e)
        {
            this.saveButton.Enabled = true;


            // The lists must be bound before anything else reads the editors, because each Fülle
            // method sets EditValue from Program only after the list is in place.
            FülleCOMPort();
            FülleBAUDRate();
            FülleDATABit();
            FülleSTOPBit();
            FülleParitaet();
            FülleHandshake();

            // The timeouts are taken and later stored as raw strings, with no parsing, so whatever
            // text Program holds is shown unchanged.
            this.readtimeouttextEdit.Text = Program.readtimeout;
            this.writetimeouttextEdit.Text = Program.writetimeout;


            // Disabled lookups still display the value preselected on load, and saveButton_Click
            // still reads them, so saving writes those values back unchanged. Among the lookups,
            // only the COM port can be changed here.
            this.baudratelookUpEdit.Enabled = false;
            this.databitlookUpEdit.Enabled = false;
            this.stopbitlookUpEdit.Enabled = false;
            this.paritaetlookUpEdit.Enabled = false;
            this.handshakelookUpEdit.Enabled = false;



            // Any language code other than exactly "DE" falls through to the English texts.
            if (Program.sprache == "DE")
            {
                this.Text = "Geräte-Parameter";
                this.saveButton.Text = "Speichern";
                this.cancelButton.Text = "Abbrechen";
            }
            else
            {
                this.Text = "device parameter";

                this.saveButton.Text = "Save";
                this.cancelButton.Text = "Cancel";
            }


            this.Show();
            
            }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            
            // This handler sets Abort, replacing the Cancel result that the designer gave the
            // button. A caller checking for DialogResult.OK sees no change in either case.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // If a lookup has no value, EditValue is null and ToString throws here. Any Program
            // fields assigned on earlier lines keep their new values, and the dialog stays open.
            Program.comport = this.comportlookUpEdit.EditValue.ToString();
            Program.baudrate = this.baudratelookUpEdit.EditValue.ToString();
            Program.databit = this.databitlookUpEdit.EditValue.ToString();
            Program.stopbit = this.stopbitlookUpEdit.EditValue.ToString();
            Program.paritaet = this.paritaetlookUpEdit.EditValue.ToString();
            Program.handshake = this.handshakelookUpEdit.EditValue.ToString();

            Program.readtimeout = this.readtimeouttextEdit.Text;
            Program.writetimeout = this.writetimeouttextEdit.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Each record type has a single string property whose name must match the column FieldName
        /// set in the designer and the DisplayMember and ValueMember strings below. Renaming the
        /// property without changing those strings breaks the binding.
        /// </summary>
        private class comportRecord
        {
            public string COMPORT { set; get; }
        }

        private class baudrateRecord
        {
            public string BAUDRATE { set; get; }
        }

        private class databitRecord
        {
            public string DATABIT { set; get; }
        }

        private class stopbitRecord
        {
            public string STOPBIT { set; get; }
        }

        private class paritaetRecord
        {
            public string PARITAET { set; get; }
        }

        private class handshakeRecord
        {
            public string HANDSHAKE { set; get; }
        }

        /// <summary>
        /// Port names come from SerialPort.GetPortNames and are echoed to the console. If no ports
        /// exist, no DataSource is assigned, but EditValue is still set to the stored port.
        /// </summary>
        public void FülleCOMPort()
        {
            List<comportRecord> Liste = new List<comportRecord>();

            string[] ports = SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                Console.WriteLine(port);

                Liste.Add(new comportRecord
                {
                    COMPORT = port

                });
            }
            if (Liste.Count > 0)
            {
                this.comportlookUpEdit.Properties.DataSource = Liste;
            }


            this.comportlookUpEdit.Properties.DisplayMember = "COMPORT";
            this.comportlookUpEdit.Properties.ValueMember = "COMPORT";
            // The selection shows only when the stored string equals a listed name exactly, for
            // example "COM3", because display and value use the same property.
            this.comportlookUpEdit.EditValue = Program.comport;

        }

        /// <summary>
        /// The list holds fifteen fixed baud rates from 300 to 256000, matching the 15 DropDownRows
        /// in the designer, so all of them show without scrolling.
        /// </summary>
        public void FülleBAUDRate()
        {
            List<baudrateRecord> Liste = new List<baudrateRecord>();

            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "300"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "600"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "1200"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "2400"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "4800"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "9600"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "14400"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "19200"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "28800"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "38400"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "56000"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "57600"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "115200"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "128000"
            });
            Liste.Add(new baudrateRecord
            {
                BAUDRATE = "256000"
            });

            // With a fixed list this check is always true; it keeps the same shape as
            // FülleCOMPort.
            if (Liste.Count > 0)
            {
                this.baudratelookUpEdit.Properties.DataSource = Liste;
            }


            this.baudratelookUpEdit.Properties.DisplayMember = "BAUDRATE";
            this.baudratelookUpEdit.Properties.ValueMember = "BAUDRATE";
            this.baudratelookUpEdit.EditValue = Program.baudrate;

        }

        /// <summary>
        /// The four entries, 5 through 8, match the designer's four DropDownRows.
        /// </summary>
        public void FülleDATABit()
        {
            List<databitRecord> Liste = new List<databitRecord>();

            Liste.Add(new databitRecord
            {
                DATABIT = "5"
            });
            Liste.Add(new databitRecord
            {
                DATABIT = "6"
            });
            Liste.Add(new databitRecord
            {
                DATABIT = "7"
            });
            Liste.Add(new databitRecord
            {
                DATABIT = "8"
            });

            if (Liste.Count > 0)
            {
                this.databitlookUpEdit.Properties.DataSource = Liste;
            }


            this.databitlookUpEdit.Properties.DisplayMember = "DATABIT";
            this.databitlookUpEdit.Properties.ValueMember = "DATABIT";
            this.databitlookUpEdit.EditValue = Program.databit;

        }
    
    /// <summary>
    /// The strings "One" and "Two" are spelled like the members of System.IO.Ports.StopBits.
    /// </summary>
    public void FülleSTOPBit()
        {
            List<stopbitRecord> Liste = new List<stopbitRecord>();

            Liste.Add(new stopbitRecord
            {
                STOPBIT = "One"
            });
            Liste.Add(new stopbitRecord
            {
                STOPBIT = "Two"
            });

            if (Liste.Count > 0)
            {
                this.stopbitlookUpEdit.Properties.DataSource = Liste;
            }


            this.stopbitlookUpEdit.Properties.DisplayMember = "STOPBIT";
            this.stopbitlookUpEdit.Properties.ValueMember = "STOPBIT";
            this.stopbitlookUpEdit.EditValue = Program.stopbit;

        }

        /// <summary>
        /// The strings "Odd", "Even" and "None" are spelled like the members of
        /// System.IO.Ports.Parity.
        /// </summary>
        public void FülleParitaet()
        {
            List<paritaetRecord> Liste = new List<paritaetRecord>();

            Liste.Add(new paritaetRecord
            {
                PARITAET = "Odd"
            });
            Liste.Add(new paritaetRecord
            {
                PARITAET = "Even"
            });
            Liste.Add(new paritaetRecord
            {
                PARITAET = "None"
            });

            if (Liste.Count > 0)
            {
                this.paritaetlookUpEdit.Properties.DataSource = Liste;
            }


            this.paritaetlookUpEdit.Properties.DisplayMember = "PARITAET";
            this.paritaetlookUpEdit.Properties.ValueMember = "PARITAET";
            this.paritaetlookUpEdit.EditValue = Program.paritaet;

        }

        /// <summary>
        /// The strings "None", "XOnXOff" and "RequestToSend" are spelled like the members of
        /// System.IO.Ports.Handshake.
        /// </summary>
        public void FülleHandshake()
        {
            List<handshakeRecord> Liste = new List<handshakeRecord>();

            Liste.Add(new handshakeRecord
            {
                HANDSHAKE = "None"
            });
            Liste.Add(new handshakeRecord
            {
                HANDSHAKE = "XOnXOff"
            });
            Liste.Add(new handshakeRecord
            {
                HANDSHAKE = "RequestToSend"
            });

            if (Liste.Count > 0)
            {
                this.handshakelookUpEdit.Properties.DataSource = Liste;
            }


            this.handshakelookUpEdit.Properties.DisplayMember = "HANDSHAKE";
            this.handshakelookUpEdit.Properties.ValueMember = "HANDSHAKE";
            this.handshakelookUpEdit.EditValue = Program.handshake;

        }
    }
}
