/*
 * Runs the main window of a measuring program: a ribbon form with a grid of readings, a chart, a
 * picture and a header panel that shows two live device values. The constructor finds the root of
 * the current directory's volume, reads that volume's serial number into volid, and fills in
 * captions and images. MainForm_Load restores the window position and size, runs the licence
 * dialog when needed and reopens the last file. Three timers share the form's state: one polls the
 * device values, one checks the calibration time and one runs repeated readouts. Grid edits,
 * deletions and the TIT/DOS choice set bEdit and usually clear bAutomatik, then redraw through
 * ZeichneFenster, UpdateTrackBar and UpdateChart. Closing asks to save whenever bEdit is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Data;

using System.IO.Ports;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Utils;

using DevExpress.XtraCharts;

using System.Runtime.InteropServices;

namespace Quaratra
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Static handle to the running form, assigned at the end of the constructor; it stays null
        /// until construction has finished.
        /// </summary>
        public static MainForm mf;

        /// <summary>
        /// Win32 volume query. SetLastError=true keeps the error code, so the constructor can turn
        /// a failed call into an exception through GetHRForLastWin32Error.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        private static extern
         bool GetVolumeInformation(
         string RootPathName, 
         System.Text.StringBuilder VolumeNameBuffer, 
         int VolumeNameSize, 
         out uint VolumeSerialNumber, 
         out uint MaximumComponentLength,                              
         out uint FileSystemFlags, 
         System.Text.StringBuilder FileSystemNameBuffer, 
         int nFileSystemNameSize);

        public static int pwidth;
        public static int theight;
        /// <summary>
        /// A single static serial port shared by the whole program rather than one per form.
        /// </summary>
        public static SerialPort _serialPort;
        public static uint volumeid;
        public static uint maxlen;
        public static uint flags;
        public DataTable table;
        public DataTable titrextable;
        public DataTable tablenew;
        /// <summary>
        /// Text of the two device values. mainformtimer_Tick copies them into dostextEdit and
        /// tittextEdit after each GerätLesen call.
        /// </summary>
        public static string dosvalue;
        public static string titvalue;
        public static string manuell;
        /// <summary>
        /// Gates every device access in the timers: while it is false, mainformtimer shows
        /// placeholders and caltimer only re-arms its first-time prompt.
        /// </summary>
        public bool connected = false;
        public static int maxid;
        /// <summary>
        /// Range chosen on rangeTrackBarControl. Every reload or cell edit resets it to 0..0 before
        /// UpdateTrackBar and UpdateChart run.
        /// </summary>
        public static int rangemin;
        public static int rangemax;
        public static double miny;
        public static double maxy;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private BarButtonItem iNew;
        private BarButtonItem iOpen;
        private BarButtonItem iExcel;
        private BarButtonItem iExit;
        private BarStaticItem siStatus;
        private BarStaticItem siInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainRibbonPage;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private ImageCollection ribbonImageCollection;
        private ImageCollection ribbonImageCollectionLarge;
        private ImageList navbarImageList;
        private ImageList navbarImageListLarge;
        private DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit autoItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup programRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup dateiRibbonPageGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit parasaveItemCheckEdit;
        private BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        /// <summary>
        /// Polls the device; each tick reads and shows the DOS and TIT values only while connected.
        /// </summary>
        private Timer mainformtimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private BarButtonItem iPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ausgabenribbonPageGroup;
        private BarButtonItem iSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup gerätribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup spracheribbonPageGroup;
        private BarButtonItem iClip;
        private BarButtonItem iPara;
        private BarButtonItem iConnect;
        private BarButtonItem iStatus;
        private BarButtonItem iOff;
        private BarButtonItem iCal;
        private BarButtonItem iGerman;
        private BarButtonItem iEnglish;
        private PictureEdit logopictureEdit;
        private DevExpress.XtraBars.Docking.DockPanel topdockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private TextEdit yachsetextEdit;
        private TextEdit yachselabeltextEdit;
        private TextEdit xachsetextEdit;
        private TextEdit xachselabeltextEdit;
        private MemoEdit infomemoEdit;
        private TextEdit infolabeltextEdit;
        private TextEdit datumtextEdit;
        private TextEdit nametextEdit;
        private TextEdit datumlabeltextEdit;
        private TextEdit namelabeltextEdit;
        private TextEdit titletextEdit;
        private TextEdit tittextEdit;
        private TextEdit titlabeltextEdit;
        private TextEdit dostextEdit;
        private TextEdit doslabeltextEdit;
        private DevExpress.XtraBars.Docking.DockPanel leftdockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private GridControl messreihegridControl;
        private GridView messreihegridView;
        private ChartControl chartControl1;
        private GridColumn colDEL;
        private GridColumn colID;
        private GridColumn colX;
        private GridColumn colY;
        private GridColumn colTIME;
        private GridColumn colBEM;
        private GridColumn colDOS;
        private GridColumn colTIT;
        private PictureEdit bildpictureEdit;
        private BarButtonItem iDelete;
        private BarButtonItem iRead;
        private GridControl titrexgridControl;
        private GridView titrexgridView;
        private GridColumn gridColumn2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private RadioButton rbDOS;
        private RadioButton rbTIT;
        private RangeTrackBarControl rangeTrackBarControl;
        private GroupBox gbAuswahl;
        private GroupBox gbWerte;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteItemButtonEdit;
        private CheckEdit cbUhrzeit;
        private Button pbKont;
        private Button pbAuslesen;
        /// <summary>
        /// Drives the repeated readouts started by pbKont. Its interval comes from
        /// Program.kontlesentimer, in milliseconds.
        /// </summary>
        private Timer kontlesentimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit;
        private LabelControl konttimerseklabelControl;
        private LabelControl kontlesentimerlabelControl;
        private TextEdit kontlesentimertextEdit;
        private CheckEdit cbLinien;
        private BarEditItem calvaluebarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
        private BarEditItem bsekvaluebarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
        private BarEditItem calsekvaluebarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
        /// <summary>
        /// Periodic calibration check. It updates the operating-time and remaining-time ribbon
        /// fields and prompts for recalibration once the time has run out.
        /// </summary>
        private Timer caltimer;

        #region MainForm
        /// <summary>
        /// Works out the volume root for GetVolumeInformation from currentDir, stores the last
        /// seven digits of the volume serial in volid, then builds and sets up the UI. It ends by
        /// publishing the instance through mf.
        /// </summary>
        public MainForm()
        {
            // A drive-letter path such as "C:\Data" has ':' as its second character, so its first
            // three characters, "C:\", are the root.
            if (currentDir.Substring(1, 1) == ":")
            {
                pfad = currentDir.Substring(0, 3);
            }
            else
            {
                // Any other path is treated as a UNC path. Characters are copied up to and
                // including the fourth backslash, so "\\srv\share\dir" gives "\\srv\share\". The
                // path must contain four backslashes, or Substring runs past its end.
                int i = 0;
                int j = 0;
                while (i < 4)
                {
                    pfad += currentDir.Substring(j, 1);
                    if (currentDir.Substring(j, 1) == "\\") i++;
                    j += 1;
                }
            }

            if (false == GetVolumeInformation(
                pfad,
                volname,
                volname.Capacity,
                out volumeid,
                out maxlen,
                out flags,
                fsname,
                fsname.Capacity))
                // try to give some meaningfull hints about the error that occured
                Marshal.ThrowExceptionForHR(
                    Marshal.GetHRForLastWin32Error());
            // Pads the unsigned serial to 16 decimal digits and keeps the last 7. For example,
            // 123456789 becomes "0000000123456789" and then "3456789". A uint has at most 10
            // digits, so the padded string is always long enough.
            volid = volumeid.ToString("0000000000000000");
            volid = volid.Substring(volid.Length - 7, 7);


            //Online Lizenz entschlüsseln
            Program.license = Program.Decrypt(Program.license, "LICENSE-KEY-PLACEHOLDER");

            // Every designer-created control is referenced after this call, so it must come before
            // any of the setup below.
            InitializeComponent();
            this.AllowFormGlass = DefaultBoolean.True;
            this.MainRibbonPage.Visible = true;
            this.ribbonControl.SelectedPage = this.MainRibbonPage;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.xtraTabbedMdiManager1.FloatOnDoubleClick = DefaultBoolean.True;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            GridView.GuessAutoFilterRowValuesFromFilterAfterRestoreLayout = true;
            // Captions are set only for "DE" and "EN". With any other language, the title, info
            // and status are left as they are.
            if (Program.sprache == "DE") this.Text = "Quaratra - Neu";
            if (Program.sprache == "EN") this.Text = "Quaratra - New";
            if (Program.sprache == "DE") SetzeInfo("Version:" + version + " vom " + vdatum);
            if (Program.sprache == "DE") SetzeStatus("");
            if (Program.sprache == "EN") SetzeInfo("Version:" + version + " from " + vdatum);
            if (Program.sprache == "EN") SetzeStatus("");
            SetzeSprache();

            iStatus.Enabled = false;

            // A logo or picture file that is missing or unreadable only hides its control. Any
            // exception from Image.FromFile is swallowed.
            try { this.logopictureEdit.Image = System.Drawing.Image.FromFile(Program.logodatei); }
            catch { this.logopictureEdit.Visible = false; }

            try { this.bildpictureEdit.Image = System.Drawing.Image.FromFile(Program.bilddatei); }
            catch { this.bildpictureEdit.Visible = false; }

            // The *label* text edits serve as fixed captions, so they are disabled to stop user
            // input.
            namelabeltextEdit.Enabled = false;
            datumlabeltextEdit.Enabled = false;
            xachselabeltextEdit.Enabled = false;
            yachselabeltextEdit.Enabled = false;
            infolabeltextEdit.Enabled = false;
            titletextEdit.Enabled = false;

            // Setting Checked can raise rbTIT_CheckedChanged, which copies values and sets bEdit.
            // The two assignments after it therefore put back the clean starting state.
            rbTIT.Checked = true;

            bAutomatik = true;
            bEdit = false;

            // The optional program label doubles as the form's title line. Without it the title
            // edit is hidden.
            if (Program.labeltext != "")
            {
                titletextEdit.Text = Program.labeltext;
            }
            else titletextEdit.Visible = false;

            mf = this;


        }//MainForm


        private void MainForm_Resize(object sender, EventArgs e)
        {

        }//MainForm_Resize

        /// <summary>
        /// Cancel keeps the form open. Yes saves to filename through SchreibeTITDatei and keeps the
        /// form open if the save fails. No discards the changes. SaveParameter runs only when
        /// closing actually goes ahead.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool ok = true;
            string s1 = "";
            string s4 = "";

            // For any language other than DE or EN, the prompt and its caption stay empty strings.
            if (Program.sprache == "DE")
            {
                s1 = "Daten wurden geändert.\r\nSollen die Änderungen gespeichert werden?";
                s4 = "Hinweis";
            }
            if (Program.sprache == "EN")
            {
                s1 = "Data has been changed.\r\nDo you want to save the changes?";
                s4 = "Note";
            }

            if (bEdit)
            {
                // Button3 is Cancel, so pressing Enter never loses or saves data by accident.
                DialogResult res = MessageBox.Show(s1, s4,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (res == DialogResult.Cancel)
                {
                    ok = false;
                }
                if (res == DialogResult.Yes)
                {
                    if (SchreibeTITDatei(filename))
                    {
                        ok = true;
                    }
                    else ok = false;
                }
                if (res == DialogResult.No)
                {
                    ok = true;
                }
            }
            else ok = true;

            if (ok)
            {
                //Programmparameter speichern
                SaveParameter();
            }
            else e.Cancel = true;
        }
        
        /// <summary>
        /// Lays out the form, runs the licence check, starts a new table, then loads Program.datei
        /// if one is set. An abort requested by the licence dialog takes effect only at the end,
        /// through Application.Exit.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            bAbbruch = false;

            // Both views start at zero size. The picture then fills its container through Dock,
            // and ZeichneFenster sizes things later.
            bildpictureEdit.Size = new System.Drawing.Size(0, 0);
            chartControl1.Size = new System.Drawing.Size(0, 0);
            bildpictureEdit.Dock = DockStyle.Fill;

            // An empty dateiordner falls back to the current directory with a trailing backslash.
            if (dateiordner == "") { dateiordner = currentDir + "\\"; }

            MainRibbonPage.Text = Program.labeltext;

            // Each colour component is cast to byte, which in the default unchecked context keeps
            // only the low 8 bits. A value of 300 therefore becomes 44.
            doslabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            titlabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            namelabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            datumlabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            xachselabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            infolabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);
            yachselabeltextEdit.BackColor = System.Drawing.Color.FromArgb((byte)Program.rot, (byte)Program.gruen, (byte)Program.blau);

            // An empty 0..0 range until a table has been loaded.
            rangeTrackBarControl.Properties.Minimum = 0;
            rangeTrackBarControl.Properties.Maximum = 0;
            rangeTrackBarControl.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);

            this.Location = new Point(Program.xtit, Program.ytit);
            this.Size = new Size(Program.wtit, Program.htit);
            // The form is shown before the licence dialog so that the dialog has a visible owner.
            this.Show();

            //Wenn keine Lizenz vorhanden Lizenz anfordern
            if (Program.license == "new")
            {
                // "new" means no licence is stored yet. After the dialog, a licence value of "X",
                // on either OK or Abort, marks the run to be aborted.
                DialogResult Druck_ergebnis;
                Quaratra.Dialoge.lizenzXtraForm li = new Quaratra.Dialoge.lizenzXtraForm();
                Druck_ergebnis = li.ShowDialog(this);
                if (Druck_ergebnis == System.Windows.Forms.DialogResult.OK)
                {
                    if (Program.license == "X")
                    {
                        bAbbruch = true;
                    }
                }
                if (Druck_ergebnis == System.Windows.Forms.DialogResult.Abort)
                {
                    if (Program.license == "X")
                    {
                        bAbbruch = true;
                    }
                }
            }
            else
            {
                //Überprüfen ob die Lizenz für den aktuellen PC gültig ist
                if (!PrüfeLizenzKey(Program.license))
                {
                    // Marks the stored key as rejected for this PC before the same licence dialog
                    // is opened.
                    Program.license = "wrong";
                    DialogResult Druck_ergebnis;
                    Quaratra.Dialoge.lizenzXtraForm li = new Quaratra.Dialoge.lizenzXtraForm();
                    Druck_ergebnis = li.ShowDialog(this);
                    if (Druck_ergebnis == System.Windows.Forms.DialogResult.OK)
                    {
                        if (Program.license == "X")
                        {
                            bAbbruch = true;
                        }
                    }
                    if (Druck_ergebnis == System.Windows.Forms.DialogResult.Abort)
                    {
                        if (Program.license == "X")
                        {
                            bAbbruch = true;
                        }
                    }
                }
            }

            bAutomatik = true;
            cbLinien.Checked = true;
            SetzeSprache();

            ZeichneFenster("T");
            rangemin = 0;
            rangemax = 0;
            // NewTable runs first so that table exists even when no last file is reopened.
            NewTable();
            // Program.kontlesentimer is in milliseconds and is shown in whole seconds by integer
            // division, so 2500 shows as 2.
            kontlesentimertextEdit.Text = (Convert.ToInt32(Program.kontlesentimer)/1000).ToString();
            //Letzte Datei öffnen

            if (Program.datei != "")
            {
                // Reopens the last file. The grid is unbound and then rebound to table so it shows
                // the freshly loaded rows, and the range is reset to 0..0 before the track bar and
                // chart are rebuilt.
                filename = Program.datei;
                this.Text = "Quaratra - " + filename;
                LeseTITDatei(filename);
                rangemin = 0;
                rangemax = 0;
                bEdit = false;
                messreihegridControl.DataSource = null;
                messreihegridControl.DataSource = table;
                // The invalid row handle leaves no row focused at start.
                messreihegridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                SetzeSprache();
                UpdateTrackBar();
                UpdateChart();
                bBild = false;
                ZeichneFenster("T");
                Cursor.Current = Cursors.WaitCursor;
            }//Letzte Datei

            // Ends the program only after Load has finished, if the licence dialog asked for an
            // abort.
            if (bAbbruch) Application.Exit();

        }//MainForm_Load
        #endregion

        #region Programmbeginn

        private void mainformtimer_Tick(object sender, EventArgs e)
        {
            if (connected)
            {
                GerätLesen();
                // Two spaces of padding on each side. "  --.--  " stands in for both values while
                // no device is connected.
                dostextEdit.Text = "  " + dosvalue + "  ";
                tittextEdit.Text = "  " + titvalue + "  ";
            }
            else
            {
                dostextEdit.Text = "  --.--  ";
                tittextEdit.Text = "  --.--  ";
            }

        }//mainformtimer_Tick

        /// <summary>
        /// While connected, reads the operating seconds, shows them in hours through GetSTD, and
        /// shows the remaining calibration time through GetSTDRest.
        /// </summary>
        private void caltimer_Tick(object sender, EventArgs e)
        {
            string s1 = "";
            string s2 = "";

            if (Program.sprache == "DE")
            {
                s1 = "Calibrierzeit überschritten.\r\nBitte neu Calibrieren.";
                s2 = "Hinweis";
            }
            if (Program.sprache == "EN")
            {
                s1 = "Calibration Time exceeded.\r\nPlease re-calibrate.";
                s2 = "Note";
            }
            if (connected)
            {
                GerätBetriebSeklesen();
                bsekvaluebarEditItem.EditValue = GetSTD(Program.bsekvalue);
                // Cleared just before GetSTDRest and read right after it, so only that call can
                // raise the overdue flag.
                bCalibration = false;
                calsekvaluebarEditItem.EditValue = GetSTDRest(Program.calvaluetime, Program.bsekvalue);
                if (bCalibration)
                {
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = true;
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = true;
                    // The remaining-time field is disabled, so its disabled appearance is
                    // recoloured red to signal that calibration is overdue.
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(253, 148, 155);
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
                    // The prompt appears only when bCalibrationfirst is set, which happens while
                    // the device is disconnected.
                    if (bCalibrationfirst)
                    {
                        // The timer is stopped because a WinForms timer keeps ticking while a
                        // modal MessageBox or dialog is open. Without the stop, the warning would
                        // be shown again and again during calibration.
                        caltimer.Enabled = false;
                        MessageBox.Show(s1, s2,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        Calibrieren();
                        caltimer.Enabled = true;
                    }
                }
                else
                {
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = false;
                    calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = false;
                }
            }
            else
            {
                bCalibrationfirst = true;
            }
        }//caltimer_Tick

        /// <summary>
        /// Cancelling every docking start keeps the top and left panels fixed in place.
        /// </summary>
        private void dockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
        }//dockManager1_StartDocking

        /// <summary>
        /// Redraws with "L" for the left panel and "T" for the top panel whenever their size
        /// changes.
        /// </summary>
        private void leftdockPanel_SizeChanged(object sender, EventArgs e)
        {
            ZeichneFenster("L");
        }//leftdockPanel_SizeChanged

        private void topdockPanel_SizeChanged(object sender, EventArgs e)
        {
            ZeichneFenster("T");
        }//topdockPanel_SizeChanged

        private void ribbonControl_UnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            // Unmerge the status bars.
            ribbonStatusBar.UnMergeStatusBar();
        }

        private void ribbonControl_Merge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
        {
            // Merge the status bars.
            ribbonStatusBar.MergeStatusBar(e.MergedChild.StatusBar);
        }
        #endregion


        #region Kontlesen
        private void pbAuslesen_Click(object sender, EventArgs e)
        {
            KontAuslesen();
        }//pbAuslesen_Click

        /// <summary>
        /// Greys the caption when the button is disabled, because pbAuslesen_Paint draws the
        /// caption in the button's ForeColor.
        /// </summary>
        private void pbAuslesen_EnabledChanged(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.ForeColor = (b.Enabled ? Color.Black : Color.Silver);
        }//pbAuslesen_EnabledChanged

        /// <summary>
        /// Draws the localized caption itself, centred in the client area. Text is emptied first so
        /// the standard rendering adds no second caption. With a language other than DE or EN,
        /// nothing is drawn.
        /// </summary>
        private void pbAuslesen_Paint(object sender, PaintEventArgs e)
        {
            Button b = (Button)sender;
            SolidBrush drawBrush = new SolidBrush(b.ForeColor);
            StringFormat strformat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            string s = "";
            if (Program.sprache == "DE") s = "Auslesen";
            if (Program.sprache == "EN") s = "Readout";

            pbAuslesen.Text = string.Empty;
            e.Graphics.DrawString(s, b.Font, drawBrush, b.ClientRectangle, strformat);

            drawBrush.Dispose();
            strformat.Dispose();
        }//pbAuslesen_Paint
        #endregion


        #region KontEdits
        /// <summary>
        /// Toggles continuous reading. Turning it on locks the interval box and the single-read
        /// button, and turning it off releases them. SetzeSprache runs each time to refresh the
        /// labels.
        /// </summary>
        private void pbKont_Click(object sender, EventArgs e)
        {
            if (bKontlesen)
            {
                bKontlesen = false;
                kontlesentimer.Enabled = false;
                pbAuslesen.Enabled = true;
                kontlesentimertextEdit.Enabled = true;
                kontlesentimertextEdit.Properties.ReadOnly = false;
                SetzeSprache();
            }
            else
            {
                bKontlesen = true;
                kontlesentimer.Enabled = true;
                kontlesentimertextEdit.Enabled = false;
                kontlesentimertextEdit.Properties.ReadOnly = true;
                // The interval is taken again from Program.kontlesentimer, in milliseconds, on
                // every start.
                kontlesentimer.Interval = Convert.ToInt32(Program.kontlesentimer);
                pbAuslesen.Enabled = false;
                SetzeSprache();
                // Lets pending UI messages run so the disabled controls repaint before the first
                // readout, which happens at once rather than after the first interval.
                Application.DoEvents();
                KontAuslesen();
            }//bKontlesen

        }//pbKont_Click

        /// <summary>
        /// Deletes every table row with the focused row's ID after a Yes. It then renumbers IDs in
        /// row order, marks the data as edited, switches to manual mode and rebuilds the track bar.
        /// </summary>
        private void deleteItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string g;
            int j;
            string m1 = "";
            string m4 = "";

            if (Program.sprache == "DE")
            {
                if (bAutomatik)
                {
                    m1 = "Wollen Sie diese Zeile tatsächlich löschen?\r\nDadurch wird in den manuellen Modus gewechselt.";
                }
                else
                {
                    m1 = "Wollen Sie diese Zeile tatsächlich löschen?";
                }
                
                m4 = "Hinweis";
            }
            if (Program.sprache == "EN")
            {
                if (bAutomatik)
                {
                    m1 = "Do you really want to delete this line?\r\nThis switches to manual mode.";
                }
                else
                {
                    m1 = "Do you really want to delete this line?";
                }

                m4 = "Note";
            }

            DataRow r = messreihegridView.GetFocusedDataRow();
            // With no focused data row, the lookup fails, g stays empty and nothing is deleted.
            try { g = r["ID"].ToString(); }
            catch { g = ""; }
            if (g != "")
            {
                DialogResult res = MessageBox.Show(m1, m4,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    // Loops backwards so that deleting a row does not shift the rows still to be
                    // checked.
                    for (int i = table.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow tr = table.Rows[i];
                        if (tr["ID"].ToString() == g) tr.Delete();
                    }
                    j = 0;
                    // Gives the rows IDs 0, 1, 2, … in table order so the IDs stay consecutive
                    // after a delete.
                    foreach (DataRow tr in table.Rows)
                    {
                        tr["ID"] = j;
                        j++;
                    }

                    bEdit = true;
                    bAutomatik = false;
                    SetzeSprache();

                    UpdateTrackBar();
                }
            }
        }//deleteItemButtonEdit_ButtonClick

        private void rangeTrackBarControl_EditValueChanged(object sender, EventArgs e)
        {
            // The chosen range is stored in the static fields before the chart is redrawn.
            rangemin = rangeTrackBarControl.Value.Minimum;
            rangemax = rangeTrackBarControl.Value.Maximum;
            UpdateChart();
        }//rangeTrackBarControl_EditValueChanged

        /// <summary>
        /// An edit to X leaves automatic mode, while any edit marks the data as changed. The range
        /// resets to 0..0, bBild is cleared, and the window, track bar and chart are redrawn in
        /// that order.
        /// </summary>
        private void messreihegridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "X")
            {
                bAutomatik = false;
                SetzeSprache();
            }
            bEdit = true;
            rangemin = 0;
            rangemax = 0;
            bBild = false;

            ZeichneFenster("T");

            UpdateTrackBar();
            UpdateChart();
        }//messreihegridView_CellValueChanged
        #endregion


        #region Keypanel
        /// <summary>
        /// Reached both when TIT is selected and when it is deselected. Each case copies the
        /// matching value set into the data, leaves automatic mode and marks the data as edited.
        /// </summary>
        private void rbTIT_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTIT.Checked)
            {
                CopyWerte("TIT");
                bAutomatik = false;
                bEdit = true;
            }
            else
            {
                CopyWerte("DOS");
                bAutomatik = false;
                bEdit = true;
            }
            SetzeSprache();
            UpdateChart();
        }//rbTIT_CheckedChanged

        private void xachsetextEdit_EditValueChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }//xachsetextEdit_EditValueChanged

        private void yachsetextEdit_EditValueChanged(object sender, EventArgs e)
        {
            UpdateChart();
        }//yachsetextEdit_EditValueChanged
        #endregion


        #region EventHandler
        /// <summary>
        /// Disables pbKont during a readout so the mode cannot be toggled in mid-read. CloseEditor
        /// and UpdateCurrentRow first commit any open cell edit to table, so the readout sees it.
        /// </summary>
        private void kontlesentimer_Tick(object sender, EventArgs e)
        {
            pbKont.Enabled = false;
            messreihegridView.CloseEditor();
            messreihegridView.UpdateCurrentRow();
            KontAuslesen();
            pbKont.Enabled = true;

        }//kontlesentimer_Tick

        /// <summary>
        /// Each new grid row gets its ID from GetMaxIDTables(table). It also gets the current time
        /// when cbUhrzeit is checked, which is why TIME is locked in that mode.
        /// </summary>
        private void messreihegridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            messreihegridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle,
                            messreihegridView.Columns["ID"],
                            GetMaxIDTables(table));
            if (cbUhrzeit.Checked)
            {
                messreihegridView.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle,
                        messreihegridView.Columns["TIME"], DateTime.Now);
            }
        }//messreihegridView_InitNewRow

        private void messreihegridView_ShownEditor(object sender, EventArgs e)
       {
            GridView view = sender as GridView;
            // Marking the editor as modified lets the new-item row be posted even when the user
            // types nothing.
            if (view.IsNewItemRow(view.FocusedRowHandle))
                view.ActiveEditor.IsModified = true;
        }//messreihegridView_ShownEditor

        private void messreihegridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Changes only the shown text, not the stored value. X gets two decimals, so 3.14159
            // shows as "3.14" and 0.5 as "0.50". Empty cells keep their display text.
            if (e.Column.FieldName == "X" && e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Value.ToString() != "")
                {
                    double d;
                    d = Convert.ToDouble(e.Value);
                    e.DisplayText = d.ToString("#0.00");
                }
            }//X

            // Y gets four decimals with rounding, so 0.12345 shows as "0.1235". The decimal
            // separator follows the current culture.
            if (e.Column.FieldName == "Y" && e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                if (e.Value.ToString() != "")
                {
                    double d;
                    d = Convert.ToDouble(e.Value);
                    e.DisplayText = d.ToString("#0.0000");
                }
            }//Y

        }//messreihegridView_CustomColumnDisplayText

        /// <summary>
        /// TIME is read-only and cannot take focus while times are set automatically for new rows.
        /// Clearing the check lets the user enter it by hand.
        /// </summary>
        private void cbUhrzeit_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUhrzeit.Checked)
            {
                messreihegridView.Columns["TIME"].OptionsColumn.AllowEdit = false;
                messreihegridView.Columns["TIME"].OptionsColumn.AllowFocus = false;
            }
            else
            {
                messreihegridView.Columns["TIME"].OptionsColumn.AllowEdit = true;
                messreihegridView.Columns["TIME"].OptionsColumn.AllowFocus = true;
            }            
        }//cbUhrzeit_CheckedChanged
        #endregion
    }//public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
}//namespace Quaratra
