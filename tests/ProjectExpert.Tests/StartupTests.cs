using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace PelviRel.Tests
{
    /// <summary>
    /// Start-up as Program.Main runs it: FormMain shown (its Load runs Settings.Load, Expert.Init,
    /// Module.Init and ControlInit), the timer steps pumped by Application.DoEvents, on a new
    /// database from Db.Open (Settings.Load finds no settings file in its folder and keeps it).
    /// </summary>
    [Collection("Db")]
    public class StartupTests
    {
        [Fact]
        public void NewDatabaseStopsAtWelcomeUntilCompanyIsEntered()
        {
            Db.Open();
            using (FormMain form = Start())
            {
                App.Pump(() => Screen<ControlWelcome>() != null);
                ControlWelcome welcome = Screen<ControlWelcome>();

                // An empty name is refused and start-up stays on the welcome screen.
                App.Find<TextBox>(welcome, "textBoxName").Text = "  ";
                App.Find<Button>(welcome, "buttonOk").PerformClick();
                Wait();
                Assert.Same(welcome, Screen<ControlWelcome>());
                Assert.True(App.Find<Label>(welcome, "labelMessage").Visible);
                Assert.Null(Screen<ControlLicence>());

                App.Find<TextBox>(welcome, "textBoxName").Text = "Firma Test";
                App.Find<TextBox>(welcome, "textBoxAddress").Text = "ul. Długa 1, Gdańsk";
                App.Find<Button>(welcome, "buttonOk").PerformClick();
                // Start-up goes on to the next stop, the licence screen.
                App.Pump(() => Screen<ControlLicence>() != null);
                Assert.Null(Screen<ControlWelcome>());

                Expert.Init();
                Parameter.Select();
                Assert.Equal("Firma Test", Expert.mCompanyName);
                Assert.Equal("ul. Długa 1, Gdańsk", Expert.mCompanyAddress);
            }
        }

        [Fact]
        public void WithoutLicenceTheTrialRunsAndTheMainWindowSaysSo()
        {
            Db.Open();
            Parameter.Set("CompanyName", "Firma");
            using (FormMain form = Start())
            {
                App.Pump(() => Screen<ControlLicence>() != null);
                ControlLicence licence = Screen<ControlLicence>();
                Assert.Contains("30 dni", App.Find<Label>(licence, "labelTrial").Text);

                App.Find<Button>(licence, "buttonTrial").PerformClick();
                // The login list is filled when start-up reaches the login step.
                App.Pump(() => App.Find<ListView>(Module.mInit, "listView").Items.Count > 0);
                Assert.Null(Screen<ControlLicence>());
                Assert.True(Settings.mTrial);
                Assert.True(Expert.mTrialRun);
                // RunTrial and the login step both mark the caption; it is marked once.
                Assert.Equal("Project Expert 3.0.10 - wersja trial", form.Text);
                Assert.Contains("jeszcze przez 30 dni.", App.Find<Label>(Module.mInit, "labelTrialInfo").Text);
            }
        }

        [Fact]
        public void TrialPastItsLengthStopsStartUp()
        {
            Db.Open();
            Parameter.Set("CompanyName", "Firma");
            // A card last used 31 days ago, as a terminal writes it: the trial began then.
            SqlBase.Execute("INSERT INTO Cards (Number, VirtualNumber, Type, LastOrderDateTime) VALUES (@p0, @p1, @p2, @p3)",
                "1", "001", "1", Helper.ToDateTime(DateTime.Now.AddDays(-31)));
            using (FormMain form = Start())
            {
                App.Pump(() => Screen<ControlLicence>() != null);
                ControlLicence licence = Screen<ControlLicence>();
                Assert.Contains("zakończył", App.Find<Label>(licence, "labelTrial").Text);
                Assert.False(App.Find<Button>(licence, "buttonTrial").Visible);

                Wait();
                Assert.Same(licence, Screen<ControlLicence>());
                Assert.Empty(App.Find<ListView>(Module.mInit, "listView").Items);
            }
        }

        [Fact]
        public void ForeignDatabaseIsRefusedAndAskedForAgainAtTheNextStart()
        {
            Db.Open();
            // Another program's SQLite file, chosen in "Baza danych" at an earlier start.
            string foreign = Path.Combine(Settings.mDataPath, "inny.db");
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + foreign + ";Version=3;"))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE Faktury (Id INTEGER)", connection).ExecuteNonQuery();
            }
            Settings.mBasePath = foreign;
            Settings.Save();

            using (FormMain form = Start())
            {
                App.AnswerMessage(DialogResult.OK, () => App.Pump(() => Settings.mBasePath == ""));
                // Closing the main window saves the settings.
                form.SetCloseSilent();
                App.Call(form, "FormMain_FormClosing", form, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }

            // The next start asks for the database file again.
            Settings.mBasePath = foreign;
            bool asked = false;
            App.Answer<FormBase>(form => { asked = true; form.DialogResult = DialogResult.Cancel; }, () =>
            {
                using (FormMain form = Start())
                    App.Pump(() => asked);
            });
            // Closing kept the logged user's name, which the next tests' login list must not find.
            Settings.mUserLogged = "";
        }

        private static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            return form;
        }

        private static T Screen<T>() where T : Control
        {
            return Module.mInit.Controls.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the message loop for several timer ticks, to show that start-up stays where it is.
        /// </summary>
        private static void Wait()
        {
            DateTime end = DateTime.Now.AddSeconds(1.5);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
