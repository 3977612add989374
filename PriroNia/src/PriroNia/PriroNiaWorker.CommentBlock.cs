/*
 * Draws a comment block into the active VectorDraw document: two side-by-side boxes of three rows
 * each, on a layer named COMMENT_BLOCK. The left box holds the manufacturer, model and system
 * name, the right box the comment, author and creation date. Each label comes from AddCommentText,
 * which builds a centred vdText and adds it to the active layout. GetTextStyleName turns a grid
 * cell's font into a named text style, creating the style the first time it is needed.
 * PickFirstFigure refills a named selection set with everything selectable and hands back its
 * first entity.
 */
using System;
using System.Linq;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.Management;
using System.IO.Compression;
using DevExpress.XtraEditors.Controls;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using Line = VectorDraw.Professional.vdFigures.vdLine;
using PointF = System.Drawing.PointF;
using Graphics = System.Drawing.Graphics;
using Color = System.Drawing.Color;
using Pen = System.Drawing.Pen;
using Rectangle = System.Drawing.Rectangle;
using VectorDraw.Professional.vdPropertyEditor.AlbumClasses;
using VectorDraw.Professional.vdPropertyEditor.TabControl;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Command;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraWizard;
using VectorDraw.Professional.Constants;

namespace PriroNia
{
    public partial class PriroNiaWorker
    {
        private vdFigure PickFirstFigure()
        {
            vdSelection sSet;
            string SSETNAME = "MySel";

            sSet = DrawControl.ActiveDocument.Selections.FindName(SSETNAME);
            sSet = DrawControl.ActiveDocument.Selections.Add(SSETNAME);
            // RemoveAll clears whatever an earlier call left in the set, so the select-all that
            // follows rebuilds it from scratch with a null filter and no leftovers.
            sSet.RemoveAll();
            sSet.Select(VectorDraw.Render.RenderSelect.SelectingMode.All, null);

            //If selection is empty then return No Selection
            if (sSet[0] == null)
            {
                return null;
            }
            return sSet[0];//if we get here then we have a valid selection set
        }

        private void HandleNotification(object sender)
        {
        }

        /// <summary>
        /// Builds a style name from Application.ProductName, a hyphen, the font name and a suffix,
        /// e.g. a bold Arial font gives "&lt;product&gt;-Arial-Bold". A null font yields an empty
        /// string.
        /// </summary>
        private string GetTextStyleName(CellAppearance c)
        {
            string style = "";
            vdTextstyle textstyle = null;

            if(c.Font == null)
            {
                return style;
            }
            else if(c.Font.Bold && c.Font.Italic)
            {
                textstyle = DrawControl.ActiveDocument.TextStyles.FindName(Application.ProductName + "-" + c.Font.Name + "-BoldItalic");
                // Looking the name up before adding means repeated calls for the same font reuse
                // one style instead of adding a duplicate to the document.
                if (textstyle == null) //doesn't exit
                {
                    textstyle = DrawControl.ActiveDocument.TextStyles.Add(Application.ProductName + "-" + c.Font.Name + "-BoldItalic");
                    textstyle.FontFile = c.Font.Name;
                    textstyle.Bold = true;
                    textstyle.IsItalic = true;
                    textstyle.Update();
                }
            }
            else if(c.Font.Bold)
            {
                textstyle = DrawControl.ActiveDocument.TextStyles.FindName(Application.ProductName + "-" + c.Font.Name + "-Bold");
                if (textstyle == null) //doesn't exit
                {
                    textstyle = DrawControl.ActiveDocument.TextStyles.Add(Application.ProductName + "-" + c.Font.Name + "-Bold");
                    textstyle.FontFile = c.Font.Name;
                    textstyle.Bold = true;
                    textstyle.Update();
                }
            }
            else if(c.Font.Italic)
            {
                textstyle = DrawControl.ActiveDocument.TextStyles.FindName(Application.ProductName + "-" + c.Font.Name + "-Italic");
                if (textstyle == null) //doesn't exit
                {
                    textstyle = DrawControl.ActiveDocument.TextStyles.Add(Application.ProductName + "-" + c.Font.Name + "-Italic");
                    textstyle.FontFile = c.Font.Name;
                    textstyle.IsItalic = true;
                    textstyle.Update();
                }
            }
            else if(c.Font.Underline)
            {
                textstyle = DrawControl.ActiveDocument.TextStyles.FindName(Application.ProductName + "-" + c.Font.Name + "-Underline");
                if (textstyle == null) //doesn't exit
                {
                    textstyle = DrawControl.ActiveDocument.TextStyles.Add(Application.ProductName + "-" + c.Font.Name + "-Underline");
                    textstyle.FontFile = c.Font.Name;
                    textstyle.IsUnderLine = true;
                    textstyle.Update();
                }
            }
            else //Normal
            {
                textstyle = DrawControl.ActiveDocument.TextStyles.FindName(Application.ProductName + "-" + c.Font.Name);
                if (textstyle == null) //doesn't exit
                {
                    textstyle = DrawControl.ActiveDocument.TextStyles.Add(Application.ProductName + "-" + c.Font.Name);
                    textstyle.FontFile = c.Font.Name;
                    textstyle.Update();
                }
            }

            // Every non-null-font branch assigns textstyle, so this guard only protects against
            // FindName and Add both yielding null.
            if (textstyle != null)
                style = textstyle.Name;
            return style;
        }

        /// <summary>
        /// Draws the block with its origin taken from basePoint and Props.CommentBlockUnder. When
        /// fill is false it stops after making sure the layer exists, so nothing is drawn.
        /// </summary>
        private void DrawCommentBlock(bool fill)
        {
            double X = 0;
            Line l;
            vdRect r;
            vdLayer layer = DrawControl.ActiveDocument.Layers.FindName("COMMENT_BLOCK");

            if (layer == null) //Layer Doesn't yet exist so add it
            {
                layer = DrawControl.ActiveDocument.Layers.Add("COMMENT_BLOCK");
            }

            // Sizes are given in inches and converted to the drawing unit. Each box is 1.5 in wide
            // and 0.75 in tall, split into three rows of 0.25 in.
            double thickness = Conversions.InchesToSelectedUnit(0.75);
            double width = Conversions.InchesToSelectedUnit(1.5);
            const int rows = 3;
            // In the "under" placement the top-left corner sits at basePoint.x and half an inch
            // below basePoint.y. In inches with basePoint (0,0), that gives X = 0 and H = -0.5,
            // rows ending at -0.75, -1.0 and -1.25, and boxes spanning x 0–1.5 and 1.5–3.0.
            X = 0 + this.basePoint.x;
            double H = ((Conversions.InchesToSelectedUnit(-1 / 2d)) + this.basePoint.y);
            double textheight = Conversions.InchesToSelectedUnit(0.09);
            if (!Props.CommentBlockUnder)
            {
                // Otherwise the block starts 2.5 box widths (3.75 in) left of basePoint and its
                // top edge sits 0.75 in above basePoint.y, so the whole block lies above the base
                // point.
                X = (-width * 2.5) + this.basePoint.x;
                H = thickness + this.basePoint.y;
            }

            if (!fill)
                return;

            r = new vdRect();
            r.SetUnRegisterDocument(DrawControl.ActiveDocument);
            r.setDocumentDefaults();
            r.InsertionPoint = new gPoint(X, H);
            // A negative height makes the rectangle grow downward from the insertion point, which
            // is why H is treated as the top edge and rows are found by subtracting.
            r.Height = -thickness;
            r.Width = width;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(r);
            r.PenColor.ColorIndex = 5;
            r.Layer = layer;
            r.Invalidate();

            // Each label is centred at the box's mid-x (X + 0.75 in). Its y is the lower edge of
            // its row, H minus 1, 2 or 3 times the 0.25 in row height.
            AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 1), textheight, displayOptions.ManufacturerName);
            AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 2), textheight, Props.Model);
            AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 3), textheight, Props.SysName);

            // Only the two inner dividers are drawn as lines, because the rectangle already
            // supplies the top and bottom edges.
            l = new vdLine();
            l.SetUnRegisterDocument(DrawControl.ActiveDocument);
            l.setDocumentDefaults();
            l.StartPoint = new gPoint(X, H - thickness / rows * 1);
            l.EndPoint = new gPoint(X + width, H - thickness / rows * 1);
            l.Layer = layer;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(l);
            l.Invalidate();

            l = new vdLine();
            l.SetUnRegisterDocument(DrawControl.ActiveDocument);
            l.setDocumentDefaults();
            l.StartPoint = new gPoint(X, H - thickness / rows * 2);
            l.EndPoint = new gPoint(X + width, H - thickness / rows * 2);
            l.Layer = layer;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(l);
            l.Invalidate();

            // Moving X by one width puts the second box flush against the right side of the first,
            // sharing its edge.
            X += width;

            r = new vdRect();
            r.SetUnRegisterDocument(DrawControl.ActiveDocument);
            r.setDocumentDefaults();
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(r);
            r.InsertionPoint = new gPoint(X, H);
            r.Height = -thickness;
            r.Width = width;
            r.PenColor.ColorIndex = 5;
            r.Layer = layer;
            r.Invalidate();

            l = new vdLine();
            l.SetUnRegisterDocument(DrawControl.ActiveDocument);
            l.setDocumentDefaults();
            l.StartPoint = new gPoint(X, H - thickness / rows * 1);
            l.EndPoint = new gPoint(X + width, H - thickness / rows * 1);
            l.Layer = layer;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(l);
            l.Layer = layer;
            l.Invalidate();

            l = new vdLine();
            l.SetUnRegisterDocument(DrawControl.ActiveDocument);
            l.setDocumentDefaults();
            l.StartPoint = new gPoint(X, H - thickness / rows * 2);
            l.EndPoint = new gPoint(X + width, H - thickness / rows * 2);
            l.Layer = layer;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(l);

            // The right box repeats the same row layout for the comment text, author and creation
            // date. The returned text's bounding-box width is read into textWidth.
            double textWidth = AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 1), textheight, Props.CommentText).BoundingBox.Width;
            AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 2), textheight, Props.CreatedBy);
            // DateTime.Date keeps the time part at midnight, and the default ToString uses the
            // current culture's general format, so the label shows the date followed by a midnight
            // time.
            AddCommentText(layer, new gPoint(X + width / 2, H - thickness / rows * 3), textheight, Props.Created.Date.ToString());
        }

        /// <summary>
        /// Creates one text entity on the given layer at the given point and adds it to the active
        /// layout. It returns the entity so callers can measure it.
        /// </summary>
        private vdText AddCommentText(vdLayer layer, gPoint loc, double textheight, string text)
        {
            vdText ret = new vdText();
            ret.SetUnRegisterDocument(DrawControl.ActiveDocument);
            ret.setDocumentDefaults();
            ret.InsertionPoint = loc;
            ret.Layer = layer;
            ret.Height = textheight;
            // Null or blank input becomes an empty string, so a missing property still produces an
            // entity, just with no visible text.
            ret.TextString = String.IsNullOrWhiteSpace(text) ? string.Empty : text;
            // Centred on the point, which is each box's horizontal centre.
            ret.HorJustify = VdConstHorJust.VdTextHCenter;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(ret);
            ret.Invalidate();

            return ret;
        }
    }
}
