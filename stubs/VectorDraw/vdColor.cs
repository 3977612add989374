// Stand-in for VectorDraw vdColor and vdPalette: true colours, palette indexes, ByLayer/ByBlock.
using System;
using System.Drawing;
using System.Globalization;

namespace VectorDraw.Professional.vdObjects
{
    // Index 0 is ByBlock, 256 ByLayer, 1..255 the palette, -1 a true colour.
    public class vdColor
    {
        short index = -1;
        Color color = Color.Empty;

        public vdColor()
        {
        }

        public vdColor(Color color)
        {
            this.color = color;
        }

        public vdPalette Palette { get; set; }
        public bool IsBackGround { get; set; }

        public short ColorIndex
        {
            get { return index; }
            set { index = value; }
        }

        public bool ByLayer
        {
            get { return index == 256; }
            set { index = value ? (short)256 : (index == 256 ? (short)-1 : index); }
        }

        public bool ByBlock
        {
            get { return index == 0; }
            set { index = value ? (short)0 : (index == 0 ? (short)-1 : index); }
        }

        public Color SystemColor
        {
            get
            {
                vdPalette palette = Palette ?? vdPalette.Default;
                if (IsBackGround)
                    return palette.Background;
                if (index > 0 && index < 256)
                    return palette[index];
                return index < 0 ? color : Color.Empty;
            }
            set
            {
                color = value;
                index = -1;
                IsBackGround = false;
            }
        }

        public byte Red
        {
            get { return SystemColor.R; }
            set { SystemColor = Color.FromArgb(value, SystemColor.G, SystemColor.B); }
        }

        public byte Green
        {
            get { return SystemColor.G; }
            set { SystemColor = Color.FromArgb(SystemColor.R, value, SystemColor.B); }
        }

        public byte Blue
        {
            get { return SystemColor.B; }
            set { SystemColor = Color.FromArgb(SystemColor.R, SystemColor.G, value); }
        }

        public static implicit operator Color(vdColor c)
        {
            return c == null ? Color.Empty : c.SystemColor;
        }

        public override string ToString()
        {
            if (ByLayer)
                return "ByLayer";
            if (ByBlock)
                return "ByBlock";
            if (index > 0)
                return index.ToString(CultureInfo.InvariantCulture);
            return string.Format("({0},{1},{2})", Red, Green, Blue);
        }
    }

    // 256 colours: 1-9 the standard ones, 10-249 hue rows of ten shades, 250-255 greys.
    public class vdPalette
    {
        internal static readonly vdPalette Default = new vdPalette();

        readonly Color[] colors = new Color[256];

        public vdPalette()
        {
            Color[] standard = { Color.Black, Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Black, Color.Gray, Color.Silver };
            standard.CopyTo(colors, 0);
            for (int i = 10; i < 250; i++)
            {
                double[] value = { 1, 1, 0.8, 0.8, 0.6, 0.6, 0.5, 0.5, 0.3, 0.3 };
                colors[i] = FromHsv((i / 10 - 1) * 15d, i % 2 == 0 ? 1d : 0.5d, value[i % 10]);
            }
            for (int i = 250; i < 256; i++)
            {
                int grey = Math.Min(255, 51 + (i - 250) * 41);
                colors[i] = Color.FromArgb(grey, grey, grey);
            }
        }

        public Color Background { get; set; } = Color.White;

        public Color this[int index]
        {
            get { return colors[index]; }
        }

        static Color FromHsv(double hue, double saturation, double value)
        {
            double c = value * saturation;
            double x = c * (1 - Math.Abs(hue / 60d % 2 - 1));
            double m = value - c;
            double[] rgb = hue < 60 ? new[] { c, x, 0 } : hue < 120 ? new[] { x, c, 0 } : hue < 180 ? new[] { 0, c, x }
                : hue < 240 ? new[] { 0, x, c } : hue < 300 ? new[] { x, 0, c } : new[] { c, 0, x };
            return Color.FromArgb((int)((rgb[0] + m) * 255), (int)((rgb[1] + m) * 255), (int)((rgb[2] + m) * 255));
        }
    }
}
