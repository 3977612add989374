using System.Windows.Forms;

namespace PriroNia
{
    /// <summary>
    /// The body of the new-layout wizard's last page.
    /// </summary>
    public class XtraUserControl2 : UserControl
    {
    }
}
