using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PriroNia
{
    /// <summary>
    /// The splash shown while the main window is made; MDIParent1 closes it.
    /// </summary>
    public class frmProgress : XtraForm
    {
        public frmProgress()
        {
            Controls.Add(new LabelControl { Text = "PriroNia", Font = new Font(Font.FontFamily, 20f), Location = new Point(20, 20) });
            Controls.Add(new LabelControl { Text = "Starting...", Location = new Point(22, 70) });
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
        }
    }
}
