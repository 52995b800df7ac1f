using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using lanroVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorroRio.Tests
{
    /// <summary>
    /// Answers the modal windows a test opens, one step each, in the order they appear: a timer on
    /// the UI thread finds the newest modal window and hands it to the next step.
    /// </summary>
    sealed class DialogScript : IDisposable
    {
        readonly Queue<Action<Form>> steps;
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Titles = new List<string>();

        public DialogScript(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !seen.Contains(f));
                if (top == null || this.steps.Count == 0)
                    return;
                seen.Add(top);
                Titles.Add(top.Text);
                top.BeginInvoke(this.steps.Dequeue(), top);
            };
            timer.Start();
        }

        public int StepsLeft { get { return steps.Count; } }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        public static void Click(Form form, string text)
        {
            All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>A step that saves in the file dialog, under the given path when one is given.</summary>
        public static Action<Form> Save(string path = null)
        {
            return f =>
            {
                if (path != null)
                    All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(f, "Save");
            };
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return f => f.DialogResult = result;
        }
    }

    /// <summary>The stand-in's demo login, and CommonInfo filled the way F_Main fills it after login.</summary>
    static class Db
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("LORRORIO_SERVER") ?? "127.0.0.1,1433";
        public static readonly string ConnectionString = "Data Source=" + Server + ";Initial Catalog=lorrorio;User ID=demo;Password=demo";
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "LorroRio.Tests." + Guid.NewGuid().ToString("N"));

        static Db()
        {
            // Local settings (PathToXML, the login's last values) go to a folder of the tests.
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
        }

        public static void LogIn()
        {
            CommonInfo.ConnectionString = ConnectionString;
            CommonInfo.LoginName = "demo";
            CommonInfo.UserName = "Jan Kowalski";
            CommonInfo.ModuleName = "LORRORIO";
            Assert.True(CommonInfo.OpenConnection());
        }

        public static void SetVar(string section, string key, string value)
        {
            new FormSettingStore("Tests").SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, section, key, CommonInfo.ConnectionString, value);
        }
    }
}
