using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace PriroNia
{
    /// <summary>
    /// The main window: the container of the program's MDI windows. It closes the start's splash
    /// once it shows, and shows the layout window with the file the command line names.
    /// </summary>
    public class MDIParent1 : Form
    {
        /// <summary>
        /// The command line; the first argument may name a .pb1 file to open.
        /// </summary>
        private readonly string[] args;

        public MDIParent1(string[] args)
        {
            this.args = args;
            IsMdiContainer = true;
            Text = "PriroNia";
            ClientSize = new Size(1024, 700);
            Shown += OnShown;
        }

        private void OnShown(object sender, EventArgs e)
        {
            SplashScreenManager.CloseForm();
            frmPriroNia child = new frmPriroNia();
            child.MdiParent = this;
            child.WindowState = FormWindowState.Maximized;
            child.Show();
            if (args.Length > 0)
                child.OpenDocument(args[0]);
        }
    }
}
