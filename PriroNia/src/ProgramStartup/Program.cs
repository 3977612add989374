using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using DevExpress.Skins;
using System.Runtime.CompilerServices;
using PriroNia;

namespace ProgramStartup
{
	internal static class Program
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Main(string[] args)
		{
			SkinManager.EnableFormSkins();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			InitializeHooks();
			BonusSkins.Register();
			PublicStaticVars.NetRegForm = new frmNetReg();
			// Only copies for which this check returns false see the trial notice; all others go
			// through the activation check.
			if (!PublicStaticVars.NetRegForm.IsSmanantha())
			{
				frmTrialPeriod trialForm = new frmTrialPeriod();
				// The mode is set before the dialog opens, so the run stays in Trial however the
				// dialog is closed.
				PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
				trialForm.ShowDialog();
			}
			else
			{
				RunActivationCheck();
			}
			// The splash screen is shown only after the licence checks return, so a process that
			// is killed never shows it.
			SplashScreenManager.ShowForm(null, typeof(frmSplash), true, true, false, 0);
			Application.Run(new MDIParent1(args));
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CheckActivation()
		{
			// The registration dialog opens only when Sydney() returns a non-zero value; on zero,
			// the earlier activation result is used.
			if (PublicStaticVars.NetRegForm.Sydney() != 0)
			{
				ShowFormDialog(PublicStaticVars.NetRegForm);
			}
			if (!PublicStaticVars.NetRegForm.ActivationSucceeded)
			{
				// A failed activation kills the process at once, so no later startup step runs.
				Process.GetCurrentProcess().Kill();
				return;
			}
			if (IsNullOrEmpty(PublicStaticVars.NetRegForm.regSettings.Key))
			{
				// An empty key is accepted only for a trial; otherwise the process is killed.
				if (!PublicStaticVars.NetRegForm.IsTrial)
				{
					KillProcess(GetCurrentProcess());
					return;
				}
				PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
				return;
			}
			// appmode 0 maps to Trial and 1 to Run; any other value asks the application to exit.
			switch (PublicStaticVars.NetRegForm.kv.appmode(PublicStaticVars.NetRegForm.regSettings.Key))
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
			// The key is stored after the switch, so it is recorded even when the default branch
			// runs.
			PublicStaticVars.appKey = PublicStaticVars.NetRegForm.regSettings.Key;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolveLicenseState()
		{
			if (PublicStaticVars.NetRegForm == null)
			{
				return;
			}
			// Unlike CheckActivation, this always shows the dialog, and an empty key falls back to
			// Trial without checking IsTrial.
			ShowFormDialog(PublicStaticVars.NetRegForm);
			if (!PublicStaticVars.NetRegForm.ActivationSucceeded)
			{
				ExitApplication();
				return;
			}
			if (IsNullOrEmpty(PublicStaticVars.NetRegForm.regSettings.Key))
			{
				PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
				return;
			}
			int mode = PublicStaticVars.NetRegForm.kv.appmode(PublicStaticVars.NetRegForm.regSettings.Key);
			if (mode == 0)
			{
				PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
			}
			else if (mode == 1)
			{
				PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
			}
			else
			{
				Application.Exit();
			}
			PublicStaticVars.appKey = PublicStaticVars.NetRegForm.regSettings.Key;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeHooks()
		{
			Helpers.NoOpHelper.Initialize();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunActivationCheck()
		{
			CheckActivation();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmpty(object value)
		{
			// The cast throws when the value is not a string; null gives true.
			return string.IsNullOrEmpty((string)value);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentProcess()
		{
			return Process.GetCurrentProcess();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void KillProcess(object process)
		{
			((Process)process).Kill();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitApplication()
		{
			Application.Exit();
		}
	}
}
