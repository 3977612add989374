// Stand-in for DevExpress XtraSplashScreen: shows the splash form modelessly until CloseForm.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        private static Form splash;

        /// <summary>
        /// The form is shown on the calling thread, unlike DevExpress, which runs splash forms on
        /// their own thread.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            if (splash != null && !splash.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened)
                    throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            splash = (Form)Activator.CreateInstance(splashFormType);
            splash.StartPosition = FormStartPosition.CenterScreen;
            if (parentForm != null)
                splash.Show(parentForm);
            else
                splash.Show();
            splash.Refresh();
        }

        public static void CloseForm()
        {
            if (splash != null && !splash.IsDisposed)
                splash.Close();
            splash = null;
        }
    }
}
