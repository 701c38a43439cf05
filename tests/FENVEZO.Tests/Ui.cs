using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENVEZO.Tests
{
    /// <summary>
    /// Runs each test from a clean ~/FENVEZO (HOME is the tests' own folder, see test.runsettings)
    /// with default settings, and closes every window the test left open.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string Data =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FENVEZO", "data");

        protected UiTest()
        {
            CloseAll();
            if (Directory.Exists(Path.GetDirectoryName(Data))) Directory.Delete(Path.GetDirectoryName(Data), true);
            Directory.CreateDirectory(Data);
            // Every setting back at its default, saved too: frmMain_Load reloads the file.
            var settings = Properties.Settings.Default;
            foreach (System.Configuration.SettingsProperty p in settings.Properties)
                settings[p.Name] = System.ComponentModel.TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString((string)p.DefaultValue);
            // As after a first start, so frmMain_Load does not upgrade (reload) the settings.
            settings.VersionNumber = typeof(frmMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            settings.Save();
            Properties.Settings.Default.EndDialogBox = false;
            frmMain.strAlarmData = null;
        }

        public void Dispose() { CloseAll(); }

        static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                f.Tag = "end";
                f.Dispose();
            }
            Pump();
        }

        protected static string DataFile(string name) { return Path.Combine(Data, name); }

        protected static frmMain StartMain()
        {
            var main = new frmMain();
            main.Show();
            Pump();
            return main;
        }

        /// <summary>Lets queued window messages and timer ticks run for a while.</summary>
        protected static void Pump(int ms = 50)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); System.Threading.Thread.Sleep(5); } while (DateTime.Now < end);
        }

        protected static T Ctl<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Acts on the first open form that fits, once it is shown. A modal dialog or message box
        /// opened by the code under test is answered this way. Disposing the timer calls it off.
        /// </summary>
        protected static Timer When(Func<Form, bool> fits, Action<Form> act)
        {
            var t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && fits(x));
                if (f == null) return;
                t.Stop();
                t.Dispose();
                act(f);
            };
            t.Start();
            return t;
        }

        protected static Timer When<T>(Action<T> act) where T : Form
        {
            return When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Acts on the dialog when it shows again after the current handler, that is when a press
        /// left it open.
        /// </summary>
        protected static void Again(Form dialog, Action act)
        {
            When(f => f == dialog, f => act());
        }

        /// <summary>Answers the next message box and returns its text through the list.</summary>
        protected static Timer AnswerMessageBox(DialogResult answer, System.Collections.Generic.List<string> texts = null)
        {
            return When(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                texts?.Add(string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)) + "|" + Field<string>(f, "msgbox_text"));
                f.DialogResult = answer;
            });
        }
    }
}
