/*
 * Runs the program's start as Program does: F_Main goes through Application.Run while a
 * DialogScript answers the login window. The main form's Shown handler reads the greeting and then
 * posts the test's afterLogin action to the message loop, and that action must close the main
 * window or Application.Run never returns. The other tests drive F_Login, F_About and F_Parametry
 * directly with Show, so the test thread carries on while they are open.
 */
using System;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Xunit;

namespace LorroRio.Tests
{
    /// <summary>Start and login through the stand-in, the About window, and Ustawienia kept in the database.</summary>
    public class LoginSettingsTests
    {
        /// <summary>
        /// The password is a parameter so the wrong-password test can reuse the same steps.
        /// </summary>
        static Action<Form> LogIn(string password)
        {
            return f =>
            {
                // The server is taken from Db.Server and the database name is fixed; the About
                // test later looks for the same two values.
                f.Controls["tbSerwer"].Text = Db.Server;
                f.Controls["tbBaza"].Text = "lorrorio";
                f.Controls["tbLogin"].Text = "demo";
                f.Controls["tbHaslo"].Text = password;
                Ui.Click(f, "Zaloguj");
            };
        }

        /// <summary>Runs the main window as Program does, until the script's last step has ended it.</summary>
        static string RunMain(Action<F_Main> afterLogin, params Action<Form>[] steps)
        {
            string greeting = null;
            F_Main main = new F_Main();
            // The greeting is read here, on the first showing, before afterLogin runs.
            main.Shown += delegate
            {
                greeting = Ui.Field<ToolStripStatusLabel>(main, "lblLoggedUser").Text;
                // BeginInvoke on a disposed control throws, so nothing is posted once the form is
                // gone; BeginInvoke also makes afterLogin run after this handler returns.
                if (!main.IsDisposed)
                    main.BeginInvoke(afterLogin, main);
            };
            using (DialogScript script = new DialogScript(steps))
            {
                // Application.Run blocks until the main form closes, so the afterLogin action or a
                // step must end it.
                Application.Run(main);
                Assert.Equal(0, script.StepsLeft);
            }
            return greeting;
        }

        [Fact]
        public void StartLogsInGreetsTheUserAndZamknijEndsTheProgram()
        {
            bool unlocked = false;
            string title = null;
            string greeting = RunMain(main =>
            {
                unlocked = Ui.Field<Button>(main, "btnP88FKVAT").Enabled;
                title = main.Text;
                // Clicking btnClose is the test's only way to end Application.Run here.
                Ui.Field<Button>(main, "btnClose").PerformClick();
            }, LogIn("demo"));

            Assert.Equal("Witaj, JAN KOWALSKI", greeting);
            Assert.True(unlocked);
            Assert.Equal("LorroRio wersja " + CommonInfo.AppVersion, title);
            Assert.Equal("demo", CommonInfo.LoginName);
            Assert.Equal(TypesOfLogin.Admin, CommonInfo.LoginType);
            Assert.Equal("LORRORIO", CommonInfo.ModuleName);
        }

        [Fact]
        public void CancelOnLoginEndsTheProgram()
        {
            // The login is cancelled, so the greeting stays at its unchanged "Witaj, zalogowany";
            // afterLogin closes main in case the window is still open.
            string greeting = RunMain(main => main.Close(), f => Ui.Click(f, "Anuluj"));
            Assert.Equal("Witaj, zalogowany", greeting);
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndTheDialogStays()
        {
            string message = null;
            using (F_Login login = new F_Login())
            using (DialogScript script = new DialogScript(f => { message = Ui.Field<string>(f, "msgbox_text"); f.DialogResult = DialogResult.OK; }))
            {
                // Show rather than ShowDialog keeps the test on its own path, so it can fill the
                // fields and click Zaloguj itself.
                login.Show();
                LogIn("zle")(login);
                // Exactly one window, titled Logowanie, is expected, and the server's message must
                // appear in its text.
                Assert.Equal(new[] { "Logowanie" }, script.Titles);
                Assert.Contains("Login failed for user 'demo'", message);
                Assert.Contains("password authentication failed", message);
                // After the failure the dialog must not have accepted, set no connection string,
                // and still be visible.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
                Assert.Null(login.ConnString);
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void AboutShowsVersionServerAndDatabaseButNoPassword()
        {
            using (F_About about = new F_About { ConnString = Db.ConnectionString })
            {
                about.Show();
                string text = about.Controls["lblOpis"].Text;
                Assert.Contains("wersja " + CommonInfo.AppVersion, text);
                Assert.Contains(Db.Server, text);
                Assert.Contains("lorrorio", text);
                // The connection string is given to the form, yet the shown text must not contain
                // "Password".
                Assert.DoesNotContain("Password", text);
            }
        }

        [Fact]
        public void UstawieniaSavedComeBackWhenOpenedAgain()
        {
            Db.LogIn();
            // The 8-hex-digit suffix makes each run's name new, so a value left by an earlier run
            // cannot pass the reload check.
            string firma = "Firma " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (F_Parametry parametry = new F_Parametry())
            {
                parametry.Show();
                Ui.Field<gnTextBoxCtrl>(parametry, "tbNazwaFirmy").Text = firma;
                Ui.Field<gnTextBoxCtrl>(parametry, "tb01").Text = "100";
                Ui.Field<gnTextBoxCtrl>(parametry, "tbZ1").Text = "A";
                Ui.Field<gnTextBoxCtrl>(parametry, "tbWybraneRejestry").Text = "1-5";
                gnTextBoxCtrl jednMag = Ui.Field<gnTextBoxCtrl>(parametry, "tbJednMag");
                // After OnLeave, only "3,12" is expected to remain: the leading space goes, and
                // "x" and "-1" are dropped.
                jednMag.Text = " 3,x,-1,12";
                // OnLeave is invoked directly because the test moves no focus.
                Ui.Call(jednMag, "OnLeave", EventArgs.Empty);
                Assert.Equal("3,12", jednMag.Text);
                // A tagged control on the FK tab that is not a text box is passed over by save, as by load.
                Ui.Field<GroupBox>(parametry, "gbGrupyVAT").Controls.Add(new CheckBox { Tag = "Z9" });
                Ui.Click(parametry, "Zapisz");
            }
            // A second, new form shows that the values come back from storage and not from the
            // disposed form.
            using (F_Parametry parametry = new F_Parametry())
            {
                parametry.Show();
                Assert.Equal(firma, Ui.Field<gnTextBoxCtrl>(parametry, "tbNazwaFirmy").Text);
                Assert.Equal("100", Ui.Field<gnTextBoxCtrl>(parametry, "tb01").Text);
                Assert.Equal("A", Ui.Field<gnTextBoxCtrl>(parametry, "tbZ1").Text);
                Assert.Equal("1-5", Ui.Field<gnTextBoxCtrl>(parametry, "tbWybraneRejestry").Text);
                Assert.Equal("3,12", Ui.Field<gnTextBoxCtrl>(parametry, "tbJednMag").Text);
            }
        }
    }
}
