using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace PriroNia
{
    /// <summary>
    /// Painting of the strip grids' cells: the grid's own drawing, then the border colour of the
    /// cell's appearance around it.
    /// </summary>
    internal static class CellDrawHelper
    {
        internal static void DoDefaultDrawCell(GridView view, RowCellCustomDrawEventArgs e)
        {
            e.DefaultDraw();
        }

        /// <summary>
        /// An empty or transparent border colour leaves the grid's own lines.
        /// </summary>
        internal static void DrawCellBorder(RowCellCustomDrawEventArgs e, CellAppearance ca)
        {
            if (ca.BorderColor.IsEmpty || ca.BorderColor.A == 0)
                return;
            Rectangle r = e.Bounds;
            r.Width--;
            r.Height--;
            using (Pen pen = new Pen(ca.BorderColor))
            {
                e.Graphics.DrawRectangle(pen, r);
            }
        }
    }
}
