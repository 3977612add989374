// Stand-in for the VectorDraw control: holds the active document and paints a plain outline of its figures (no renderer).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.Control
{
    public class VectorDrawBaseControl : UserControl
    {
        public VectorDrawBaseControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            ActiveDocument = new vdDocument { ActionControl = this };
        }

        public vdDocument ActiveDocument { get; private set; }

        double ViewScale
        {
            get { return ClientSize.Height / ActiveDocument.ViewSize; }
        }

        PointF ToScreen(gPoint p)
        {
            gPoint c = ActiveDocument.ViewCenter;
            return new PointF((float)(ClientSize.Width / 2d + (p.x - c.x) * ViewScale), (float)(ClientSize.Height / 2d - (p.y - c.y) * ViewScale));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            gPoint c = ActiveDocument.ViewCenter;
            ActiveDocument.CursorPos = new gPoint(c.x + (e.X - ClientSize.Width / 2d) / ViewScale, c.y - (e.Y - ClientSize.Height / 2d) / ViewScale);
            base.OnMouseMove(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            vdPalette palette = ActiveDocument.Palette;
            e.Graphics.Clear(palette.Background);
            foreach (vdFigure figure in ActiveDocument.ActiveLayOut.Entities.Where(f => f.IsShown))
            {
                Color color = figure.PenColor.ByLayer && figure.Layer != null ? figure.Layer.Color.SystemColor : figure.PenColor.SystemColor;
                if (color.IsEmpty)
                    color = palette[7];
                if (color.A == 0)
                    continue;
                using (Pen pen = new Pen(color))
                {
                    vdText text = figure as vdText;
                    if (text == null)
                    {
                        foreach (gPoint[] part in figure.Outline().Where(p => p.Length > 1))
                            e.Graphics.DrawLines(pen, part.Select(ToScreen).ToArray());
                        continue;
                    }
                    float size = (float)(text.Height * ViewScale);
                    if (size < 1 || size > 1000)
                        continue;
                    using (Font font = new Font(Font.FontFamily, size, GraphicsUnit.Pixel))
                    using (Brush brush = new SolidBrush(color))
                        e.Graphics.DrawString(text.TextString, font, brush, ToScreen(new gPoint(text.BoundingBox.Left, text.BoundingBox.Top)));
                }
            }
            base.OnPaint(e);
        }
    }
}
