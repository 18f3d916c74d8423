// Tests of the device functions (parameters, connect, live values, read out, continuous read, memory to
// Excel, clear, switch off, calibrate) against the device stand-in, and of the rules they rest on.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Quaratra;
using Quaratra.Dialoge;
using Xunit;
using static Messreihe.Tests.TestEnvironment;

namespace Messreihe.Tests
{
    public class DeviceTests
    {
        static BarButtonItem Item(MainForm form, string name) => Field<BarButtonItem>(form, name);
        static object Value(MainForm form, string name) => Field<BarEditItem>(form, name).EditValue;
        /// <summary>
        /// Reloads settings.xml from the working folder on every call, so it sees what the program
        /// last wrote. A name with no element under the root throws instead of returning empty.
        /// </summary>
        static string Setting(string name) => new XmlDocument().Also(d => d.Load("settings.xml")).DocumentElement[name].InnerText;
        /// <summary>
        /// Invokes the form's handler named after the timer plus _Tick with a null sender, standing
        /// in for the timers that Show switched off.
        /// </summary>
        static void Tick(MainForm form, string timer) => Call(form, timer + "_Tick", null, EventArgs.Empty);
        /// <summary>
        /// Each cell is cast to double, so a row holding DBNull or another type throws rather than
        /// being skipped.
        /// </summary>
        static double[] Column(MainForm form, string name) => form.table.Rows.Cast<System.Data.DataRow>().Select(r => (double)r[name]).ToArray();

        [Fact]
        public void ParametersShowTheStoredPortAndOnlySaveWritesThem()
        {
            using var device = new Device();
            device.Show();
            // The starting values (null, -1, true) all fail the assertions below, so a dialog
            // handler that never runs cannot pass unnoticed.
            object port = null;
            int listed = -1;
            bool lineSettingsEnabled = true;
            new Ui()
                .Then(f =>
                {
                    var ports = (LookUpEdit)Find(f, "comportlookUpEdit");
                    port = ports.EditValue;
                    // A missing or non-list data source counts as 0 entries.
                    listed = (ports.Properties.DataSource as System.Collections.IList)?.Count ?? 0;
                    lineSettingsEnabled = Find(f, "baudratelookUpEdit").Enabled || Find(f, "paritaetlookUpEdit").Enabled;
                    Find(f, "readtimeouttextEdit").Text = "150";
                    // Cancelling must leave the file alone: the check in Run still expects 200,
                    // not the 150 typed here nor the 100 that Show put into Program.readtimeout.
                    Click(f, "cancelButton");
                })
                .Then(f => { Find(f, "readtimeouttextEdit").Text = "120"; Click(f, "saveButton"); })
                .Run(() => { Item(device.Form, "iPara").PerformClick(); Assert.Equal("200", Setting("readtimeout")); Item(device.Form, "iPara").PerformClick(); });
            // The port shown is the one Show placed in Program.comport, and saving writes it to
            // the file even though only the timeout was edited.
            Assert.Equal(device.Link, port);
            Assert.Equal(System.IO.Ports.SerialPort.GetPortNames().Length, listed);
            Assert.False(lineSettingsEnabled);
            Assert.Equal("120", Setting("readtimeout"));
            Assert.Equal(device.Link, Setting("comport"));
        }

        [Fact]
        public void ConnectShowsTheDeviceValuesAsksForCalibrationAndConnectAgainDisconnects()
        {
            using var device = new Device();
            var form = device.Show();
            // A calibration time of 0 makes the device's calibration count as overdue, which
            // brings up the two dialogs answered next: OK to the warning, Cancel to the
            // calibration form.
            Program.calvaluetime = "0";
            var ui = new Ui().Then(DialogResult.OK).Then(DialogResult.Cancel).Run(() => Item(form, "iConnect").PerformClick());
            Assert.Equal(new[] { "Calibrierzeit überschritten.\r\nBitte neu Calibrieren.", "Calibrier-Werte schreiben" }, ui.Shown);
            Assert.True(form.connected);
            Assert.True(Item(form, "iStatus").Enabled);
            Assert.Equal("50.00", Value(form, "calvaluebarEditItem"));
            Assert.Equal("0 Std. 0 Min.", Value(form, "bsekvaluebarEditItem"));
            // The disabled appearance is checked because the item is shown disabled, and setting
            // its BackColor also switches UseBackColor on.
            var exceeded = Field<BarEditItem>(form, "calsekvaluebarEditItem").Edit.AppearanceDisabled;
            Assert.True(exceeded.Options.UseBackColor);
            Assert.Equal(Color.FromArgb(253, 148, 155), exceeded.BackColor);

            Item(form, "iConnect").PerformClick();
            Assert.False(form.connected);
            Assert.False(Item(form, "iStatus").Enabled);
            Assert.Equal("", Value(form, "calvaluebarEditItem"));

            // A path in the temporary folder that nothing creates, so opening the port fails. The
            // error message is then followed by the parameters dialog, which is cancelled.
            Program.comport = Path.Combine(device.Dir, "none");
            ui = new Ui().Then(DialogResult.OK).Then(DialogResult.Cancel).Run(() => Item(form, "iConnect").PerformClick());
            Assert.Equal(new[] { "Verbindung zu Gerät nicht möglich.\r\nBitte Einstellungen prüfen.", "Geräte-Parameter" }, ui.Shown);
            Assert.False(form.connected);

            // A setting that does not parse fails the same way, and once it is mended the device connects.
            Program.comport = device.Link;
            Program.readtimeout = "2oo";
            // Saving a timeout of 100 in the parameters dialog is what the next connect click
            // relies on to succeed.
            ui = new Ui().Then(DialogResult.OK).Then(f => { Find(f, "readtimeouttextEdit").Text = "100"; Click(f, "saveButton"); })
                .Run(() => Item(form, "iConnect").PerformClick());
            // Only the second dialog's title is compared. The first is the connection error.
            Assert.Equal("Geräte-Parameter", ui.Shown[1]);
            new Ui().Then(DialogResult.OK).Then(DialogResult.Cancel).Run(() => Item(form, "iConnect").PerformClick());
            Assert.True(form.connected);
        }

        [Fact]
        public void LiveDisplayShowsTheCurrentReadingWhileConnected()
        {
            using var device = new Device("1234 0456\n");
            // Connect leaves the timers off, so the live display changes only on the explicit
            // ticks below.
            var form = device.Connect();
            Tick(form, "mainformtimer");
            // The reply digits are hundredths: 1234 shows as 12.34 and 0456 as 04.56. Trim allows
            // for padding in the text box.
            Assert.Equal("12.34", Field<TextEdit>(form, "tittextEdit").Text.Trim());
            Assert.Equal("04.56", Field<TextEdit>(form, "dostextEdit").Text.Trim());
            Item(form, "iConnect").PerformClick();
            Tick(form, "mainformtimer");
            Assert.Equal("--.--", Field<TextEdit>(form, "tittextEdit").Text.Trim());
        }

        [Fact]
        public void ReadOutTurnsTheMemoryIntoTheSeriesAndAsksBeforeOverwritingIt()
        {
            // The five readings in TIT/DOS hundredths give (0,0), (0,0), (1.5,2.1), (1.5,2.15) and
            // (3.2,4.8). The second and fourth repeat the TIT before them and are dropped, leaving
            // three rows.
            using var device = new Device("0000 0000\n0000 0000\n0150 0210\n0150 0215\n0320 0480\n");
            var form = device.Connect();
            Click(form, "pbAuslesen");
            // TIT series: a reading whose TIT repeats the one before adds no row.
            Assert.Equal(new[] { 0, 1.5, 3.2 }, Column(form, "X"));
            Assert.Equal(new[] { 0, 2.1, 4.8 }, Column(form, "DOS"));
            // Three rows make the range track bar run from 0 to 2.
            Assert.Equal(2, Field<RangeTrackBarControl>(form, "rangeTrackBarControl").Properties.Maximum);

            File.WriteAllText(device.Memory, "0100 0100\n");
            // The memory now differs from the series, so two questions come: Yes to the mismatch
            // notice, then No to saving first. The series is then replaced by the single reading
            // 0100.
            var ui = new Ui().Then(DialogResult.Yes).Then(DialogResult.No).Run(() => Click(form, "pbAuslesen"));
            Assert.StartsWith("Bestehende Werte entsprechen nicht mehr den Daten aus dem Gerät.", ui.Shown[0]);
            Assert.Equal("Sollen die bestehenden Werte vorher gespeichert werden?", ui.Shown[1]);
            Assert.Equal(new[] { 1.0 }, Column(form, "X"));
        }

        [Fact]
        public void ContinuousReadAddsNewReadingsEveryNSecondsUntilStopped()
        {
            using var device = new Device("0100 0100\n");
            var form = device.Connect();
            var seconds = Field<TextEdit>(form, "kontlesentimertextEdit");
            var timer = Field<Timer>(form, "kontlesentimer");
            // Entering 0 is not kept. The field falls back to 10 seconds.
            seconds.Text = "0";
            Assert.Equal("10", seconds.Text);
            seconds.Text = "40";
            Click(form, "pbKont");
            Assert.True(timer.Enabled);
            // The 40 seconds typed become a timer interval of 40 000 ms.
            Assert.Equal(40000, timer.Interval);
            // Starting continuous read reads once at once, giving the first row before any tick.
            Assert.Equal(new[] { 1.0 }, Column(form, "X"));
            // A reading appended to the memory file is picked up by the next tick as a second row.
            File.AppendAllText(device.Memory, "0200 0200\n");
            Tick(form, "kontlesentimer");
            Assert.Equal(new[] { 1.0, 2.0 }, Column(form, "X"));
            Click(form, "pbKont");
            Assert.False(timer.Enabled);
            Assert.False(MainForm.bKontlesen);
        }

        [Fact]
        public void MemoryToExcelReadsTheMemoryForTheTemporaryWorkbook()
        {
            using var device = new Device("0123 0456\n0124 0457\n");
            var form = device.Connect();
            string log = Path.Combine(device.Dir, "excel.log");
            // The variable is process-wide, so it is cleared right after the click to keep other
            // tests from writing to this log.
            Environment.SetEnvironmentVariable("EXCEL_STANDIN_LOG", log);
            Item(form, "iRead").PerformClick();
            Environment.SetEnvironmentVariable("EXCEL_STANDIN_LOG", null);
            var rows = form.titrextable.Rows.Cast<System.Data.DataRow>();
            // Both readings are kept in titrextable, with 0456/0457 as DOS and 0123/0124 as TIT,
            // in hundredths.
            Assert.Equal(new[] { 4.56, 4.57 }, rows.Select(r => (double)r["DOS"]));
            Assert.Equal(new[] { 1.23, 1.24 }, rows.Select(r => (double)r["TIT"]));
            // Writing the workbook is the grid's export: Excel opens the temporary workbook read-only,
            // or the status bar says why the export failed.
            Assert.True(Field<BarStaticItem>(form, "siStatus").Caption != ""
                || Device.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("speicher.xlsx (read-only)")));
        }

        [Fact]
        public void ClearMemoryAsksTwiceThenEmptiesTheMemory()
        {
            using var device = new Device("0100 0100\n");
            var form = device.Connect();
            // Both questions are answered Yes; a No to either would leave the memory as it is.
            var ui = new Ui().Then(DialogResult.Yes).Then(DialogResult.Yes).Run(() => Item(form, "iDelete").PerformClick());
            Assert.Equal(2, ui.Shown.Count);
            Assert.EndsWith("-Speicher gelöscht werden?", ui.Shown[0]);
            Assert.True(Device.WaitFor(() => File.ReadAllText(device.Memory) == ""));
        }

        [Fact]
        public void SwitchOffLeavesTheDeviceSilentAndTheProgramDisconnected()
        {
            using var device = new Device();
            var form = device.Connect();
            Item(form, "iOff").PerformClick();
            Assert.False(form.connected);
            Assert.False(Item(form, "iStatus").Enabled);
            // Calls the device check by name after switching off. The program must still report no
            // connection, meaning the device no longer answers.
            Call(form, "GerätPrüfen");
            Assert.False(form.connected);
        }

        [Fact]
        public void CalibrateWritesTheValueAndTimeAndTheTimerShowsTheRemainingTime()
        {
            using var device = new Device();
            var form = device.Connect();
            string shownValue = null, shownHours = null;
            new Ui().Then(f =>
            {
                shownValue = Find(f, "calvaluetextEdit").Text;
                shownHours = Find(f, "caltimetextEdit").Text;
                Find(f, "calvaluetextEdit").Text = "45,00";
                Find(f, "caltimetextEdit").Text = "2";
                Click(f, "saveButton");
            }).Run(() => Item(form, "iCal").PerformClick());
            // The dialog opens with the device's 50.00 shown as 50, and with 100 hours.
            Assert.Equal("50", shownValue);
            Assert.Equal("100", shownHours);
            Assert.Equal("45.00", Program.calvalue);        // read back from the device
            // Two hours typed give 2 × 3600 = 7200 seconds.
            Assert.Equal("7200", Program.calsekvalue);      // the device's calibration seconds
            Assert.Equal("7200", Setting("calvaluetime"));
            Assert.Equal("45.00", Value(form, "calvaluebarEditItem"));
            Tick(form, "caltimer");
            // One tick shows the time left. Either form is allowed because a second may pass
            // between writing 7200 and the tick, leaving 7199 s, which is 1 h 59 min.
            Assert.Matches(@"^(2 Std\. 0|1 Std\. 59) Min\.$", (string)Value(form, "calsekvaluebarEditItem"));
        }
    }

    public class DeviceRuleTests
    {
        [Fact]
        public void RepliesGiveHundredthsAndSeconds()
        {
            var form = ShowMainForm();
            // The first four digits are the TIT in hundredths and the second field is the DOS.
            // 0005 keeps its leading zeros as 00.05, and a three-digit 123 after the eCAL tag is
            // padded to 01.23.
            Assert.Equal("12.34", form.GetTIT("\r\n1234 0456\r"));
            Assert.Equal("04.56", form.GetDOS("\r\n1234 0456\r"));
            Assert.Equal("00.05", form.GetTIT("\r\n0005 0000\r"));
            Assert.Equal("01.23", form.GetDOS("\r\neCAL 123\r"));
            Assert.Equal("3600", form.GetSEK("\r\ngSEK 3600\r"));
            Assert.Equal("", form.GetSEK(""));
            form.Dispose();
        }

        [Fact]
        public void HoursAndRemainingCalibrationTime()
        {
            var form = ShowMainForm();
            // 5400 s is 1 hour with 1800 s left over, which is 30 minutes. An empty value reads as
            // 0.
            Assert.Equal("1 Std. 30 Min.", form.GetSTD("5400"));
            Assert.Equal("0 Std. 0 Min.", form.GetSTD(""));
            // The first argument less the second gives the time left: 7199 − 0 = 7199 s, or 1 h 59
            // min with the odd seconds dropped, and the calibration flag stays false.
            Assert.Equal("1 Std. 59 Min.", form.GetSTDRest("7199", "0"));
            Assert.False(MainForm.bCalibration);
            // 3600 − 5400 = −1800: an overrun shows as its size, 30 minutes, and sets the
            // calibration flag. A remainder of exactly 0 sets it as well.
            Assert.Equal("0 Std. 30 Min.", form.GetSTDRest("3600", "5400"));
            Assert.True(MainForm.bCalibration);
            Assert.Equal("0 Std. 0 Min.", form.GetSTDRest("3600", "3600"));
            Assert.True(MainForm.bCalibration);
            form.Dispose();
        }

        [Fact]
        public void CalibrationValueMustLieFrom40To60()
        {
            ResetSettings();
            // The German culture makes the decimal comma in 60,01 and 40,00 parse as a decimal
            // separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Program.calvalue = "50.00";
            DialogResult result = DialogResult.None;
            string afterEmptyTime = null, shownAgain = null;
            var ui = new Ui()
                .Then(f =>
                {
                    // Both an empty value and 60,01 are refused with the range message, each
                    // answered by one of the OK handlers below. 40,00 is accepted, so 40 is an
                    // allowed bound.
                    Find(f, "calvaluetextEdit").Text = "";
                    Click(f, "saveButton");
                    Find(f, "calvaluetextEdit").Text = "60,01";
                    Click(f, "saveButton");
                    Find(f, "calvaluetextEdit").Text = "40,00";
                    Find(f, "caltimetextEdit").Text = "";
                    Click(f, "saveButton");
                    // An empty calibration time gives no message yet saves nothing, so the value
                    // is still 50.00 here.
                    afterEmptyTime = Program.calvalue;
                    Find(f, "caltimetextEdit").Text = "2";
                    Click(f, "saveButton");
                })
                .Then(DialogResult.OK)
                .Then(DialogResult.OK)
                .Run(() => result = new calvalueXtraForm().ShowDialog());
            // The first entry is the calibration dialog's own title, followed by the two range
            // messages raised from inside its handler.
            Assert.Equal(new[] { "Calibrier-Werte schreiben", "Der CAL-Wert muss zwischen 40 und 60 liegen.", "Der CAL-Wert muss zwischen 40 und 60 liegen." }, ui.Shown);
            Assert.Equal("50.00", afterEmptyTime);
            Assert.Equal(DialogResult.OK, result);
            // The value is stored as typed, decimal comma included.
            Assert.Equal("40,00", Program.calvalue);
            // The saved value, with its decimal comma, shows again as 40.
            new Ui().Then(f => { shownAgain = Find(f, "calvaluetextEdit").Text; Click(f, "cancelButton"); }).Run(() => new calvalueXtraForm().ShowDialog());
            Assert.Equal("40", shownAgain);
        }
    }

    /// <summary>
    /// The device stand-in (stubs/device) on a pseudo-terminal in a temporary folder, with its memory
    /// file; Show/Connect give the main window pointed at it, its timers left to the test.
    /// </summary>
    sealed class Device : IDisposable
    {
        // tests/Messreihe.Tests/bin/Debug/net48 -> the repository root
        static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "..", "..", "..", "..", ".."));
        /// <summary>
        /// A new GUID per instance gives every test its own folder, link and memory file.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
        public string Link => Path.Combine(Dir, "device.tty");
        public string Memory => Path.Combine(Dir, "memory.txt");
        public MainForm Form { get; private set; }
        readonly Process process;

        public Device(string memory = "")
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllText(Memory, memory);
            // Both paths are quoted so that a temporary folder with spaces stays one argument
            // each.
            process = Process.Start(new ProcessStartInfo(Path.Combine(Root, "stubs", "device", "device.sh"), $"\"{Link}\" \"{Memory}\"") { UseShellExecute = false });
            Assert.True(WaitFor(() => File.Exists(Link)), "the device stand-in did not start");
        }

        public static bool WaitFor(Func<bool> condition)
        {
            // Polls up to 150 times at 20 ms, about 3 seconds. The final check counts a condition
            // met at the last moment, and a timeout returns false for the caller to assert on
            // rather than throwing.
            for (int i = 0; i < 150 && !condition(); i++) System.Threading.Thread.Sleep(20);
            return condition();
        }

        public MainForm Show()
        {
            Form = ShowMainForm();
            // The port and timeout are set after the window opens and take effect at the next
            // connect, as the tests that change Program.comport and reconnect rely on.
            Program.comport = Link;
            Program.readtimeout = "100";
            // Both timers are switched off so that readings and countdowns happen only when a test
            // calls Tick.
            Field<Timer>(Form, "mainformtimer").Enabled = false;
            Field<Timer>(Form, "caltimer").Enabled = false;
            return Form;
        }

        public MainForm Connect()
        {
            Show();
            new Ui().Run(() => Field<BarButtonItem>(Form, "iConnect").PerformClick());
            // Every test built on Connect starts from a working link. A failed connect stops it
            // here.
            Assert.True(Form.connected);
            return Form;
        }

        public void Dispose()
        {
            Form?.Dispose();
            // InvalidOperationException is caught for a process that has already exited, so the
            // folder below is still deleted.
            try { process.Kill(); process.WaitForExit(); } catch (InvalidOperationException) { }
            // Removes the link, the memory file and any log written into the folder along with it.
            Directory.Delete(Dir, true);
        }
    }
}
