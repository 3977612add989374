/*
 * Converts VectorDraw colors to and from text. FormatColor writes ByLayer or ByBlock colors
 * through their own ToString and any other color as "(r,g,b)". ParseColor reads that "(r,g,b)"
 * form back, along with a few keywords and whole-number palette indices, and returns null for
 * anything else.
 */
using System;
using System.Text;

using VectorDraw.Professional.vdObjects;
using ReflectionHelpers;

namespace ColorTools
{
    internal class ColorHelper
    {
        public static StringBuilder FormatColor(vdColor c)
        {
            StringBuilder x = new StringBuilder();
            // The ByLayer and ByBlock flags win over the RGB channels, which are not written for
            // such colors.
            if (c.ByLayer || c.ByBlock)
            {
                x.Append(c.ToString());
                return x;
            }
            x.Append("(");
            x.Append(c.Red.ToString());
            x.Append(",");
            x.Append(c.Green.ToString());
            x.Append(",");
            x.Append(c.Blue.ToString());
            x.Append(")");
            return x;
        }

        public static vdColor ParseColor(string c)
        {
            if (c.Contains(","))
            {
                // For example, "(10,20,30)" becomes "10,20,30" and then three parts. Fewer than
                // three parts, or a part outside 0–255, throws here instead of returning null.
                string[] clr = c.Replace("(", "").Replace(")", "").Split(',');
                return new vdColor { Palette = new vdPalette(), Red = Convert.ToByte(clr[0]), Green = Convert.ToByte(clr[1]), Blue = Convert.ToByte(clr[2]) };
            }
            // Any text starting with "same", in any letter case, is treated as ByLayer.
            if (c.ToLower() == "bylayer" || c.ToLower().StartsWith("same"))
                return new vdColor { Palette = new vdPalette(), ByLayer = true };
            if (c.ToLower() == "byblock")
                return new vdColor { Palette = new vdPalette(), ByBlock = true };
            if (c.ToLower() == "foreground")
                return new vdColor { Palette = new vdPalette() };
            if (!PropertyAccessor.IsNumeric(c))
                return null;
            short ci;
            // Text outside the short range, such as "40000", makes TryParse fail, so the method
            // returns null.
            if (!short.TryParse(c, out ci))
                return null;
            return new vdColor { Palette = new vdPalette(), ColorIndex = ci };
        }
    }
}
