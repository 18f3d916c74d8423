/*
 * UI tests that open the measurement program's main window and licence dialogs with helpers from
 * TestEnvironment, script the user's answers, and then check captions, static flags on MainForm
 * and Program, the clipboard and the settings.xml file on disk. The licence tests call
 * ResetSettings before building a form, so that the licence check runs against known settings.
 * Because Program and MainForm hold their state in static fields, each test asserts only on state
 * that its own actions have just set.
 */
using System.IO;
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
    public class ShellTests
    {
        [Fact]
        public void StartShowsTheMainWindowWithVersionInfo()
        {
            var form = ShowMainForm();
            Assert.Equal("digitale Bürette - Neu", form.Text);
            Assert.StartsWith("Version:" + MainForm.version, Field<BarStaticItem>(form, "siInfo").Caption);
            Assert.True(Field<Control>(form, "ribbonControl").Visible);
            form.Dispose();
        }

        [Fact]
        public void LicenceDialogRefusesAWrongKeyAndCancelOrCloseEndsTheProgram()
        {
            ResetSettings();
            var form = new MainForm();
            var ui = new Ui()
                .Then(f => { Find(f, "lizenztextEdit").Text = "wrong"; Click(f, "okButton"); Click(f, "cancelButton"); })
                .Then(DialogResult.OK)
                .Run(() => form.Show());
            // After the licence dialog, the wrong key brings up the validity message. Cancelling
            // then ends the program, which sets bAbbruch.
            Assert.Equal(new[] { "Lizenz", "Der Lizenzschlüssel ist für diesen PC nicht gültig." }, ui.Shown);
            Assert.Equal("X", Program.license);
            Assert.True(MainForm.bAbbruch);
            // The license entry in the settings file still holds "new", so the refused key was
            // never written to disk.
            Assert.Equal("new", new XmlDocument().Also(d => d.Load("settings.xml")).DocumentElement["license"].InnerText);
            form.Dispose();

            // Closed as the window's close box closes it, with no result set.
            ResetSettings();
            form = new MainForm();
            new Ui().Then(f => f.Close()).Run(() => form.Show());
            Assert.True(MainForm.bAbbruch);
            form.Dispose();
        }

        [Fact]
        public void LicenceRequestChecksFieldsThenCopiesTheMailText()
        {
            ResetSettings();
            // Each press of startenButton comes after one more field has been filled. The first
            // three presses each raise a message for the first empty field, and only the fourth
            // gets past all three checks.
            var ui = new Ui().Then(f =>
            {
                Click(f, "startenButton");
                Find(f, "nametextEdit").Text = "Anna";
                Click(f, "startenButton");
                Find(f, "emailtextEdit").Text = "a@b.c";
                Click(f, "startenButton");
                Find(f, "serietextEdit").Text = "42";
                Click(f, "startenButton");
            });
            DialogResult result = DialogResult.None;
            ui.Run(() => result = new anfragelizenzXtraForm().ShowDialog());
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Das Feld Name muß gefüllt sein.", ui.Shown[1]);
            Assert.Equal("Das Feld E-Mail muß gefüllt sein.", ui.Shown[2]);
            Assert.Equal("Das Feld Seriennr. muß gefüllt sein.", ui.Shown[3]);
            // Once every field is filled, the test expects the Outlook message and the request
            // text on the clipboard instead of a mail window.
            Assert.StartsWith("Outlook wurde nicht gefunden", ui.Shown[4]);
            Assert.Contains("Anfrageschlüssel: " + MainForm.volid, Clipboard.GetText());
        }

        [Fact]
        public void EnglishSwitchesCaptionsAndDialogs()
        {
            var form = ShowMainForm();
            Field<BarButtonItem>(form, "iEnglish").PerformClick();
            Assert.Equal("EN", Program.sprache);
            Assert.Equal("&New", Field<BarButtonItem>(form, "iNew").Caption);
            Assert.Equal("Connect Points", Field<CheckEdit>(form, "cbLinien").Text);
            // Cancelling the parameter dialog is enough to read its title, which must already be
            // in English.
            var ui = new Ui().Then(DialogResult.Cancel).Run(() => Field<BarButtonItem>(form, "iPara").PerformClick());
            Assert.Equal("device parameter", ui.Shown[0]);
            form.Dispose();
        }

        [Fact]
        public void ClosingAsksToSaveAndWritesBoundsAndPort()
        {
            var form = ShowMainForm();
            // Setting bEdit marks the data as changed, so closing the window brings up the save
            // prompt.
            MainForm.bEdit = true;
            var ui = new Ui().Then(DialogResult.Cancel).Run(() => form.Close());
            Assert.Equal("Daten wurden geändert.\r\nSollen die Änderungen gespeichert werden?", ui.Shown[0]);
            // Answering Cancel at the prompt keeps the window open.
            Assert.True(form.Visible);
            form.Location = new System.Drawing.Point(33, 44);
            Program.comport = "/dev/ttyTEST";
            // Answering No closes the window without saving the data. Its bounds and the port are
            // still written, so x reads "33" from the Location set above.
            new Ui().Then(DialogResult.No).Run(() => form.Close());
            var doc = new XmlDocument();
            doc.Load("settings.xml");
            Assert.Equal("33", doc.DocumentElement["x"].InnerText);
            Assert.Equal("/dev/ttyTEST", doc.DocumentElement["comport"].InnerText);
        }
    }

    static class Extensions
    {
        /// <summary>
        /// Runs the action on the value and returns that same value. This lets the test load an
        /// XmlDocument inside a single expression.
        /// </summary>
        public static T Also<T>(this T value, System.Action<T> action) { action(value); return value; }
    }
}
