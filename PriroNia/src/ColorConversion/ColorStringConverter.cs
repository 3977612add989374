/*
 * Converts VectorDraw vdColor values to and from text. FormatColor gives the library's own text
 * for by-layer or by-block colors and "(r,g,b)" for the rest. ParseColor accepts such a triple,
 * with parentheses optional, or a keyword matched without regard to case, or a numeric palette
 * index. Each color it builds gets a fresh vdPalette, and text that matches no branch yields null.
 */
using System;
using System.Text;
using VectorDraw.Professional.vdObjects;

namespace ColorConversion
{
    class ColorStringConverter
    {
        public static StringBuilder FormatColor(vdColor color)
        {
            if (color.ByLayer || color.ByBlock)
            {
                return new StringBuilder(color.ToString());
            }
            else
            {
                // Example: red 255, green 128, blue 0 gives "(255,128,0)", which ParseColor reads
                // back.
                StringBuilder strBldr = new StringBuilder();
                strBldr.Append("(");
                strBldr.Append(color.Red.ToString());
                strBldr.Append(",");
                strBldr.Append(GetGreen(color).ToString());
                strBldr.Append(",");
                strBldr.Append(color.Blue.ToString());
                strBldr.Append(")");
                return strBldr;
            }
        }

        public static vdColor ParseColor(string text)
        {
            // Value,Value,Value
            // byBlock
            // byLayer
            // foreground
            // same as

            vdColor color = null;
            if (text.Contains(","))
            {
                color = new vdColor();
                color.Palette = new vdPalette();
                // Parentheses are dropped before splitting, so "(10,20,30)" and "10,20,30" give
                // the same parts. Fewer than three parts makes the indexing throw, and a part
                // above 255 makes ToByte throw. This branch does not return early; it reaches the
                // final return.
                string[] parts = text.Replace("(", "").Replace(")", "").Split(new Char[] { ',' });
                color.Red = System.Convert.ToByte(parts[0]);
                color.Green = System.Convert.ToByte(parts[1]);
                color.Blue = System.Convert.ToByte(parts[2]);
            }
            else if (text.ToLower().StartsWith("same"))
            {
                color = new vdColor();
                color.Palette = new vdPalette();
                color.ByLayer = true;
                return color;
            }
            else if (text.ToLower() == "byblock")
            {
                color = new vdColor();
                color.Palette = new vdPalette();
                color.ByBlock = true;
                return color;
            }
            else if (text.ToLower().ToLower() == "foreground")
            {
                // Foreground is a new color with nothing set beyond its palette.
                color = new vdColor();
                color.Palette = new vdPalette();
                return color;
            }
            else if (text.ToLower() == "bylayer")
            {
                color = new vdColor();
                color.Palette = new vdPalette();
                color.ByLayer = true;
                return color;
            }
            else if (IsNumericText(text) && short.TryParse(text, out short index))
            {
                color = new vdColor();
                color.Palette = new vdPalette();
                color.ColorIndex = index;
                return color;
            }

            return color;
        }

        internal static byte GetGreen(object color)
        {
            return ((vdColor)color).Green;
        }

        internal static bool IsNumericText(object text)
        {
            return ReflectionUtilities.ReflectionHelper.IsNumeric(text);
        }
    }
}
