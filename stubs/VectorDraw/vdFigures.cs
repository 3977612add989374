// Stand-in for VectorDraw vdFigures: lines, polylines, rectangles, circles, arcs, texts and block inserts holding their geometry.
using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdFigures
{
    public class vdLine : vdFigure
    {
        public gPoint StartPoint { get; set; } = new gPoint();
        public gPoint EndPoint { get; set; } = new gPoint();
        public double Width { get; set; }

        internal override IEnumerable<gPoint[]> Outline()
        {
            yield return new[] { StartPoint, EndPoint };
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" start={StartPoint} end={EndPoint} width={Width}");
        }
    }

    public class vdPolyline : vdFigure
    {
        public Vertexes VertexList { get; set; } = new Vertexes();
        public VdConstPlineFlag Flag { get; set; }

        public void SetClosing(VdConstPlineFlag flag)
        {
            Flag = flag;
        }

        internal override IEnumerable<gPoint[]> Outline()
        {
            List<gPoint> points = new List<gPoint>(VertexList);
            if (Flag == VdConstPlineFlag.PlineIsClosed && points.Count > 2)
                points.Add(points[0]);
            yield return points.ToArray();
        }

        internal override string Describe()
        {
            return " vertexes=" + string.Join(" ", VertexList) + " closed=" + (Flag == VdConstPlineFlag.PlineIsClosed);
        }
    }

    // The insertion point is one corner; a negative width or height runs left or down from it.
    public class vdRect : vdFigure
    {
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Width { get; set; }
        public double Height { get; set; }

        internal override IEnumerable<gPoint[]> Outline()
        {
            gPoint p = InsertionPoint;
            yield return new[] { p, new gPoint(p.x + Width, p.y), new gPoint(p.x + Width, p.y + Height), new gPoint(p.x, p.y + Height), p };
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" at={InsertionPoint} width={Width} height={Height}");
        }
    }

    public class vdCircle : vdFigure
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }

        public override Box BoundingBox
        {
            get { return new Box(new gPoint(Center.x - Radius, Center.y - Radius), new gPoint(Center.x + Radius, Center.y + Radius)); }
        }

        internal override IEnumerable<gPoint[]> Outline()
        {
            yield return vdArc.Points(Center, Radius, 0d, 2 * Math.PI);
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" center={Center} radius={Radius}");
        }
    }

    // Angles in radians, counter-clockwise from the start angle to the end angle.
    public class vdArc : vdFigure
    {
        public gPoint Center { get; set; } = new gPoint();
        public double Radius { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }

        internal static gPoint[] Points(gPoint center, double radius, double start, double end)
        {
            double sweep = end - start;
            while (sweep <= 0)
                sweep += 2 * Math.PI;
            return Enumerable.Range(0, 33).Select(i => start + sweep * i / 32).Select(a => new gPoint(center.x + radius * Math.Cos(a), center.y + radius * Math.Sin(a))).ToArray();
        }

        internal override IEnumerable<gPoint[]> Outline()
        {
            yield return Points(Center, Radius, StartAngle, EndAngle);
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" center={Center} radius={Radius} angles={StartAngle}..{EndAngle}");
        }
    }

    // No font is measured: a character is taken as 0.6 of the text height wide.
    public class vdText : vdFigure
    {
        const double CharWidth = 0.6;

        public string TextString { get; set; } = "";
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Height { get; set; } = 1d;
        public double WidthFactor { get; set; } = 1d;
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
        public vdTextstyle Style { get; set; }

        internal override IEnumerable<gPoint[]> Outline()
        {
            double width = (TextString ?? "").Length * Height * CharWidth * WidthFactor;
            double left = InsertionPoint.x - width * (HorJustify == VdConstHorJust.VdTextHCenter ? 0.5 : HorJustify == VdConstHorJust.vdAlignRight ? 1d : 0d);
            double bottom = InsertionPoint.y - (VerJustify == VdConstVerJust.VdTextMediumVer ? Height / 2d : 0d);
            yield return new[] { new gPoint(left, bottom), new gPoint(left + width, bottom), new gPoint(left + width, bottom + Height), new gPoint(left, bottom + Height), new gPoint(left, bottom) };
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" text=\"{TextString}\" at={InsertionPoint} height={Height} widthfactor={WidthFactor} style={(Style != null ? Style.Name : "")}");
        }

        public override vdEntities Explode()
        {
            return null;
        }
    }

    public class vdInsert : vdFigure
    {
        readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; } = new gPoint();
        public double Xscale { get; set; } = 1d;
        public double Yscale { get; set; } = 1d;
        public double Rotation { get; set; }

        public bool SetAttribValue(string tag, string value)
        {
            attributes[tag] = value;
            return true;
        }

        internal string GetAttribValue(string tag)
        {
            string value;
            return attributes.TryGetValue(tag, out value) ? value : null;
        }

        // The block's outline scaled, turned and moved to the insertion point; an empty block is the point.
        internal override IEnumerable<gPoint[]> Outline()
        {
            double cos = Math.Cos(Rotation), sin = Math.Sin(Rotation);
            bool any = false;
            if (Block != null)
                foreach (vdFigure figure in Block.Entities)
                    foreach (gPoint[] part in figure.Outline())
                    {
                        any = true;
                        yield return part.Select(p => new gPoint(InsertionPoint.x + p.x * Xscale * cos - p.y * Yscale * sin, InsertionPoint.y + p.x * Xscale * sin + p.y * Yscale * cos)).ToArray();
                    }
            if (!any)
                yield return new[] { InsertionPoint };
        }

        internal override string Describe()
        {
            return FormattableString.Invariant($" block={(Block != null ? Block.Name : "")} at={InsertionPoint} scale={Xscale},{Yscale} rotation={Rotation}")
                + " attributes=" + string.Join(";", attributes.Select(a => a.Key + "=" + a.Value));
        }
    }
}
