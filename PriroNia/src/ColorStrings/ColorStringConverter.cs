/*
 * Converts vdColor values to and from text with static methods that share no state: FormatColor
 * writes by-layer and by-block colors through the color's own ToString and other colors as
 * "(red,green,blue)", while ParseColor reads that form, keywords or a color index.
 */
using System;
using System.Text;
using VectorDraw.Professional.vdObjects;

namespace ColorStrings
{
    /// <summary>
    /// Conversions between colors and their text form.
    /// </summary>
    class ColorStringConverter
    {
        #region vdColor Conversions

        /// <summary>
        /// Convert the color to a string.
        /// </summary>
        public static StringBuilder FormatColor(vdColor c)
        {
            StringBuilder result;

            result = new StringBuilder();

            if (c.ByLayer || c.ByBlock)
            {
                result.Append(c.ToString());
                return result;
            }

            // For red 10, green 20, blue 30 this builds "(10,20,30)", which ParseColor reads back.
            result.Append("(");
            result.Append(c.Red.ToString());
            result.Append(",");
            result.Append(c.Green.ToString());
            result.Append(",");
            result.Append(c.Blue.ToString());
            result.Append(")");

            return result;
        }

        /// <summary>
        /// Convert the string into a color object.
        /// </summary>
        public static vdColor ParseColor(string c)
        {
            vdColor result = null;

            if (c.Contains(","))
            {
                // Parentheses are stripped before splitting, so "(10,20,30)" and "10,20,30" both
                // give parts 10, 20, 30.
                string[] colors = c.Replace("(", "").Replace(")", "").Split(',');

                result = new vdColor();
                result.Palette = new vdPalette();
                // Convert.ToByte throws for a part above 255 or not numeric.
                result.Red = Convert.ToByte(colors[0]);
                result.Green = Convert.ToByte(colors[1]);
                result.Blue = Convert.ToByte(colors[2]);

                return result;
            }

            else if (
                c.ToLower() == "bylayer"
                ||
                c.ToLower().StartsWith("same")
                )
            {
                // Text starting with "same", in any case, also counts as by-layer.
                result = new vdColor();
                result.Palette = new vdPalette();
                result.ByLayer = true;
                return result;
            }

            else if (c.ToLower() == "byblock")
            {
                result = new vdColor();
                result.Palette = new vdPalette();
                result.ByBlock = true;
                return result;
            }

            else if (c.ToLower() == "foreground")
            {
                result = new vdColor();
                result.Palette = new vdPalette();
                return result;
            }

            else if (ColorValidator.IsNumeric(c) && short.TryParse(c, out short colorIndex))
            {
                // Reached only when IsNumeric accepts the text and it fits a short.
                result = new vdColor();
                result.Palette = new vdPalette();
                result.ColorIndex = colorIndex;
                return result;
            }

            // Text matching no form returns null.
            return result;
        }

        #endregion

    }


}
