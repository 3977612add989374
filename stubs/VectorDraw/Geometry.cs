// Stand-in for VectorDraw Geometry: points, point lists, boxes, string/double arrays and length formatting.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace VectorDraw.Geometry
{
    public class gPoint
    {
        public double x;
        public double y;
        public double z;

        public gPoint()
        {
        }

        public gPoint(double x, double y) : this(x, y, 0d)
        {
        }

        public gPoint(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.######},{1:0.######})", x, y);
        }
    }

    public class gPoints : List<gPoint>
    {
    }

    public class Vertexes : List<gPoint>
    {
    }

    public class Box
    {
        bool empty = true;

        public Box()
        {
        }

        public Box(gPoint p1, gPoint p2)
        {
            AddPoint(p1);
            AddPoint(p2);
        }

        public gPoint Min { get; private set; } = new gPoint();
        public gPoint Max { get; private set; } = new gPoint();
        public bool IsEmpty { get { return empty; } }
        public double Left { get { return Min.x; } }
        public double Right { get { return Max.x; } }
        public double Bottom { get { return Min.y; } }
        public double Top { get { return Max.y; } }
        public double Width { get { return Max.x - Min.x; } }
        public double Height { get { return Max.y - Min.y; } }
        public gPoint MidPoint { get { return new gPoint((Min.x + Max.x) / 2d, (Min.y + Max.y) / 2d); } }

        public void AddPoint(gPoint p)
        {
            if (empty)
            {
                Min = new gPoint(p.x, p.y, p.z);
                Max = new gPoint(p.x, p.y, p.z);
                empty = false;
                return;
            }
            Min = new gPoint(Math.Min(Min.x, p.x), Math.Min(Min.y, p.y), Math.Min(Min.z, p.z));
            Max = new gPoint(Math.Max(Max.x, p.x), Math.Max(Max.y, p.y), Math.Max(Max.z, p.z));
        }

        public void AddBox(Box b)
        {
            if (b == null || b.IsEmpty)
                return;
            AddPoint(b.Min);
            AddPoint(b.Max);
        }

        public bool Intersects(Box b)
        {
            return !empty && b != null && !b.IsEmpty && Left <= b.Right && b.Left <= Right && Bottom <= b.Top && b.Bottom <= Top;
        }

        public override string ToString()
        {
            return empty ? "(empty)" : Min + "-" + Max;
        }
    }

    public class StringArray : List<string>
    {
    }

    public class DoubleArray : List<double>
    {
        public DoubleArray()
        {
        }

        public DoubleArray(int count) : base(new double[count])
        {
        }
    }

    // Lengths are written and read as plain decimal numbers in the invariant culture.
    public class LUnits
    {
        public static LUnits DefaultTypeConverter { get; } = new LUnits();

        public string FormatLength(double length)
        {
            return length.ToString("0.#####", CultureInfo.InvariantCulture);
        }

        public double LengthFromString(string text)
        {
            return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
