using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ActivationServer;
using ApplicationLauncher;
using Dialogs;
using DevExpress.XtraEditors;
using PriroNia;
using Xunit;

namespace PriroNia.Tests.Start
{
    /// <summary>
    /// The start, the licence gate and the activation dialog. These tests expect no registration
    /// stored on the machine (a fresh machine) and write none.
    /// </summary>
    public class StartTests
    {
        const string Refused = "This keycode is not in our database. Please call.";

        /// <summary>
        /// Single throws unless exactly one control with this name exists anywhere under root.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The activation stand-in on a free port of this machine, with the program's setting
        /// pointed at it.
        /// </summary>
        static ActivationListener StartServer()
        {
            // Port 0 asks the OS for an unused port; the probe is stopped before the listener
            // binds that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ActivationListener server = new ActivationListener(port);
            server.Start();
            // Activation requests from the program go to the setting's address, so it is pointed
            // at this listener's prefix.
            PriroNia.Properties.Settings.Default["ActivationServer"] = server.Prefix;
            return server;
        }

        [Fact]
        public void StartWithoutRegistrationShowsTheTrialNoticeThenTheMainWindowInTrialMode()
        {
            // Starting from Run shows that the start itself switches the mode to Trial.
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
            bool mainShown = false, splashOpen = true;
            // Polls every 100 ms until the main window is visible, then closes it so the start
            // returns.
            Timer closeMain = new Timer { Interval = 100 };
            closeMain.Tick += delegate
            {
                Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is MDIParent1 && f.Visible);
                if (main == null)
                    return;
                closeMain.Stop();
                mainShown = main.IsMdiContainer;
                // By the time the main window shows, the progress splash must be closed.
                splashOpen = Application.OpenForms.Cast<Form>().Any(f => f is frmProgress);
                main.Close();
            };

            List<string> seen = ModalDialogs.Run(() =>
            {
                closeMain.Start();
                StartupController.Run(new string[0]);
            }, f => DialogResult.OK);
            closeMain.Dispose();

            Assert.Equal(new[] { "PriroNia Trial" }, seen);
            Assert.Equal(PublicStaticVars.AppModes.Trial, PublicStaticVars.AppMode);
            Assert.True(mainShown);
            Assert.False(splashOpen);
        }

        [Fact]
        public void LicenceCommandOpensTheDialogWhereTheStandInRefusesTheKeyAndTheTrialGoesOn()
        {
            ActivationListener server = StartServer();
            PublicStaticVars.NetRegForm = new frmNetReg();
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
            string status = null;
            bool succeeded = true;
            try
            {
                List<string> seen = ModalDialogs.Run(StartupController.LoadRegistrationSettings, dialog =>
                {
                    Find<TextEdit>(dialog, "txtKey").Text = "1234-5678-1234-5678-1234-5678-1234";
                    Find<ComboBoxEdit>(dialog, "comboBoxEdit1").SelectedIndex = 1;
                    Find<SimpleButton>(dialog, "btnWeb").PerformClick();
                    status = Find<MemoEdit>(dialog, "lblStatus").Text;
                    succeeded = PublicStaticVars.NetRegForm.ActivationSucceeded;
                    // The trial button leaves the dialog without a key, and the trial goes on.
                    Find<SimpleButton>(dialog, "btnTryBuyDeAct").PerformClick();
                    return DialogResult.None;
                });
                Assert.Equal(new[] { "PriroNia Registration" }, seen);
            }
            finally
            {
                server.Stop();
            }

            Assert.Equal(Refused, status);
            Assert.False(succeeded);
            Assert.Equal(PublicStaticVars.AppModes.Trial, PublicStaticVars.AppMode);
            // A refused key leaves no key stored.
            Assert.True(string.IsNullOrEmpty(PublicStaticVars.NetRegForm.regSettings.Key));
        }

        [Fact]
        public void TheLeaseChosenIsTheLeaseAskedFor()
        {
            ActivationListener server = StartServer();
            try
            {
                using (frmNetReg form = new frmNetReg())
                {
                    form.Show();
                    ComboBoxEdit lease = Find<ComboBoxEdit>(form, "comboBoxEdit1");
                    // Index i maps to seconds[i]: 86400 is one day, 604800 one week, and the last
                    // entry is int.MaxValue.
                    int[] seconds = { 86400, 172800, 259200, 604800, int.MaxValue };
                    for (int i = seconds.Length - 1; i >= 0; i--)
                    {
                        lease.SelectedIndex = i;
                        Find<SimpleButton>(form, "btnWeb").PerformClick();
                        Assert.Equal(seconds[i], form.regSettings.LeasePeriodInSeconds);
                        Assert.Equal(i, PublicStaticVars.userSettings.LeaseIndex);
                    }
                }
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void WithoutTheServerTheDialogSaysItCannotConnect()
        {
            ActivationListener server = StartServer();
            // Stopping at once leaves the configured port with nothing listening, so the
            // connection fails.
            server.Stop();
            using (frmNetReg form = new frmNetReg())
            {
                form.Show();
                Find<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 0;
                SimpleButton web = Find<SimpleButton>(form, "btnWeb");
                web.PerformClick();
                Assert.StartsWith("Cannot connect to the server.", Find<MemoEdit>(form, "lblStatus").Text);
                // After a failed connection the button stays disabled.
                Assert.False(web.Enabled);
                Assert.False(form.ActivationSucceeded);
            }
        }

        [Fact]
        public void AStoredLeaseSkipsTheDialogOnlyWhileItRunsAndIsNoLongerThanAWeekAndADay()
        {
            // Seconds since 1970 in UTC, the unit LeaseExpiration is held in.
            int now = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            using (frmNetReg form = new frmNetReg())
            {
                // Each pair is an expiry in Unix seconds and the expected result, where 0 skips
                // the dialog. One minute past gives 1, three days ahead gives 0, and a minute
                // short of eight days gives 0. Nine days ahead gives 1, and int.MaxValue gives 0.
                foreach (int[] lease in new[]
                {
                    new[] { now - 60, 1 }, new[] { now + 3 * 86400, 0 }, new[] { now + 8 * 86400 - 60, 0 },
                    new[] { now + 9 * 86400, 1 }, new[] { int.MaxValue, 0 }
                })
                {
                    form.regSettings.LeaseExpiration = lease[0];
                    Assert.Equal(lease[1], form.Sydney());
                    Assert.Equal(lease[1] == 0, form.ActivationSucceeded);
                }
            }
        }

        [Theory]
        [InlineData("ERROR_NO_CONNECT", "Cannot connect to the server. If you connect")]
        [InlineData("ERROR_NO_SELECT|No such row", "No such row")]
        [InlineData("ERROR_MAXCOUNT_EXCEEDED|pc-one:pc-two:", "Cannot activate. Maximum license count has been exceeded.")]
        [InlineData("ERROR_SUCCESS_LEASE|1000", "Update Failed. Please make sure your date is correct.")]
        [InlineData("ERROR_THIS_MACHINE_2_PRIOR_REG|1000", "This Machine is already Activated.")]
        [InlineData("SOMETHING_ELSE", "An unspecified error has occurred.")]
        public void EachServerAnswerHasItsStatusAndNoneOfTheseActivates(string response, string status)
        {
            using (frmNetReg form = new frmNetReg())
            {
                form.Show();
                // The max-count case starts with ActivationSucceeded true, so its assertion shows
                // the handler clears the flag rather than never setting it.
                form.ActivationSucceeded = response.StartsWith("ERROR_MAXCOUNT");
                // HandleServerResponse is non-public, so it is reached by reflection.
                typeof(frmNetReg).GetMethod("HandleServerResponse", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { response, 0 });

                string text = Find<MemoEdit>(form, "lblStatus").Text;
                Assert.StartsWith(status, text);
                if (response.StartsWith("ERROR_MAXCOUNT"))
                    Assert.Contains("pc-one" + Environment.NewLine + "pc-two", text);
                Assert.False(form.ActivationSucceeded);
                Assert.True(string.IsNullOrEmpty(form.regSettings.Key));
            }
        }

        [Fact]
        public void AKeyActivatedOnOneMachineOnlyIsRefusedHere()
        {
            using (frmNetReg form = new frmNetReg())
            {
                form.Show();
                // With MaxMIDs at 1, this response gives a message box instead of a status line,
                // so the box is captured here.
                form.regSettings.MaxMIDs = 1;
                List<string> seen = ModalDialogs.Run(() =>
                    typeof(frmNetReg).GetMethod("HandleServerResponse", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { "ERROR_MACHINE_1_PRIOR_REG", 0 }),
                    box => DialogResult.OK);

                Assert.Single(seen);
                Assert.Contains("This key is already activated.", seen[0]);
                Assert.False(form.ActivationSucceeded);
                Assert.False(Find<SimpleButton>(form, "btnWeb").Visible);
            }
        }

        [Fact]
        public void TheAboutBoxShowsTheTrialLicence()
        {
            PublicStaticVars.NetRegForm = new frmNetReg();
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
            // The lease length asked for is not an expiry: the lease is still "Not Activated".
            PublicStaticVars.NetRegForm.regSettings.LeasePeriodInSeconds = 259200;
            string[] shown = null;
            ModalDialogs.Run(() => new AboutBox().ShowDialog(), about =>
            {
                shown = new[] { "txtLicenseKey", "txtHWSig", "txtProgramLevel", "txtLeaseExpires" }
                    .Select(name => Find<TextEdit>(about, name).Text).ToArray();
                return DialogResult.OK;
            });

            Assert.Equal("", shown[0]);
            // The hardware signature is shown as two groups of four digits.
            Assert.Matches(@"^\d{4}-\d{4}$", shown[1]);
            Assert.Equal(new[] { "Trial", "Not Activated" }, shown.Skip(2));
        }
    }
}
