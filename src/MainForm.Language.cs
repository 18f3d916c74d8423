/*
 * Rewrites every visible text on the main form in German or English, depending on Program.sprache.
 * It also sets the thread culture and rebuilds which device controls are shown and enabled from
 * the current connected, bAutomatik and bKontlesen state. Because that state is recomputed on
 * every call, SetzeSprache can be called again after a connect, disconnect or mode change, not
 * only when the language changes. Both language branches follow the same order: culture, title,
 * info and status text, captions, connection-dependent state, shared captions, then the mode
 * panel. A static helper at the end turns a string of hexadecimal digit pairs into characters.
 */
using System;

using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace Quaratra
{
    public partial class MainForm : RibbonForm
    {
        //ist der Text im Screen nicht Sprachabhängig, dann machen wir hier die Umstellung
        public void SetzeSprache()
        {
            // Only the exact, case-sensitive value "DE" selects German; any other value, including
            // "de" or null, falls through to the English branch.
            if (Program.sprache == "DE")
            {
                // Setze Culture Deutsch
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");

                // The window title is written only while no file name is set. With a file loaded,
                // the title stays as it already is.
                if (filename == "")
                {
                    // A non-empty Program.labeltext replaces the default product name, and the " -
                    // Neu" suffix is still appended. For example, "Lab A" gives "Lab A - Neu".
                    if (Program.labeltext == "")
                    {
                        this.Text = "digitale Bürette - Neu";
                    }
                    else
                    {
                        this.Text = Program.labeltext + " - Neu";
                    }
                }
                // The info text is built by concatenation, giving "Version:" + version + " vom " +
                // vdatum. There is no space after the colon. The status text is cleared by passing
                // an empty string.
                SetzeInfo("Version:" + version + " vom " + vdatum);
                SetzeStatus("");

                cbLinien.Text = "Punkte verbinden";
                programRibbonPageGroup.Text = "Programm";
                dateiRibbonPageGroup.Text = "Datei";
                ausgabenribbonPageGroup.Text = "Ausgaben";
                gerätribbonPageGroup.Text = "Gerät";
                spracheribbonPageGroup.Text = "Sprache";
                rbTIT.Text = "TIT-Werte (Standard)";
                rbDOS.Text = "DOS-Werte";

                iExit.Caption = "&Beenden";
                iExit.Hint = "Schließt das Fenster und beendet das Programm";

                iNew.Caption = "&Neu";
                iNew.Hint = "erstellt eine neue Messreihe";

                iOpen.Caption = "&Öffnen";
                iOpen.Hint = "öffnet eine gespeicherte Messreihe";

                iSave.Caption = "&Speichern";
                iSave.Hint = "speichert die Messreihe";

                iPrint.Caption = "Protokoll";
                iPrint.Hint = "zeigt Druckvorschau für Protokoll Messreihe";

                iExcel.Caption = "&Excel-Export";
                iExcel.Hint = "exportiert Messreihe nach Excel";

                iClip.Caption = "&Zwischenablage";
                iClip.Hint = "kopiert Messreihe in die Windows-Zwischenablage";

                iPara.Caption = "Geräte-Parameter";
                iPara.Hint = "Einstellungen für Gerät verwalten";

                // The trailing spaces are part of the caption strings and widen them. Trimming or
                // changing them shifts where the edit values of these three bar items start.
                calvaluebarEditItem.Caption = "CAL-Wert:       ";
                calvaluebarEditItem.Hint = "Cal-Wert";

                bsekvaluebarEditItem.Caption = "Betriebszeit:    ";
                bsekvaluebarEditItem.Hint = "Betriebszeit";

                calsekvaluebarEditItem.Caption = "Calibrierung in:";
                calsekvaluebarEditItem.Hint = "Calibrierzeit";

                // Connected state: the three bar edit items show device values, and the device
                // commands and readout controls become available. The disconnected branch below
                // clears and disables the same set of items.
                if (connected)
                {
                    // The CAL value is shown as it is, while the operating time and the remaining
                    // calibration time go through GetSTD and GetSTDRest before display.
                    calvaluebarEditItem.EditValue = Program.calvalue;
                    bsekvaluebarEditItem.EditValue = GetSTD(Program.bsekvalue);
                    // bCalibration is cleared before GetSTDRest runs and is read right after it.
                    // Whatever sets it during that call decides the highlight. Without the reset,
                    // a true left over from an earlier call would keep the highlight on.
                    bCalibration = false;
                    calsekvaluebarEditItem.EditValue = GetSTDRest(Program.calvaluetime, Program.bsekvalue);
                    if (bCalibration)
                    {
                        // The highlight is applied to the disabled appearance of the editor. In
                        // DevExpress, the BackColor and ForeColor values take effect only while
                        // the matching Use options are true, so the options are switched on first.
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = true;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = true;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.BackColor = Color.FromArgb(253, 148, 155);
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.ForeColor = Color.Black;
                    }
                    else
                    {
                        // Switching the Use options off returns the editor to its default disabled
                        // look. The red and black colors stay stored but are ignored until the
                        // options are switched on again.
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = false;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = false;
                    }

                    // The readout buttons and the timer interval label, editor and unit label
                    // appear only while connected. They are hidden again in the disconnected
                    // branch.
                    pbKont.Visible = true;
                    pbAuslesen.Visible = true;
                    kontlesentimerlabelControl.Visible = true;
                    kontlesentimertextEdit.Visible = true;
                    konttimerseklabelControl.Visible = true;

                    iConnect.Caption = "&Gerät trennen";
                    iConnect.Hint = "trennt Verbindung zu digitaler Bürette";

                    iStatus.Caption = "verbunden";
                    iStatus.Hint = "verbunden";

                    iCal.Caption = "CAL-Werte setzen";
                    iCal.Hint = "CAL-Werte der digitalen Bürette setzen";

                    iStatus.Enabled = true;
                    iOff.Enabled = true;
                    iCal.Enabled = true;
                    iRead.Enabled = true;
                    iDelete.Enabled = true;

                    // In automatic mode, the DOS/TIT choice and sorting on the five grid columns
                    // are allowed. In manual mode, both are locked, so the rows keep their entry
                    // order.
                    if (bAutomatik)
                    {
                        pbKont.Enabled = true;
                        rbDOS.Enabled = true;
                        rbTIT.Enabled = true;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        // While continuous reading is running, the single readout button is left
                        // in whatever enabled state it already has. It is enabled and given black
                        // text only when continuous reading is off.
                        if (!bKontlesen)
                        {
                            pbAuslesen.Enabled = true;
                            pbAuslesen.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        // im manuellen Modus
                        rbDOS.Enabled = false;
                        // Manual mode disables continuous and single readout even though the
                        // buttons remain visible.
                        rbTIT.Enabled = false;
                        pbKont.Enabled = false;
                        pbAuslesen.Enabled = false;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
                else
                {
                    // Disconnected: the value fields are emptied and the highlight flag is
                    // cleared. The readout controls are hidden, and every device command is
                    // disabled no matter which mode is active.
                    calvaluebarEditItem.EditValue = "";
                    bsekvaluebarEditItem.EditValue = "";
                    calsekvaluebarEditItem.EditValue = "";
                    bCalibration = false;
                    pbKont.Visible = false;
                    pbAuslesen.Visible = false;
                    kontlesentimerlabelControl.Visible = false;
                    kontlesentimertextEdit.Visible = false;
                    konttimerseklabelControl.Visible = false;

                    iConnect.Caption = "&Gerät verbinden";
                    iConnect.Hint = "stellt Verbindung zu digitaler Bürette her";

                    iStatus.Caption = "nicht verbunden";
                    iStatus.Hint = "nicht verbunden";

                    iCal.Caption = "CAL-Werte setzen";
                    iCal.Hint = "CAL-Werte der digitalen Bürette setzen";

                    iStatus.Enabled = false;
                    iOff.Enabled = false;
                    iCal.Enabled = false;
                    iRead.Enabled = false;
                    iDelete.Enabled = false;
                    pbKont.Enabled = false;
                    pbAuslesen.Enabled = false;
                    // Without a device, the mode still decides whether the DOS/TIT choice and
                    // column sorting are allowed, because these affect only the local measurement
                    // series.
                    if (bAutomatik)
                    {
                        rbDOS.Enabled = true;
                        rbTIT.Enabled = true;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        // im manuellen Modus
                        rbDOS.Enabled = false;
                        rbTIT.Enabled = false;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    }
                }



                // These captions do not depend on the connection state, so they are set once after
                // both branches.
                iRead.Caption = "Speicher auslesen";
                iRead.Hint = "liest die gespeicherten Werte aus dem Gerät und exportiert sie nach Excel";

                iDelete.Caption = "Speicher löschen";
                iDelete.Hint = "löscht den Speicher des Gerätes";

                iOff.Caption = "Gerät ausschalten";
                iOff.Hint = "schält die digitale Bürette aus";

                // The active language's item gets an empty hint and is disabled further down. Only
                // the other language can then be chosen.
                iGerman.Caption = "Deutsch";
                iGerman.Hint = "";

                iEnglish.Caption = "Englisch";
                iEnglish.Hint = "umschalten auf englische Sprache";

                pbAuslesen.Text = "Auslesen";
                // The continuous readout button shows its current state. While running, it offers
                // "stop" on a light green background. Otherwise UseVisualStyleBackColor returns it
                // to the system background.
                if (bKontlesen)
                {
                    pbKont.Text = "Kontinuierlich Auslesen stoppen";
                    pbKont.BackColor = Color.FromArgb(199, 254, 200);
                }
                else
                {
                    pbKont.Text = "Kontinuierlich Auslesen";
                    pbKont.UseVisualStyleBackColor = true;
                }

                // Only the descriptive labels in front of the series header fields are set here.
                // The field contents themselves are not touched.
                namelabeltextEdit.Text ="Name:";
                datumlabeltextEdit.Text ="Datum:";
                xachselabeltextEdit.Text = "X-Achse:";
                yachselabeltextEdit.Text ="Y-Achse:";
                infolabeltextEdit.Text ="Info:";
                gbWerte.Text = "Auswahl X-Achse";
                gbAuswahl.Text = "Auswahl Grafik";

                // German is now active, so its menu item is disabled and the English item is
                // enabled. The English branch does the reverse.
                iGerman.Enabled = false;
                iEnglish.Enabled = true;

                // Only the DEL, TIME and BEM column captions are translated. The ID, X and Y
                // columns keep whatever captions they already have.
                messreihegridView.Columns["DEL"].Caption = "Löschen";
                messreihegridView.Columns["TIME"].Caption = "Uhrzeit";
                messreihegridView.Columns["BEM"].Caption = "Kommentar";

                cbUhrzeit.Text = "Uhrzeit protokollieren";
                kontlesentimerlabelControl.Text = "Auslesen alle";
                konttimerseklabelControl.Text = "Sek.";

                // The mode panel title and border color show automatic or manual mode.
                // Color.FromArgb(int, int, int) throws ArgumentException if any of the three
                // configured components lies outside 0 to 255.
                if (bAutomatik == true)
                {
                    leftdockPanel.Text = "Automatikmodus";
                    leftdockPanel.Appearance.BorderColor = Color.FromArgb(Program.autorot, Program.autogruen, Program.autoblau);
                }
                else
                {
                    leftdockPanel.Text = "manueller Modus";
                    leftdockPanel.Appearance.BorderColor = Color.FromArgb(Program.manrot, Program.mangruen, Program.manblau);
                }

            }
            else
            {
                // Setze Culture Englisch
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                // The English branch mirrors the German one step for step, using the en-US culture
                // for formatting and resources on the current thread.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

                // As in German, the title is written only when no file name is set.
                // Program.labeltext, when not empty, replaces the default name before the " - new"
                // suffix is added.
                if (filename == "")
                {
                    if (Program.labeltext == "")
                    {
                        this.Text = "Digital Burette - new";
                    }
                    else
                    {
                        this.Text = Program.labeltext + " - new";
                    }
                }
                // The info line uses " from " between version and date. The status text is
                // cleared.
                SetzeInfo("Version:" + version + " from " + vdatum);
                SetzeStatus("");

                cbLinien.Text = "Connect Points";
                programRibbonPageGroup.Text = "Program";
                dateiRibbonPageGroup.Text = "File";
                ausgabenribbonPageGroup.Text = "Reports";
                gerätribbonPageGroup.Text = "Device";
                spracheribbonPageGroup.Text = "Language";
                rbTIT.Text = "TIT values (Standard)";
                rbDOS.Text = "DOS values";

                iExit.Caption = "&Close";
                iExit.Hint = "Close the Window and terminate the Program";

                iNew.Caption = "&New";
                iNew.Hint = "Create a new Series of Measurements";

                iOpen.Caption = "&Open";
                iOpen.Hint = "Open a Series of Measurements";

                iSave.Caption = "&Save";
                iSave.Hint = "Save a Series of Measurements";

                iPrint.Caption = "Protocol";
                iPrint.Hint = "Print Preview of Protocol";

                iExcel.Caption = "&Excel-Export";
                iExcel.Hint = "Export Series of Measurements to Excel";

                iClip.Caption = "&Clipboard";
                iClip.Hint = "Copy Series of Measurements to Clipboard";

                iPara.Caption = "Device Parameter";
                iPara.Hint = "Parameter Settings for the Device";

                // The trailing spaces are part of these captions. Changing them moves where the
                // value editors start.
                calvaluebarEditItem.Caption = "CAL-Value:         ";
                calvaluebarEditItem.Hint = "Cal Value";

                bsekvaluebarEditItem.Caption = "Operation Time: ";
                bsekvaluebarEditItem.Hint = "Operation Time";

                calsekvaluebarEditItem.Caption = "Calibration in      ";
                calsekvaluebarEditItem.Hint = "Calibration Time";

                // Same connected logic as the German branch: the values are displayed,
                // bCalibration is reset and then evaluated after GetSTDRest, and the
                // disabled-appearance highlight is turned on or off.
                if (connected)
                {
                    calvaluebarEditItem.EditValue = Program.calvalue;
                    bsekvaluebarEditItem.EditValue = GetSTD(Program.bsekvalue);
                    bCalibration = false;
                    // GetSTDRest receives the calibration interval and the operating time, in that
                    // order. The order of the arguments must match the German branch.
                    calsekvaluebarEditItem.EditValue = GetSTDRest(Program.calvaluetime, Program.bsekvalue);
                    if (bCalibration)
                    {
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = true;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = true;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.BackColor = Color.FromArgb(253, 148, 155);
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.ForeColor = Color.Black;
                    }
                    else
                    {
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseBackColor = false;
                        calsekvaluebarEditItem.Edit.AppearanceDisabled.Options.UseForeColor = false;
                    }
                    // The readout controls and timer fields become visible only in the connected
                    // state.
                    pbKont.Visible = true;
                    pbAuslesen.Visible = true;
                    kontlesentimerlabelControl.Visible = true;
                    kontlesentimertextEdit.Visible = true;
                    konttimerseklabelControl.Visible = true;

                    iConnect.Caption = "Disconnect Device";
                    iConnect.Hint = "Disconnect the Device";

                    iStatus.Caption = "Connected";
                    iStatus.Hint = "Connected";

                    iCal.Caption = "Write CAL Values";
                    iCal.Hint = "Write CAL Values to the Device";

                    iStatus.Enabled = true;
                    iOff.Enabled = true;
                    iCal.Enabled = true;
                    iRead.Enabled = true;
                    iDelete.Enabled = true;
                    // Automatic mode allows the DOS/TIT choice and grid sorting. The single
                    // readout button is re-enabled only while continuous reading is off.
                    if (bAutomatik)
                    {
                        pbKont.Enabled = true;
                        rbDOS.Enabled = true;
                        rbTIT.Enabled = true;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        if (!bKontlesen)
                        {
                            pbAuslesen.Enabled = true;
                            pbAuslesen.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                    // im manuellen Modus
                    pbKont.Enabled = false;
                    rbDOS.Enabled = false;
                    rbTIT.Enabled = false;
                    pbAuslesen.Enabled = false;
                    // In the manual connected case, the readout button text is also greyed, in
                    // addition to the button being disabled.
                    pbAuslesen.ForeColor = Color.LightGray;
                    messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
                else
                {
                    // Disconnected: the values are cleared and the highlight flag is reset. The
                    // readout controls are hidden and disabled, and the device commands are
                    // disabled.
                    calvaluebarEditItem.EditValue = "";
                    bsekvaluebarEditItem.EditValue = "";
                    calsekvaluebarEditItem.EditValue = "";
                    bCalibration = false;
                    pbKont.Visible = false;
                    pbAuslesen.Visible = false;
                    kontlesentimerlabelControl.Visible = false;
                    kontlesentimertextEdit.Visible = false;
                    konttimerseklabelControl.Visible = false;

                    iConnect.Caption = "Connect Device";
                    iConnect.Hint = "Connect to the Device";

                    iStatus.Caption = "Not Connected";
                    iStatus.Hint = "Not Connected";

                    iCal.Caption = "Write CAL Values";
                    iCal.Hint = "Write CAL Values to the Device";

                    iStatus.Enabled = false;
                    iOff.Enabled = false;
                    iCal.Enabled = false;
                    iRead.Enabled = false;
                    iDelete.Enabled = false;
                    pbKont.Enabled = false;
                    pbAuslesen.Enabled = false; 

                    // The mode alone decides whether the DOS/TIT choice and sorting are open while
                    // no device is connected.
                    if (bAutomatik)
                    {
                        rbDOS.Enabled = true;
                        rbTIT.Enabled = true;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        // im manuellen Modus
                        rbDOS.Enabled = false;
                        rbTIT.Enabled = false;
                        messreihegridView.Columns["ID"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["X"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["Y"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["TIME"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                        messreihegridView.Columns["BEM"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    }
                }

                // These captions apply whatever the connection state, so they are set after the
                // branch.
                iRead.Caption = "Read Memory";
                iRead.Hint = "Reads the stored Values from the Device and Exports them to Excel";

                iDelete.Caption = "Delete Memory";
                iDelete.Hint = "Clears the Memory of the Device";

                iOff.Caption = "Turn Off Device";
                iOff.Hint = "Turn of Device";

                iGerman.Caption = "German";
                iGerman.Hint = "Switch to German Language";

                iEnglish.Caption = "English";
                iEnglish.Hint = "";

                pbAuslesen.Text = "Readout";
                // The continuous readout button caption and background reflect bKontlesen, using
                // the same light green as in German while reading runs.
                if (bKontlesen)
                {
                    pbKont.Text = "Continuous Readout Stop";
                    pbKont.BackColor = Color.FromArgb(199, 254, 200);
                }
                else
                {
                    pbKont.Text = "Continuous Readout";
                    pbKont.UseVisualStyleBackColor = true;
                }


                namelabeltextEdit.Text = "Name:";
                datumlabeltextEdit.Text = "Date:";
                xachselabeltextEdit.Text = "X-Axis:";
                yachselabeltextEdit.Text = "Y-Axis:";
                infolabeltextEdit.Text = "Info:";
                gbWerte.Text = "Select X-axis";
                gbAuswahl.Text = "Selection graphic";

                // English is active, so only the German item stays selectable.
                iGerman.Enabled = true;
                iEnglish.Enabled = false;

                // As in German, only the DEL, TIME and BEM captions are replaced.
                messreihegridView.Columns["DEL"].Caption = "Delete";
                messreihegridView.Columns["TIME"].Caption = "Time";
                messreihegridView.Columns["BEM"].Caption = "Comment";

                cbUhrzeit.Text = "Time Logging";
                kontlesentimerlabelControl.Text = "Read All";
                konttimerseklabelControl.Text = "Sec.";

                // The border color comes from the same configured RGB components as in German.
                // Values outside 0 to 255 make Color.FromArgb throw.
                if (bAutomatik == true)
                {
                    leftdockPanel.Text = "Automatic Mode";
                    leftdockPanel.Appearance.BorderColor = Color.FromArgb(Program.autorot, Program.autogruen, Program.autoblau);
                }
                else
                {                    
                    leftdockPanel.Text = "Manual Mode";
                    leftdockPanel.Appearance.BorderColor = Color.FromArgb(Program.manrot, Program.mangruen, Program.manblau);
                }

            }
        }

        /// <summary>
        /// Reads the input as consecutive pairs of hexadecimal digits and appends one character per
        /// pair. For example, "4142" gives "41" = 65 = 'A' and "42" = 66 = 'B', so the result is
        /// "AB". An empty input skips the loop and returns an empty string.
        /// </summary>
        public static string ConvertHex(String hexString)
        {
            // Any exception inside the loop aborts the whole conversion. After the message is
            // written to the console, the method returns an empty string rather than a partial
            // result.
            try
            {
                string ascii = string.Empty;

                // The index advances by two, so an odd-length input makes the final Substring(i,
                // 2) throw. That throw is caught, and the whole result becomes an empty string.
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    String hs = hexString.Substring(i, 2);
                    // Parses the pair in base 16. A non-hex character such as 'G' throws
                    // FormatException, which is caught below. Two hex digits never exceed 255, so
                    // the value always fits in a char.
                    uint decval = System.Convert.ToUInt32(hs, 16);
                    // Convert.ToChar maps the number directly to the UTF-16 code unit with that
                    // value. Pairs from 00 to FF therefore give characters U+0000 to U+00FF.
                    char character = System.Convert.ToChar(decval);
                    ascii += character;

                }

                return ascii;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message);  }

            // Reached only after an exception has been caught, for example a null input, an odd
            // length or non-hex digits. Callers cannot tell this apart from a valid empty input.
            return string.Empty;
        }
    }
}
