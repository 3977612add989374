/*
 * Holds thin static wrappers for PriroNiaWorker that cast object arguments to VectorDraw,
 * DevExpress or System.Drawing types and then read one property, set one, or call one method. A
 * wrong argument type throws InvalidCastException, and a null receiver throws
 * NullReferenceException. Casting to string accepts null, so the string helpers pass null through
 * or join it as empty text. The group comments split the wrappers into unit conversion, arc
 * geometry, blocks, explode, text styles, display headers and colors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using PriroNia.Parameters;
using VectorDraw.Professional.vdFigures;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using System.Runtime.InteropServices.ComTypes;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace PriroNia
{
    public partial class PriroNiaWorker
    {
        //conversions
        internal static double ConvertInchesToUnit(double Inches)
        {
            // The result depends on whichever unit Conversions currently has selected.
            return Conversions.InchesToSelectedUnit(Inches);
        }

        //Arc, C3D or 2D
        internal static void SetArcCenter(object c, object e)
        {
            ((vdArc)c).Center = (gPoint)e;
        }

        /// <summary>
        /// Each arc setter changes one property of the arc, so callers set center, radius and both
        /// angles separately.
        /// </summary>
        internal static void SetArcRadius(object c, double e)
        {
            ((vdArc)c).Radius = e;
        }

        internal static void SetArcStartAngle(object c, double e)
        {
            ((vdArc)c).StartAngle = e;
        }

        internal static object GetBlockEntities(object c)
        {
            return ((vdBlock)c).Entities;
        }

        internal static void SetArcEndAngle(object c, double e)
        {
            ((vdArc)c).EndAngle = e;
        }

        //Blocks
        internal static int ConvertToInt(double c)
        {
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 gives 2 and
            // 3.5 gives 4; NaN or values outside the int range throw OverflowException.
            return Convert.ToInt32(c);
        }

        //Explode
        internal static object ExplodeFigure(object c)
        {
            // Returns whatever vdFigure.Explode returns, typed as object.
            return ((vdFigure)c).Explode();
        }

        //Text
        internal static bool IsFontBold(object c)
        {
            return ((Font)c).Bold;
        }

        internal static object GetProductName()
        {
            // Application.ProductName comes from the entry assembly's attributes.
            return Application.ProductName;
        }

        /// <summary>
        /// Casts the path to string, so null is passed on unchanged.
        /// </summary>
        internal static void SetTextStyleFontFile(object c, object e)
        {
            ((vdTextstyle)c).FontFile = ((string)e);
        }

        internal static void SetTextStyleBold(object c, bool e)
        {
            ((vdTextstyle)c).Bold = e;
        }

        /// <summary>
        /// Reads the font from the DevExpress vertical grid CellAppearance.
        /// </summary>
        internal static object GetCellFont(object c)
        {
            return ((CellAppearance)c).Font;
        }

        /// <summary>
        /// Each argument is cast to string and joined in order; a null counts as empty, so "a",
        /// null, "b", "c" gives "abc".
        /// </summary>
        internal static object ConcatFourStrings(object c, object e, object f, object i)
        {
            return (string)c + (string)e + (string)f + (string)i;
        }

        internal static object GetFontName(object c)
        {
            return ((Font)c).Name;
        }

        internal static bool IsFontItalic(object c)
        {
            return ((Font)c).Italic;
        }

        /// <summary>
        /// Returns the object that vdTextstyles.Add gives back for the new style name.
        /// </summary>
        internal static object AddTextStyle(object c, object e)
        {
            return ((vdTextstyles)c).Add((string)e);
        }

        /// <summary>
        /// The VectorDraw property is IsItalic, while bold uses Bold.
        /// </summary>
        internal static void SetTextStyleItalic(object c, bool e)
        {
            ((vdTextstyle)c).IsItalic = e;
        }

        internal static object GetManufacturerName(object c)
        {
            return ((DisplayProperties)c).ManufacturerName;
        }

        internal static object GetTextStyleName(object c)
        {
            return ((vdTextstyle)c).Name;
        }

        internal static bool IsFontUnderline(object c)
        {
            return ((Font)c).Underline;
        }

        internal static object GetDocumentTextStyles(object c)
        {
            return ((vdDocument)c).TextStyles;
        }

        /// <summary>
        /// Same as ConcatFourStrings with three parts: "x", "y", null gives "xy".
        /// </summary>
        internal static object ConcatThreeStrings(object c, object e, object f)
        {
            return (string)c + (string)e + (string)f;
        }

        //Headers
        internal static object GetModel(object c)
        {
            return ((DisplayProperties)c).Model;
        }

        internal static object GetSysName(object c)
        {
            return ((DisplayProperties)c).SysName;
        }

        /// <summary>
        /// Box.Width is returned as a double.
        /// </summary>
        internal static double GetBoxWidth(object c)
        {
            return ((Box)c).Width;
        }

        internal static object GetCreator(object c)
        {
            return ((DisplayProperties)c).CreatedBy;
        }

        //Colors
        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// Reads the IsBackGround flag of the vdColor.
        /// </summary>
        internal static bool IsColorBackground(object c)
        {
            return ((vdColor)c).IsBackGround;
        }
    }
}
