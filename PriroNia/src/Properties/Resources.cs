// Blank placeholders for the main window's ribbon images, whose art is not in the tree.
using System.Drawing;

namespace PriroNia.Properties
{
    internal static class Resources
    {
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap window_new { get { return Blank(); } }
        internal static Bitmap document_saveas { get { return Blank(); } }
        internal static Bitmap document_save_dwg_xp { get { return Blank(); } }
        internal static Bitmap view_refresh { get { return Blank(); } }
        internal static Bitmap emblem_unreadable { get { return Blank(); } }
        internal static Bitmap eraser_minus { get { return Blank(); } }
        internal static Bitmap table_delete { get { return Blank(); } }
        internal static Bitmap paint_can_pencil { get { return Blank(); } }
        internal static Bitmap paint_can_down { get { return Blank(); } }
        internal static Bitmap paint_can__arrow { get { return Blank(); } }
        internal static Bitmap applications_system16 { get { return Blank(); } }
        internal static Bitmap magnifier_zoom_fit { get { return Blank(); } }
        internal static Bitmap pencil { get { return Blank(); } }
    }
}
