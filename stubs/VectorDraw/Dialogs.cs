// Stand-in for VectorDraw Dialogs: shows a form modally over the drawing.
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Professional.Dialogs
{
    public static class VdrawDialogs
    {
        public static DialogResult ShowDialog(Form form, vdDocument document, IWin32Window owner)
        {
            return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
        }
    }
}
