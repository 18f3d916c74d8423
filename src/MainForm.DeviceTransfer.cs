/*
 * Exchanges calibration values and stored measurement memory with an instrument over a serial
 * port. Each transfer method checks and sets the shared bTitrex flag so a second transfer cannot
 * start while one is running. It then builds a fresh SerialPort from the settings held on Program,
 * writes a one-letter command ending in the text ConvertHex gives for "1B", reads the reply, and
 * closes and drops the port. Write commands read a single reply line, while read commands keep
 * reading lines until a read fails and treat that as the end of the data. Memory dumps are parsed
 * into DataTables of TIT and DOS values, which are either exported to a spreadsheet opened in
 * Excel or filtered into tablenew, and every error message goes to the status bar through
 * SetzeStatus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.IO.Ports;

namespace Quaratra
{
    public partial class MainForm :  RibbonForm
    {
        /// <summary>
        /// Sends the "K" command with Program.calvaluetime. Unlike the read methods, it uses fixed
        /// 2000 ms timeouts instead of the configured ones.
        /// </summary>
        private void GerätCALSekschreiben()
        {
            string txreceived = "";
            string calvalueDOStrennen = "";

            SetzeStatus("");
            // A call that finds bTitrex already set does nothing beyond clearing the status text.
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
                    _serialPort.ReadTimeout = Convert.ToInt32("2000");
                    _serialPort.WriteTimeout = Convert.ToInt32("2000");

                    // Dots are stripped before sending, so a value of "12.30" is sent as "K1230"
                    // followed by the terminator.
                    calvalueDOStrennen = Program.calvaluetime.Replace(".", "");

                    _serialPort.Open();
                    txreceived = "K" + calvalueDOStrennen + "#";
                    // The '#' placeholder is swapped for the terminator text. WriteLine then
                    // appends SerialPort.NewLine after the explicit "\r\n".
                    txreceived = txreceived.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(txreceived + "\r\n");
                    // The reply is read only to wait for the device and is not used. If no line
                    // arrives within 2000 ms, ReadLine throws and the catch reports the error.
                    txreceived = _serialPort.ReadLine();
                    _serialPort.Close();
                    _serialPort = null;
                    // The flag is cleared only after the port is closed and released, so the next
                    // transfer opens a new port.
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);
                    // Close can fail, for example when Open never succeeded. The empty catch
                    // ignores that so the flag is still cleared below.
                    try
                    {
                        _serialPort.Close();
                    }
                    catch
                    {
                    }
                    _serialPort = null;
                    // Clearing bTitrex on failure keeps one failed transfer from blocking every
                    // later one.
                    bTitrex = false;
                }
            }
        }

        /// <summary>
        /// Reads the calibration value with the "E" command and the configured timeouts.
        /// </summary>
        private void GerätCALlesen()
        {
            bool readvalue=true;
            string txreceived = "";
            string txreceived1 = "";
            string txall = "";

            SetzeStatus("");
            if (!bTitrex)
            {
                bTitrex = true;
                // Program.calvalue is emptied first, so it stays empty if anything fails before
                // GetDOS runs.
                Program.calvalue = "";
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
                    txreceived = "E#";
                    txreceived = txreceived.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(txreceived + "\r\n");
                    txall = "";
                    // The loop checks no end marker. It reads until ReadLine throws, normally at
                    // ReadTimeout, so every read ends with at least one full timeout wait. Any
                    // exception inside ends the loop silently.
                    while (readvalue)
                    {
                        try
                        {
                            txreceived1 = _serialPort.ReadLine();
                            // Each line is prefixed with "\r\n", so txall starts with a line break
                            // when any data arrived.
                            txall = txall + "\r\n" + txreceived1;
                        }
                        catch
                        {
                            readvalue = false;
                        }
                    }
                    _serialPort.Close();
                    _serialPort = null;
                    // GetDOS receives the whole joined reply and produces the value stored in
                    // Program.calvalue.
                    Program.calvalue = GetDOS(txall);
                    bTitrex = false;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);
                    try
                    {
                        _serialPort.Close();
                    }
                    catch
                    {
                    }
                    _serialPort = null;
                    bTitrex = false;
                }
            }
        }


        /// <summary>
        /// Writes Program.calvalue to the device with the "F" command, following the same sequence
        /// as the "K" write, including dot removal and fixed 2000 ms timeouts.
        /// </summary>
        private void GerätCALschreiben()
        {
            string txreceived = "";
            string calvalueDOStrennen = "";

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
                    _serialPort.ReadTimeout = Convert.ToInt32("2000");
                    _serialPort.WriteTimeout = Convert.ToInt32("2000");

                    calvalueDOStrennen = Program.calvalue.Replace(".", "");

                    _serialPort.Open();
                    txreceived = "F" + calvalueDOStrennen + "#";
                    txreceived = txreceived.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(txreceived + "\r\n");
                    // The single reply line is read and discarded. A missing reply surfaces as a
                    // timeout message in the status bar.
                    txreceived = _serialPort.ReadLine();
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
                    catch
                    {
                    }
                    _serialPort = null;
                    bTitrex = false;
                }
            }
       }


        /// <summary>
        /// Reads the device memory with "M", fills titrextable, shows it in titrexgridControl,
        /// exports it to a spreadsheet file and opens that file in Excel.
        /// </summary>
        private void GerätAuslesenExcel()
        {
            bool readvalue = true;
            string txreceived = "";
            string txreceived1 = "";
            string txall = "";

            // The table is rebuilt on every call, even when the busy flag skips the transfer.
            titrextable = new DataTable("TitrexTable");
            titrextable.Columns.Add("ID", typeof(Int32));
            titrextable.Columns.Add("DOS", typeof(double));
            titrextable.Columns.Add("TIT", typeof(double));

            SetzeStatus("");
            if (!bTitrex)
            {
                // The wait cursor is reset on both the success path and the error path.
                Cursor.Current = Cursors.WaitCursor;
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
                    txreceived = "M#";
                    txreceived = txreceived.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(txreceived + "\r\n");
                    txall = "";
                    while (readvalue)
                    {
                        try
                        {
                            txreceived1 = _serialPort.ReadLine();
                            // A fresh port splits lines at "\n", so each line keeps any "\r" the
                            // device sends before it. The reformatting below relies on that "\r"
                            // as the row separator.
                            txall = txall + "\n" + txreceived1;
                        }
                        catch
                        {
                            readvalue = false;
                        }
                    }
                    _serialPort.Close();
                    _serialPort = null;
                    // The flag is cleared before parsing, so a parse error reaches the catch with
                    // _serialPort already null, and the empty catch absorbs the failing Close.
                    bTitrex = false;

                    // Worked example: "\nmMEM 01\r\n1234 0567\r" becomes "mMEM 01;1234 0567;"
                    // after these two steps, then "mMEM 01;1234 0567" after the trim.
                    txall = txall.Replace("\n", "");
                    txall = txall.Replace("\r", ";");
                    // Removes the trailing ';' before splitting. If nothing arrived, txall is
                    // empty, the header check below throws, and the outer catch shows the message
                    // in the status bar.
                    txall = txall.TrimEnd(';');

                    double dos;
                    double tit;
                    String[] collines = txall.Split(';');
                    int i = 0;
                    foreach (string collin in collines)
                    {
                        // Lines starting with "mMEM " are skipped as headers. Any other line
                        // shorter than five characters, or without a second space-separated field,
                        // throws here or below, and the catch ends the import before the grid is
                        // bound.
                        if (collin.Substring(0, 5) == "mMEM ") continue;
                        String[] row = collin.Split(' ');
                        // Both fields are hundredths and the first field is TIT, so "1234 0567"
                        // gives tit 12.34 and dos 5.67.
                        dos = Convert.ToDouble(row[1]) / 100;
                        tit = Convert.ToDouble(row[0]) / 100;
                        // ID counts only data rows, starting at 0, so skipped header lines leave
                        // no gaps.
                        titrextable.Rows.Add(i, dos, tit);
                        i++;
                    }

                    // The data source is set to null first so the grid releases the previous table
                    // before the new one is bound.
                    titrexgridControl.DataSource = null;
                    titrexgridControl.DataSource = titrextable;
                    // Setting the focused row to the invalid handle leaves no row focused after
                    // binding.
                    this.titrexgridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;

                    string type = "xlsx";

                    // dateiordner is joined without a separator, so it must end with one. The
                    // extension is then swapped: "temptitrexspeicher.xls" becomes
                    // "temptitrexspeicher.xlsx", overwritten on each run.
                    string filePath = dateiordner + "temptitrexspeicher.xls";
                    // Everything after the last '.' is cut and replaced by type, so
                    // "temptitrexspeicher.xls" becomes "temptitrexspeicher.xlsx".
                    filePath = filePath.Remove(filePath.LastIndexOf('.') + 1);
                    filePath += type;


                    this.titrexgridView.OptionsSelection.MultiSelect = true;
                    // SelectAll selects every row only when MultiSelect is on, which is why it is
                    // enabled first.
                    this.titrexgridView.SelectAll();

                    // type is fixed to "xlsx" above, so only the ExportToXlsx branch runs.
                    if (type == "xls")
                    {
                        titrexgridControl.ExportToXls(filePath);
                    }
                    else
                    {
                        titrexgridControl.ExportToXlsx(filePath);
                    }
                    // The path is wrapped in quotes so folders with spaces reach Excel as one
                    // argument. Process.Start returns without waiting for Excel to close.
                    System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("Excel.exe", String.Format("/r \"{0}\"", filePath));
                    System.Diagnostics.Process.Start(psi);

                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);
                    try
                    {
                        _serialPort.Close();
                    }
                    catch
                    {
                    }
                    _serialPort = null;
                    bTitrex = false;
                    Cursor.Current = Cursors.Default;
 
                }
            }
        }

        /// <summary>
        /// Reads the device memory with "M" into tablenew. Depending on rbTIT and rbDOS, it keeps
        /// only readings whose TIT or DOS text differs from the previously added one.
        /// </summary>
        private void GerätAuslesen()
        {
            bool readvalue = true;
            string txreceived = "";
            string txreceived1 = "";
            string txall = "";

            // Each added row gets DEL "X", a running ID, X set to the selected value, Y and BEM
            // null, and DOS and TIT both filled. The table is built here but not bound to any
            // grid.
            tablenew = new DataTable("TITTable");
            tablenew.Columns.Add("DEL", typeof(string));
            tablenew.Columns.Add("ID", typeof(double));
            tablenew.Columns.Add("X", typeof(double));
            tablenew.Columns.Add("Y", typeof(double));
            tablenew.Columns.Add("TIME", typeof(DateTime));
            tablenew.Columns.Add("BEM", typeof(string));
            tablenew.Columns.Add("DOS", typeof(double));
            tablenew.Columns.Add("TIT", typeof(double));

            SetzeStatus("");
            if (!bTitrex)
            {
                Cursor.Current = Cursors.WaitCursor;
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
                    txreceived = "M#";
                    txreceived = txreceived.Replace("#", ConvertHex("1B"));
                    _serialPort.WriteLine(txreceived + "\r\n");
                    txall = "";
                    while (readvalue)
                    {
                        try
                        {
                            txreceived1 = _serialPort.ReadLine();
                            txall = txall + "\n" + txreceived1;
                        }
                        catch
                        {
                            readvalue = false;
                        }
                    }
                    _serialPort.Close();
                    _serialPort = null;
                    bTitrex = false;
                    // messagelesen keeps the raw reply text before it is reformatted into
                    // ';'-separated rows.
                    messagelesen = txall;
                    txall = txall.Replace("\n", "");
                    txall = txall.Replace("\r", ";");
                    txall = txall.TrimEnd(';');

                    double dos;
                    double tit;
                    string oldDOS;
                    string oldTIT;
                    String[] collines = txall.Split(';');
                    int i = 0;
                    oldTIT = "";
                    oldDOS = "";
                    foreach (string collin in collines)
                    {
                        // As in the Excel import, lines starting with "mMEM " are treated as
                        // headers. Any other line must hold at least two space-separated numbers,
                        // or the catch aborts the whole read.
                        if (collin.Substring(0, 5) == "mMEM ") continue;
                        String[] row = collin.Split(' ');
                        dos = Convert.ToDouble(row[1]) / 100;
                        tit = Convert.ToDouble(row[0]) / 100;
                        // In TIT mode, the lines "100 50", "100 60" and "120 60" add two rows,
                        // with X values 1.00 and 1.20. The comparison is on the raw text, so "100"
                        // and "0100" count as different readings.
                        if (this.rbTIT.Checked)
                        {
                            if (oldTIT != row[0])
                            {
                                if (this.cbUhrzeit.Checked)
                                {
                                    // DateTime.Now is the time of parsing, not of measurement, so
                                    // all rows from one read get nearly the same time.
                                    tablenew.Rows.Add("X", i, tit, null, DateTime.Now, null, dos, tit);
                                }
                                else
                                {
                                    tablenew.Rows.Add("X", i, tit, null, null, null, dos, tit);
                                }
                                oldTIT = row[0];
                                i++;
                            }
                        }
                        // This check is separate from the TIT check. If both options were checked,
                        // one line could add two rows, each with its own ID.
                        if (this.rbDOS.Checked)
                        {
                            if (oldDOS != row[1])
                            {
                                if (this.cbUhrzeit.Checked)
                                {
                                    tablenew.Rows.Add("X", i, dos, null, DateTime.Now, null, dos, tit);
                                }
                                else
                                {
                                    tablenew.Rows.Add("X", i, dos, null, null, null, dos, tit);
                                }
                                oldDOS = row[1];
                                i++;
                            }
                        }
                    }
                    // bEdit is set to false only when the whole read and parse succeed.
                    bEdit = false;
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    SetzeStatus(ex.Message);
                    try
                    {
                        _serialPort.Close();
                    }
                    catch
                    {
                    }
                    _serialPort = null;
                    bTitrex = false;
                    Cursor.Current = Cursors.Default;

                }
            }
        }

        /// <summary>
        /// Shows a message in the siStatus item. The transfer methods pass "" at the start of each
        /// call to clear the previous message.
        /// </summary>
        public void SetzeStatus(string status)
        {
            this.siStatus.Caption = status;
        }

        /// <summary>
        /// Shows text in the siInfo item.
        /// </summary>
        public void SetzeInfo(string info)
        {
            this.siInfo.Caption = info;
        }

        /// <summary>
        /// Closes the editor of the ribbon item currently being edited, through the ribbon's bar
        /// manager.
        /// </summary>
        public void ClearRibbonEditor()
        {
            ribbonControl.Manager.ActiveEditItemLink.CloseEditor();
        }

    }
}
