using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
                Pump(() => Screen<ControlWelcome>() != null);
                ControlWelcome welcome = Screen<ControlWelcome>();

                // An empty name is refused and start-up stays on the welcome screen.
                Find<TextBox>(welcome, "textBoxName").Text = "  ";
                Find<Button>(welcome, "buttonOk").PerformClick();
                Wait();
                Assert.Same(welcome, Screen<ControlWelcome>());
                Assert.True(Find<Label>(welcome, "labelMessage").Visible);
                Assert.Null(Screen<ControlLicence>());

                Find<TextBox>(welcome, "textBoxName").Text = "Firma Test";
                Find<TextBox>(welcome, "textBoxAddress").Text = "ul. Długa 1, Gdańsk";
                Find<Button>(welcome, "buttonOk").PerformClick();
                // Start-up goes on to the next stop, the licence screen.
                Pump(() => Screen<ControlLicence>() != null);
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
                Pump(() => Screen<ControlLicence>() != null);
                ControlLicence licence = Screen<ControlLicence>();
                Assert.Contains("30 dni", Find<Label>(licence, "labelTrial").Text);

                Find<Button>(licence, "buttonTrial").PerformClick();
                // The login list is filled when start-up reaches the login step.
                Pump(() => Find<ListView>(Module.mInit, "listView").Items.Count > 0);
                Assert.Null(Screen<ControlLicence>());
                Assert.True(Settings.mTrial);
                Assert.True(Expert.mTrialRun);
                // RunTrial and the login step both mark the caption; it is marked once.
                Assert.Equal("Project Expert 3.0.10 - wersja trial", form.Text);
                Assert.Contains("jeszcze przez 30 dni.", Find<Label>(Module.mInit, "labelTrialInfo").Text);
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
                Pump(() => Screen<ControlLicence>() != null);
                ControlLicence licence = Screen<ControlLicence>();
                Assert.Contains("zakończył", Find<Label>(licence, "labelTrial").Text);
                Assert.False(Find<Button>(licence, "buttonTrial").Visible);

                Wait();
                Assert.Same(licence, Screen<ControlLicence>());
                Assert.Empty(Find<ListView>(Module.mInit, "listView").Items);
            }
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

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop (and so ControlInit's 200 ms timer) until done, at most 20 s.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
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
