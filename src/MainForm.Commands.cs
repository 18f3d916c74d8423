/*
 * Ribbon command handlers and the serial-port routines behind them for a measurement-series
 * window. The file commands (new, open, save, print, Excel export, clipboard) work on the shared
 * table, grid view, filename, dateiordner and bEdit fields; new and open first offer to save
 * unsaved edits. The device commands (connect, read, delete, switch off, calibrate) call the
 * Gerät* methods. Each Gerät* method builds a fresh SerialPort from the Program settings, sends
 * one command, optionally reads the reply until a read fails, and then closes the port. The shared
 * bTitrex flag makes each of these calls do nothing while another one is still in progress.
 */
using System;
using System.IO;

using System.Windows.Forms;

using System.IO.Ports;
using DevExpress.XtraBars;
using Quaratra.Dialoge;

namespace Quaratra
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Any change of the line option redraws the chart, so the grid data and the chart stay in
        /// step.
        /// </summary>
        private void cbLinien_CheckedChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }

        private void iExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

     
        /// <summary>
        /// Starts an empty series. It first asks about unsaved edits (Cancel aborts; Yes aborts if
        /// saving fails), then asks the series type, clears all inputs and the table, and finally
        /// offers to clear the device memory if a device is connected.
        /// </summary>
        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // bOK decides whether the reset runs; every branch below sets it before it is read.
            bool bOK = true;

            string text1 = "";
            string text2 = "";
            string text3 = "";
            string caption = "";

            // Only "DE" and "EN" fill the texts; any other language value leaves them empty, and
            // the message boxes would show blank text.
            if (Program.sprache == "DE")
            {
                text1 = "Daten wurden geändert.\r\nSollen die Änderungen gespeichert werden?";
                caption = "Hinweis";
                text2 = "Soll der Titrex-Speicher für die neue Messreihe gelöscht werden?";
                text3 = "Soll der Titrex-Speicher tätsächlich gelöscht werden?\r\nDies kann nicht mehr rückgängig gemacht werden.\r\nAlle Daten auf der Titrex gehen verloren.";
            }

            if (Program.sprache == "EN")
            {
                text1 = "Data has been changed.\r\nDo you want to save the changes?";
                caption = "Note";
                text2 = "Should the Titrex memory be deleted for the new measurement series?";
                text3 = "Should the Titrex memory be deleted?\r\nThis can not be undone.\r\nAll data on the Titrex are lost.";
            }



            //Abfrage ob Änderungen vorliegen
            if (bEdit)
            {
                // Button3 is Cancel, so pressing Enter keeps the current data untouched.
                DialogResult dialogResult = MessageBox.Show(text1, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dialogResult == DialogResult.Cancel)
                {
                    bOK = false;
                }
                if (dialogResult == DialogResult.Yes)
                {

                    // filename may be empty for a series that was never saved; what happens then
                    // is decided inside SchreibeTITDatei.
                    if (SchreibeTITDatei(filename))
                    {
                        bOK = true;
                    }
                    else
                    {
                        //Fehler hier nicht mehr mitteilen 
                        bOK = false;
                    }
                }
                if (dialogResult == DialogResult.No)
                {
                    bOK = true;
                }

            }
            else
            {
                bOK = true;
            }
           
            //erst wenn Operation OK
            if (bOK)
            {

                //Messreihe Titrex DOS
                DialogResult dlgres;
                // OK from this dialog selects the TIT series type. Any other result, including
                // closing the dialog, selects DOS.
                titdosXtraForm tdForm = new titdosXtraForm();
                dlgres = tdForm.ShowDialog(this);
                if (dlgres == System.Windows.Forms.DialogResult.OK)
                {
                    rbTIT.Checked = true;
                  
                }
                else
                {
                    rbDOS.Checked = true;
                 
                }

                //Eingabefelder Variablen zurücksetzen

                nametextEdit.Text = "";
                datumtextEdit.Text = "";
                xachsetextEdit.Text = "";
                infomemoEdit.Text = "";
                yachsetextEdit.Text = "";
                // Both range limits set to 0, together with bAutomatik = true, put the range back
                // to automatic for the new series.
                rangemin = 0;
                rangemax = 0;
                bAutomatik = true;

                // Cleared before NewTable so the fresh, empty series does not count as changed.
                bEdit = false;
                NewTable();
                filename = "";
               
                // bBild is true for a new series here and false after opening a file;
                // ZeichneFenster("T") is called in both cases after the language is reapplied.
                bBild = true;
                SetzeSprache();
                ZeichneFenster("T");


                //TIT-Speicher auf der Titrex löschen wenn Titrex verbunden
                if (connected)
                {
                    // Deleting the device memory needs two Yes answers, and both prompts default
                    // to No (Button2).
                    DialogResult dialogResult1 = MessageBox.Show(text2, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dialogResult1 == DialogResult.Yes)
                    {
                        DialogResult dialogResult2 = MessageBox.Show(text3, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (dialogResult2 == DialogResult.Yes)
                        {
                            GerätLöschen();
                        }
                        if (dialogResult2 == DialogResult.No)
                        {
                        }
                    }
                    if (dialogResult1 == DialogResult.No)
                    {
                    }
                }
            }

          
          
        }
        /// <summary>
        /// Loads a .tit file after the same save-or-discard prompt as iNew. The grid is then
        /// rebound to table, and the trackbar, chart and window are refreshed.
        /// </summary>
        private void iOpen_ItemClick(object sender, ItemClickEventArgs e)
        {

            bool bOK = true;

            string text1 = "";
            string caption = "";


            if (Program.sprache == "DE")
            {
                text1 = "Daten wurden geändert.\r\nSollen die Änderungen gespeichert werden?";
                caption = "Hinweis";
            }

            if (Program.sprache == "EN")
            {
                text1 = "Data has been changed.\r\nDo you want to save the changes?";
                caption = "Note";
            }
           


            //Abfrage ob Änderungen vorliegen
            if (bEdit)
            {
                DialogResult dialogResult = MessageBox.Show(text1, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dialogResult == DialogResult.Cancel)
                {
                    bOK = false;
                }
                if (dialogResult == DialogResult.Yes)
                {

                    if (SchreibeTITDatei(filename))
                    {
                        bOK = true;
                    }
                    else
                    {
                        //Fehler hier nicht mehr mitteilen 
                        bOK = false;
                    }
                }
                if (dialogResult == DialogResult.No)
                {
                    bOK = true;
                }

            }
            else
            {
                bOK = true;
            }


            //erst wenn Operation OK
            if (bOK)
            {




                //neue TIT-Datei
                OpenFileDialog fd = new OpenFileDialog();
                // Only files with the .tit extension are offered in the dialog.
                fd.Filter = "Garnevel-Dateien (*.tit)|*.tit";

                // dateiordner is kept with a trailing backslash, so GetFileName returns "" and the
                // dialog starts with an empty name. For example, "C:\Daten\" gives the initial
                // directory "C:\Daten".
                fd.FileName = Path.GetFileName(dateiordner);
                fd.InitialDirectory = Path.GetDirectoryName(dateiordner);
                

                // If the dialog is cancelled, the current series, filename and dateiordner stay
                // unchanged.
                if (fd.ShowDialog() == DialogResult.OK)
                {

                    filename = fd.FileName;

                    // The backslash is added so dateiordner can be joined directly with a file
                    // name, as in the Excel export.
                    dateiordner = Path.GetDirectoryName(filename) + @"\";
                    
                    // The window title shows the full path of the opened file, for example
                    // "Quaratra - C:\Daten\probe.tit".
                    this.Text = "Quaratra" + " - " + filename;

                    // LeseTITDatei is expected to fill table. The grid binding below is done after
                    // it so the grid shows the loaded rows.
                    LeseTITDatei(filename);

                    rangemin = 0;
                    rangemax = 0;
                    // A freshly loaded file counts as unchanged, so no save prompt appears until
                    // it is edited.
                    bEdit = false;
                    // Setting DataSource to null first makes the grid drop its old binding before
                    // it is bound again to table.
                    messreihegridControl.DataSource = null;
                    messreihegridControl.DataSource = table;

                    //leere Zeile unten ausblenden
                    messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    SetzeSprache();

                    // The trackbar is updated before the chart, so the chart is drawn with the
                    // trackbar state of the new data.
                    UpdateTrackBar();
                    UpdateChart();


                    bBild = false;
                    ZeichneFenster("T");
                 

                    Cursor.Current = Cursors.WaitCursor;


                }
            }

        }

        /// <summary>
        /// Writes the current series to filename. bEdit is cleared only when SchreibeTITDatei
        /// reports success, so a failed save keeps the unsaved-changes prompt active.
        /// </summary>
        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Commits any cell that is still being edited into table, so the file includes the
            // last typed value.
            messreihegridView.UpdateCurrentRow();
            messreihegridView.CloseEditor();

            if (SchreibeTITDatei(filename))
            {
               
                    bEdit = false;
                
            }

        }
        /// <summary>
        /// Builds a "COLUMN asc|desc" sort string from the grid columns and passes it, with the
        /// header fields and the grid, to the report form.
        /// </summary>
        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            string sorttext = "";

            // The checks run in the order ID, X, Y, TIME, BEM, and a later match overwrites an
            // earlier one. For example, X ascending together with TIME descending gives "TIME
            // desc". With no sorted column the string stays "".
            if (messreihegridView.Columns["ID"].SortOrder.ToString() == "Ascending")
            {
                sorttext = "ID asc";
            }
            if (messreihegridView.Columns["ID"].SortOrder.ToString() == "Descending")
            {
                sorttext = "ID desc";
            }
            if (messreihegridView.Columns["X"].SortOrder.ToString() == "Ascending")
            {
                sorttext = "X asc";
            }
            if (messreihegridView.Columns["X"].SortOrder.ToString() == "Descending")
            {
                sorttext = "X desc";
            }
            if (messreihegridView.Columns["Y"].SortOrder.ToString() == "Ascending")
            {
                sorttext = "Y asc";
            }
            if (messreihegridView.Columns["Y"].SortOrder.ToString() == "Descending")
            {
                sorttext = "Y desc";
            }
            if (messreihegridView.Columns["TIME"].SortOrder.ToString() == "Ascending")
            {
                sorttext = "TIME asc";
            }
            if (messreihegridView.Columns["TIME"].SortOrder.ToString() == "Descending")
            {
                sorttext = "TIME desc";
            }
            if (messreihegridView.Columns["BEM"].SortOrder.ToString() == "Ascending")
            {
                sorttext = "BEM asc";
            }
            if (messreihegridView.Columns["BEM"].SortOrder.ToString() == "Descending")
            {
                sorttext = "BEM desc";
            }


            // The wait cursor covers building the report form, which receives the live table and
            // grid view.
            Cursor.Current = Cursors.WaitCursor;

            messprotokollReportXtraForm pForm = new messprotokollReportXtraForm(nametextEdit.Text, datumtextEdit.Text, infomemoEdit.Text, xachsetextEdit.Text, yachsetextEdit.Text, table, filename, sorttext, messreihegridView, cbLinien.Checked);

            if (pForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {


            }

        }

        /// <summary>
        /// Exports the grid to an Excel workbook next to the current file, or into dateiordner for
        /// a series never saved, and then starts Excel with that file.
        /// </summary>
        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
          
            // The extension without a dot. It is appended after the kept dot of the source name.
            string excel = "xlsx";
           
            

                string excelpfad = "";

                //aktuelle Datei
                if (filename != "")
                {
                    excelpfad = filename;
                    // Cuts everything after the last dot and keeps the dot. For example,
                    // "C:\Daten\probe.tit" becomes "C:\Daten\probe." and then
                    // "C:\Daten\probe.xlsx".
                    excelpfad = excelpfad.Remove(excelpfad.LastIndexOf('.') + 1);
                    excelpfad += excel;
                }
                else
                {
                    // A series that was never saved is exported next to dateiordner as
                    // "tempmessreihe.xlsx".
                    excelpfad = dateiordner + "tempmessreihe.xls";
                    // The same trimming turns "...\tempmessreihe.xls" into "...\tempmessreihe."
                    // before "xlsx" is added.
                    excelpfad = excelpfad.Remove(excelpfad.LastIndexOf('.') + 1);
                    excelpfad += excel;
                }

                //DOS und TIT einblenden
                messreihegridView.Columns["DOS"].Visible = true;
                messreihegridView.Columns["TIT"].Visible = true;
                messreihegridView.Columns["DEL"].Visible = false;

                if (excel == "xls")
                {
                    messreihegridControl.ExportToXls(excelpfad);
                }
                else
                {
                    messreihegridControl.ExportToXlsx(excelpfad);
                }
                 
                //DOS und TIT ausblenden
                messreihegridView.Columns["DOS"].Visible = false;
                messreihegridView.Columns["TIT"].Visible = false;
                messreihegridView.Columns["DEL"].Visible = true;


                // Excel.exe is started with the exported path in quotes, so paths with spaces stay
                // one argument.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("Excel.exe", string.Format("/r \"{0}\"", excelpfad));
                System.Diagnostics.Process.Start(startInfo); 
            


         

        }

        /// <summary>
        /// Copies every grid row, including the DOS and TIT columns and without DEL, to the
        /// clipboard, then restores selection mode and column visibility.
        /// </summary>
        private void iClip_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Multi-select is switched on only for this copy; without it, SelectAll could not
            // select more than one row.
            messreihegridView.OptionsSelection.MultiSelect = true;
         
            //DOS und TIT einblenden
            messreihegridView.Columns["DOS"].Visible = true;
            messreihegridView.Columns["TIT"].Visible = true;
            messreihegridView.Columns["DEL"].Visible = false;

            messreihegridView.SelectAll();
           
            messreihegridView.CopyToClipboard();
            // The selection is cleared before MultiSelect is turned off again, so the grid is back
            // to single-row mode with nothing left selected.
            messreihegridView.ClearSelection();
            messreihegridView.OptionsSelection.MultiSelect = false;

            //DOS und TIT ausblenden
            messreihegridView.Columns["DOS"].Visible = false;
            messreihegridView.Columns["TIT"].Visible = false;
            messreihegridView.Columns["DEL"].Visible = true;
           
         
        }

        /// <summary>
        /// The settings are stored only when the parameter dialog ends with OK; otherwise nothing
        /// is saved.
        /// </summary>
        private void iPara_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dlgres;
            parameterXtraForm prmForm = new parameterXtraForm();
            dlgres = prmForm.ShowDialog(this);
            if (dlgres == System.Windows.Forms.DialogResult.OK)
            {
                
                SaveParameter();
            }
        }

        #region Gerätefunktion
        /// <summary>
        /// Toggles the device link. When connected, it disconnects and disables the live-reading
        /// controls. Otherwise it probes the port with GerätPrüfen; on success it reads the
        /// calibration and operating-time values, on failure it shows an error and opens the
        /// settings dialog.
        /// </summary>
        private void iConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Keine Verbindung zu Gerät möglich.\r\nBitte Einstellungen prüfen.
            string text1 = "";
            //Calibrierzeit überschritten.\r\nBitte neu Calibrieren.
            string text2 = "";
            string caption = "";
            if (Program.sprache == "DE")
            {
                text1 = "Verbindung zu Gerät nicht möglich.\r\nBitte Einstellungen prüfen.";
                text2 = "Calibrierzeit überschritten.\r\nBitte neu Calibrieren.";
                caption = "Hinweis";
            }
            if (Program.sprache == "EN")
            {
                text1 = "Can not connect to device.\r\nPlease check the settings.";
                text2 = "Calibration Time exceeded.\r\nPlease re-calibrate.";
                caption = "Note";
            }

            if (connected)
            {
                // Disconnecting only changes flags and controls here; no command is sent to the
                // device.
                connected = false;
                kontlesentimer.Enabled = false;
                bKontlesen = false;
                iStatus.Enabled = false;
                pbKont.Enabled = false;
                pbAuslesen.Enabled = false;

                //Variablen
                bCalibrationfirst = true;

                SetzeSprache();
                
            }
            else
            {
                // GerätPrüfen sets connected to true only if the device answered with at least one
                // line.
                GerätPrüfen();
                bCalibrationfirst = true;
                if (connected)
                {
                    
                    // Cleared before the reads below, so the prompt further down appears only if
                    // one of those calls sets bCalibration again.
                    bCalibration = false;

                    iStatus.Enabled = true;
                    // These calls run one after another. Each opens and closes its own port and
                    // clears bTitrex at the end, so the next call is not skipped as busy.
                    GerätCALlesen();
                    GerätBetriebSeklesen();
                    GerätCALSekschreiben();
                    GerätCALSeklesen();

                    SetzeSprache();

                    if (bCalibration && bCalibrationfirst)
                    {
                        // The calibration timer is paused during the message and the calibration,
                        // so it cannot fire in between, and it is restarted afterwards.
                        caltimer.Enabled = false;
                        MessageBox.Show(text2, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        Calibrieren();
                        caltimer.Enabled = true;
                    }

                }
                else
                {
                    MessageBox.Show(text1, caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);


                    DialogResult dlgres;
                    parameterXtraForm prmForm = new parameterXtraForm();
                    // After a failed connect the settings dialog opens directly, so port values
                    // can be corrected and saved before the next try.
                    dlgres = prmForm.ShowDialog(this);
                    if (dlgres == System.Windows.Forms.DialogResult.OK)
                    {

                        SaveParameter();
                    }

                }
            }



        }

        /// <summary>
        /// Reading from the device is done entirely by GerätAusslesenExcel.
        /// </summary>
        private void iRead_ItemClick(object sender, ItemClickEventArgs e)
        {
            GerätAuslesenExcel();
        }

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            string text1 = "";
            string text2 = "";
            string text3 = "";

            if (Program.sprache == "DE")
            {
                text3 = "Hinweis";
                text1 = "Soll der Titrex-Speicher gelöscht werden?";
                text2 = "Soll der Titrex-Speicher tätsächlich gelöscht werden?\r\nDies kann nicht mehr rückgängig gemacht werden.\r\nAlle Daten auf der Titrex gehen verloren.";
            }
            if (Program.sprache == "EN")
            {
                text3 = "Note";
                text1 = "Should the Titrex memory be deleted?";
                text2 = "Should the Titrex memory be deleted?\r\nThis can not be undone.\r\nAll data on the Titrex are lost.";
            }


          
            // Both prompts default to No (Button2), and the device is cleared only after two Yes
            // answers.
            DialogResult dialogResult1 = MessageBox.Show(text1, text3, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dialogResult1 == DialogResult.Yes)                
            {
                DialogResult dialogResult2 = MessageBox.Show(text2, text3, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dialogResult2 == DialogResult.Yes)
                {


                    GerätLöschen();
                }
            }
            
        }

        /// <summary>
        /// connected and the status button are reset even if the switch-off command could not be
        /// sent, because GerätAusschalten only reports errors in the status line.
        /// </summary>
        private void iOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            GerätAusschalten();
            connected = false;
            iStatus.Enabled = false;

            SetzeSprache();
        }

        private void iCal_ItemClick(object sender, ItemClickEventArgs e)
        {
            Calibrieren();
        }
        #endregion


        private void iGerman_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chosen language is stored in Program.sprache, which every handler reads when
            // building its messages. SetzeSprache then reapplies the UI texts at once.
            Program.sprache = "DE";
            SetzeSprache();
        }

        private void iEnglish_ItemClick(object sender, ItemClickEventArgs e)
        {
            Program.sprache = "EN";
            SetzeSprache();
        }


    #region Funktionen
        /// <summary>
        /// Tests the connection by sending the P command and collecting the reply. connected
        /// becomes true only if any reply line arrives; a port or setting error sets it to false.
        /// </summary>
        private void GerätPrüfen()
        {
            // bWeiter ends the read loop at the first failed ReadLine, normally a timeout once the
            // device stops sending.
            bool bWeiter = true;
            string cmd = "";
            string lineread = "";
            string text = "";


            // bTitrex marks a port operation in progress. While it is set, this call does nothing
            // and leaves connected as it was.
            if (!bTitrex)
            {
                bTitrex = true;

                SetzeStatus("");

                try
                {
                    _serialPort = new SerialPort();
                    // The port settings come as strings from Program. The enum values must be
                    // names or numbers that Enum.Parse accepts, otherwise the outer catch reports
                    // the error.
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);
                
                    _serialPort.Open();

                    // The # in the command is replaced by the character ConvertHex returns for
                    // "1B".
                    cmd = "P#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    // WriteLine appends the port's NewLine after the explicit "\r\n", so both are
                    // sent.
                    _serialPort.WriteLine(cmd + "\r\n");

                    text = "";

                    // Reads line by line until a read throws. The loop therefore always waits at
                    // least one ReadTimeout after the last line, and any exception, not only a
                    // timeout, ends it.
                    while (bWeiter)
                    {
                        try
                        {
                            lineread = _serialPort.ReadLine();

                            // Each line is prefixed with "\r\n", so even a single empty reply line
                            // makes text non-empty and counts as an answer.
                            text = text + "\r\n" + lineread;
                        }
                        catch
                        {
                            bWeiter = false;
                        }
                    }

                    _serialPort.Close();
                    _serialPort = null;

                    if (text != "")
                    {
                        connected = true;

                    }
                    else
                    {
                        connected = false;
                        
                    }

                    // Cleared on both the success and the error path, so later port calls are not
                    // blocked.
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    // The close is wrapped because _serialPort may not be open, and any error it
                    // raises is ignored so that cleanup always finishes.
                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    connected = false;
                 
                    bTitrex = false;

                }
            }
        }

        
        
        #region Gerätefunktionen
        /// <summary>
        /// Sends the same P command as GerätPrüfen but parses the collected reply into dosvalue and
        /// titvalue with GetDOS and GetTIT. On a port error both keep their previous values.
        /// </summary>
        private void GerätLesen()
        {
            bool bWeiter = true;
            string cmd = "";
            string lineread = "";
            string text = "";

            if (!bTitrex)
            {
                bTitrex = true;
                SetzeStatus("");

                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);
                

                    _serialPort.Open();

                    cmd = "P#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");

                    text = "";

                    while (bWeiter)
                    {
                        try
                        {
                            lineread = _serialPort.ReadLine();

                            text = text + "\r\n" + lineread;
                        }
                        catch
                        {
                            bWeiter = false;
                        }
                    }

                    _serialPort.Close();
                    _serialPort = null;


                    // Parsing runs only after the port is closed, on the whole text gathered by
                    // the loop.
                    dosvalue = GetDOS(text);
                    titvalue = GetTIT(text);


                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    
                    bTitrex = false;
                }
            }
        }

        /// <summary>
        /// Sends the O command and closes the port at once without waiting for a reply; errors only
        /// appear in the status line.
        /// </summary>
        private void GerätAusschalten()
        {
            string cmd = "";
            SetzeStatus("");

            // Unlike GerätPrüfen, the status line is cleared even when the call is skipped because
            // bTitrex is set.
            if (!bTitrex)
            {
                bTitrex = true;

                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);
                
                    _serialPort.Open();

                    cmd = "O#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");

                   


                    _serialPort.Close();
                    _serialPort = null;
                    
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    bTitrex = false;
                   
                }
            }
        }

        /// <summary>
        /// Sends the NY command without reading a reply. The handlers call it only after two
        /// confirmations, and here errors are reported only through SetzeStatus.
        /// </summary>
        private void GerätLöschen()
        {
            string cmd = "";
            SetzeStatus("");

            if (!bTitrex)
            {
                bTitrex = true;

                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);
                
                    _serialPort.Open();

                    cmd = "NY#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");


                    _serialPort.Close();
                    _serialPort = null;
                   
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    bTitrex = false;
                }
            }
        }
        /// <summary>
        /// Sends the G command, collects the reply until a read fails, and stores the value that
        /// GetSEK extracts in Program.bsekvalue.
        /// </summary>
        private void GerätBetriebSeklesen()
        {
            bool bWeiter = true;
            string cmd = "";
            string lineread = "";
            string text = "";
            SetzeStatus("");

            if (!bTitrex)
            {
                bTitrex = true;
                // Cleared before the port is opened, so after any failure Program.bsekvalue is ""
                // and no stale value remains.
                Program.bsekvalue = "";
                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);


                    _serialPort.Open();

                    cmd = "G#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");

                    text = "";

                    while (bWeiter)
                    {
                        try
                        {
                            lineread = _serialPort.ReadLine();

                            text = text + "\r\n" + lineread;
                        }
                        catch
                        {
                            bWeiter = false;
                        }
                    }

                    _serialPort.Close();
                    _serialPort = null;

                    Program.bsekvalue = GetSEK(text);

                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;

                    bTitrex = false;
                }
            }
        }
        
        /// <summary>
        /// Sends the HY command and closes the port without reading an answer; the result is not
        /// checked.
        /// </summary>
        private void GerätBetriebSekNullen()
        {
            string cmd = "";
            SetzeStatus("");

            if (!bTitrex)
            {
                bTitrex = true;

                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);
               

                    _serialPort.Open();

                    cmd = "HY#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");

                  

                    _serialPort.Close();
                    _serialPort = null;
                   
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    bTitrex = false;
                }
            }
        }

        /// <summary>
        /// Same read pattern as GerätBetriebSeklesen, but with the J command, and the GetSEK result
        /// goes to Program.calsekvalue.
        /// </summary>
        private void GerätCALSeklesen()
        {
            bool bWeiter = true;
            string cmd = "";
            string lineread = "";
            string text = "";
            SetzeStatus("");

            if (!bTitrex)
            {
                bTitrex = true;
                // Emptied first, so a failed read leaves "" rather than the previous calibration
                // value.
                Program.calsekvalue = "";
                try
                {
                    _serialPort = new SerialPort();
                    _serialPort.PortName = Program.comport;
                    _serialPort.BaudRate = Convert.ToInt32(Program.baudrate);
                    _serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), Program.paritaet);
                    _serialPort.DataBits = Convert.ToInt32(Program.databit);
                    _serialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), Program.stopbit);
                    _serialPort.Handshake = (Handshake)Enum.Parse(typeof(Handshake), Program.handshake);
                    _serialPort.DtrEnable = true;
                    _serialPort.RtsEnable = true;
                    _serialPort.ReadTimeout = Convert.ToInt32(Program.readtimeout);
                    _serialPort.WriteTimeout = Convert.ToInt32(Program.writetimeout);


                    _serialPort.Open();

                    cmd = "J#";
                    cmd = cmd.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(cmd + "\r\n");

                    text = "";

                    while (bWeiter)
                    {
                        try
                        {
                            lineread = _serialPort.ReadLine();

                            text = text + "\r\n" + lineread;
                        }
                        catch
                        {
                            bWeiter = false;
                        }
                    }

                    _serialPort.Close();
                    _serialPort = null;

                    // GetSEK gets the whole reply, with every line prefixed by "\r\n", and
                    // extracts the value from it.
                    Program.calsekvalue = GetSEK(text);


                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);


                    try
                    {
                        _serialPort.Close();
                    }
                    catch { }
                    _serialPort = null;
                    bTitrex = false;
                }
            }
        }

        #endregion


        #endregion


    }
}
