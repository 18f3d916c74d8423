using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Quaratra;

namespace Messreihe.Tests
{
    /// <summary>
    /// The main window and settings as the program starts them, with a fresh copy of the shipped settings.xml.
    /// </summary>
    public static class TestEnvironment
    {
        /// <summary>The share-form working directory test.sh names (stubs/env.sh prepare_rundir).</summary>
        public static readonly string Dir = Environment.GetEnvironmentVariable("MESSREIHE_RUNDIR");

        /// <summary>Runs when the test assembly loads, before MainForm reads the working directory.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void EnterDir() => Environment.CurrentDirectory = Dir;

        /// <summary>Fresh settings.xml, read as Program.Main reads it.</summary>
        public static void ResetSettings()
        {
            string source = Path.Combine(Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location), "settings.xml");
            File.Copy(source, Path.Combine(Dir, "settings.xml"), true);
            Program.LeseParameterXML();
            MainForm.filename = "";
            MainForm.pfad = "";
            MainForm.bEdit = false;
        }

        /// <summary>The main window, shown behind the licence check: the test sets the licence that fits this PC.</summary>
        public static MainForm ShowMainForm(string sprache = "DE")
        {
            ResetSettings();
            Program.sprache = sprache;
            var form = new MainForm();
            Program.license = MainForm.volid;
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static Control Find(Control parent, string name) => parent.Controls.Find(name, true)[0];

        /// <summary>Clicks a button as the mouse does (Mono's PerformClick skips buttons of a form that has no focus).</summary>
        public static void Click(Control parent, string button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find(parent, button), new object[] { EventArgs.Empty });

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }

    /// <summary>
    /// Answers the modal windows (message boxes and dialogs) that open while an action runs, in order,
    /// as a user would, and records what each one said.
    /// </summary>
    public class Ui
    {
        public readonly List<string> Shown = new List<string>();
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly HashSet<Form> handled = new HashSet<Form>();

        public static Action<Form> Press(DialogResult result) => f => f.DialogResult = result;

        public Ui Then(Action<Form> answer) { answers.Enqueue(answer); return this; }
        public Ui Then(DialogResult result) => Then(Press(result));

        /// <summary>Runs the action; each modal window that opens gets the next answer (none left: Cancel).</summary>
        public Ui Run(Action action)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Visible || f is MainForm || handled.Contains(f)) continue;
                    handled.Add(f);
                    Shown.Add(TextOf(f));
                    var answer = answers.Count > 0 ? answers.Dequeue() : Press(DialogResult.Cancel);
                    // Answered from the message loop, so a window the answer opens gets its own turn.
                    f.BeginInvoke(new Action(() => answer(f)));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return this;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>A message box's message, or a dialog's caption.</summary>
        static string TextOf(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(f) : f.Text;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
