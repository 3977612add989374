/*
 * Starts the application: it turns on DevExpress skins and WinForms visual styles, creates the
 * frmNetReg form shared through PublicStaticVars, and sets PublicStaticVars.AppMode to Trial or
 * Run before the main window opens. Run asks IsRegFormValid about that form; when it returns true,
 * CheckRegistration sets the mode from the stored key, and otherwise frmTrialPeriod is shown in
 * Trial mode. A frmProgress splash screen is then shown and MDIParent1 gets the command-line
 * arguments. The small wrappers take object parameters and cast them, so an argument of the wrong
 * type throws InvalidCastException.
 */
using DevExpress.Skins;
using DevExpress.XtraSplashScreen;
using PriroNia;
using System.Diagnostics;
using System.Windows.Forms;

namespace ApplicationLauncher
{
    internal abstract class StartupController
    {
        internal static void Run(string[] c)
        {
            EnableSkins();
            InitVisualStyles();
            // This must run before the first window is created, which happens when frmNetReg is
            // constructed on the next line, because WinForms throws InvalidOperationException once
            // a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            PublicStaticVars.NetRegForm = new frmNetReg();
            if (IsRegFormValid(PublicStaticVars.NetRegForm))
            {
                CheckRegistration();
            }
            else
            {
                frmTrialPeriod f = new frmTrialPeriod();
                PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
                ShowFormDialog(f);
            }
            // The splash appears only after any registration or trial dialog has closed, so it
            // never covers them.
            SplashScreenManager.ShowForm((Form)null, typeof(frmProgress), true, true, false, 0);
            IsNetworkDeployed();
            // Application.Run blocks until the main form closes, so Run returns only when the
            // application ends.
            RunMainForm(new MDIParent1(c));
        }

        internal static void CheckRegistration()
        {
            // The dialog is shown only when Sydney returns nonzero; at zero, ActivationSucceeded
            // is read from the form as it already is.
            if (GetRegFormState(PublicStaticVars.NetRegForm) != 0)
            {
                ShowFormDialog(PublicStaticVars.NetRegForm);
            }

            // Kill ends the process at once, so no form closing events or later startup steps run.
            if (!PublicStaticVars.NetRegForm.ActivationSucceeded)
            {
                ((Process)GetCurrentProcess()).Kill();
                return;
            }

            // A null or empty key gives Trial mode when IsTrial is set; otherwise the process is
            // killed.
            if (string.IsNullOrEmpty((string)GetRegKey(PublicStaticVars.NetRegForm.regSettings)))
            {
                if (PublicStaticVars.NetRegForm.IsTrial)
                {
                    PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
                }
                else
                {
                    KillProcess(Process.GetCurrentProcess());
                }
                return;
            }

            // appmode turns the stored key into a number: 0 gives Trial, 1 gives Run, and any
            // other value calls Application.Exit, which returns to this method, so appKey is still
            // stored below.
            int e = PublicStaticVars.NetRegForm.kv.appmode((string)GetRegKey(PublicStaticVars.NetRegForm.regSettings));
            switch (e)
            {
                case 0:
                    PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
                    break;
                case 1:
                    PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
                    break;
                default:
                    Application.Exit();
                    break;
            }
            PublicStaticVars.appKey = (string)GetRegKey(PublicStaticVars.NetRegForm.regSettings);
        }

        /// <summary>
        /// Unlike CheckRegistration, this always shows the dialog, calls Application.Exit rather
        /// than killing the process on failed activation, and takes Trial mode for an empty key
        /// without checking IsTrial.
        /// </summary>
        internal static void LoadRegistrationSettings()
        {
            // Returns without effect when no registration form has been created.
            if (PublicStaticVars.NetRegForm == null)
                return;

            ShowFormDialog(PublicStaticVars.NetRegForm);

            if (!PublicStaticVars.NetRegForm.ActivationSucceeded)
            {
                ExitApplication();
                return;
            }

            if (string.IsNullOrEmpty(PublicStaticVars.NetRegForm.regSettings.Key))
            {
                PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
                return;
            }

            int c = PublicStaticVars.NetRegForm.kv.appmode((string)GetRegKey(PublicStaticVars.NetRegForm.regSettings));
            if (c == 0)
            {
                PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
            }
            else if (c == 1)
            {
                PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
            }
            else
            {
                Application.Exit();
            }
            PublicStaticVars.appKey = PublicStaticVars.NetRegForm.regSettings.Key;
        }

        internal static void EnableSkins()
        {
            SkinManager.EnableFormSkins();
        }

        internal static void InitVisualStyles()
        {
            Application.EnableVisualStyles();
        }

        internal static bool IsRegFormValid(object c)
        {
            // Throws InvalidCastException unless the argument is a frmNetReg.
            return ((frmNetReg)c).IsSmanantha();
        }

        internal static DialogResult ShowFormDialog(object c)
        {
            return ((Form)c).ShowDialog();
        }

        internal static bool IsNetworkDeployed()
        {
            return System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed;
        }

        internal static void RunMainForm(object c)
        {
            Application.Run((Form)c);
        }

        internal static int GetRegFormState(object c)
        {
            return ((frmNetReg)c).Sydney();
        }

        internal static object GetRegKey(object c)
        {
            return ((RegSettings)c).Key;
        }

        internal static void KillProcess(object c)
        {
            ((Process)c).Kill();
        }

        internal static object GetCurrentProcess()
        {
            return Process.GetCurrentProcess();
        }

        internal static void ExitApplication()
        {
            Application.Exit();
        }
    }
}
