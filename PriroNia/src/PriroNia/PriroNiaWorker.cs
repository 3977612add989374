/*
 * Lays out one or two strip tables as columns of cells on a CAD control's active layout, then adds
 * a patch panel and a comment block beneath them. BuildIt fixes the base point, starts one
 * polyline dictionary shared by both strips, and calls LayoutCells once per strip with that
 * strip's top edge. LayoutCells moves the CellLeft, CellTop and stripNumber fields column by
 * column before calling BuildCellConnectors and AddCell, then reorders the layout's entities.
 * ComputeTextFitScale turns a text width into a scale relative to the usable cell width.
 */
using System;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;

namespace PriroNia
{
    /// <summary>
    /// Draws the strips of one layout into a CAD control: set DrawControl (and SG1), then call
    /// BuildIt.
    /// </summary>
    public partial class PriroNiaWorker
    {
        /// <summary>
        /// Inches in one rack unit.
        /// </summary>
        const double RackUnitConst = 1.75d;

        const double PI = Math.PI;

        /// <summary>
        /// Must be set before BuildIt, since LayoutCells reads its ActiveDocument on every call.
        /// </summary>
        public VectorDrawBaseControl DrawControl;

        /// <summary>
        /// The main window's first strip table (SetSourceTable); BuildIt draws the document's own
        /// tables.
        /// </summary>
        public DataTable SG1;

        PriroNiaDoc tableDoc;
        DisplayProperties Props;
        /// <summary>
        /// Props and displayOptions both hold the same doc.Properties object, so a change through
        /// one shows through the other.
        /// </summary>
        DisplayProperties displayOptions;

        // Where the cell being drawn is, which strip it is on, and the figures drawn so far.
        double CellLeft;
        double CellTop;
        int stripNumber;
        gPoint basePoint;
        /// <summary>
        /// Created once per BuildIt, so it collects the polylines of both strips, while cellCircles
        /// is recreated for each strip.
        /// </summary>
        Dictionary<string, vdPolyline> CellPolylines;
        Dictionary<string, vdCircle> cellCircles;

        public PriroNiaWorker(PriroNiaDoc doc)
        {
            tableDoc = doc;
            Props = doc.Properties;
            displayOptions = doc.Properties;
        }

        /// <summary>
        /// Draws the document at (x, y), the bottom left of its strips: strip 1 (Table1) on top of
        /// strip 2 (Table2), the panel's holes and cut line, and the comment block when it is
        /// shown.
        /// </summary>
        public void BuildIt(double x, double y)
        {
            // basePoint holds the bottom-left corner of the layout.
            basePoint = new gPoint(x, y);
            CellPolylines = new Dictionary<string, vdPolyline>();
            // Strip 1's top is StripCount cell heights above y; with StripCount 2 and CellHeight
            // 0.5, strip 1 starts at y + 1 and strip 2 at y + 0.5.
            LayoutCells(tableDoc.Table1, tableDoc.Table1Appearances, 1, x, y + Props.StripCount * Props.CellHeight);
            // With StripCount 1 only Table1 is drawn, and its top is y + CellHeight.
            if (Props.StripCount > 1)
                LayoutCells(tableDoc.Table2, tableDoc.Table2Appearances, 2, x, y + Props.CellHeight);
            // The panel is as many rack units high as the strips need, at least one.
            InsertPatchPanel(Math.Max(1d, Math.Ceiling(Props.StripCount * Props.CellHeight / Conversions.InchesToSelectedUnit(RackUnitConst))), true, x, y);
            DrawCommentBlock(Props.CommentShow);
        }

        private void LayoutCells(DataTable table,
            CellAppearances Appear,
            int TableIndex,
            double left,
            double top)
        {
            #region Variable Declaration
            // Outside Plugin and App modes these defaults draw column 1 only, and splits are
            // matched with an offset of 2.
            bool splitHere = false;
            int colStart = 1;
            int colStop = 1;
            int splitOffset = 2;

            CellAppearance currAppear;
            string currText;
            RowProperty currRowProp;
            #endregion

            VectorDraw.Professional.vdFigures.vdText myText = new VectorDraw.Professional.vdFigures.vdText();

            // Adds the Strip_Text layer only if it is missing, so a second strip reuses the layer
            // the first one created.
            if (DrawControl.ActiveDocument.Layers.FindName("Strip_Text") == null)
            {
                DrawControl.ActiveDocument.Layers.Add("Strip_Text");
            }

            // Only this strip's circles are reordered below, because the dictionary starts empty
            // for each strip.
            cellCircles = new Dictionary<string, vdCircle>();
            CellLeft = left;
            CellTop = top;
            stripNumber = TableIndex;

            // In Plugin and App modes every column from 0 to the last is drawn, and splits are
            // matched with an offset of 1.
            if (PublicStaticVars.OpMode == OperatingModes.Plugin || PublicStaticVars.OpMode == OperatingModes.App)
            {
                colStart = 0;
                colStop = table.Columns.Count - 1;
                splitOffset = 1;
            }

            for (int currCol = colStart; currCol <= colStop; currCol++)
            {
                // Cleared for each column so that a split found on one column does not carry over
                // to the next.
                splitHere = false;

                // Without splits, every column after 0 moves right by one cell width, plus
                // PairedJackDistance before even columns; with width 1 and gap 0.25, columns 1, 2
                // and 3 sit at left + 1, left + 2.25 and left + 3.25.
                if (Props.SplitCount == 0)
                {
                    if (currCol != 0)
                        CellLeft += Props.CellWidth + ((currCol % 2) == 0 ? Props.PairedJackDistance : 0d);
                }
                else if (Props.SplitCount > 0 & Props.SplitWidth > 0)
                {
                    //  Check whether a split falls on this column
                    for (int splitIndex = 1; splitIndex <= Props.SplitCount; splitIndex++)
                    {
                        // Splits fall at even multiples of the column count divided by SplitCount
                        // + 1; with 24 columns, offset 1 and SplitCount 2, the quotient is 8, so
                        // columns 8 and 16 are split columns.
                        if (Convert.ToInt32((colStop + 1) / (Props.SplitCount + 1)) * splitIndex + splitOffset == currCol + 1)
                            splitHere = true;
                    }

                    // A split column moves by CellWidth + SplitWidth in place of the paired-jack
                    // gap.
                    if (splitHere)
                        CellLeft += Props.CellWidth + Props.SplitWidth;
                    else if (currCol != 0)
                        CellLeft += Props.CellWidth + ((currCol % 2) == 0 ? Props.PairedJackDistance : 0d);
                }

                // The connector key is "column strip", such as "3 2", which is the same form as
                // the key passed to AddCell below.
                BuildCellConnectors(string.Format("{0} {1}", currCol.ToString(), TableIndex.ToString()), splitHere);

                // currRow runs from 1, and the data row, its appearance and its row properties are
                // read at currRow - 1.
                for (int currRow = 1; currRow <= table.Rows.Count; currRow++)
                {
                    currAppear = Appear.Find(currRow - 1, currCol);
                    currText = table.Rows[currRow - 1][currCol].ToString();

                    // A cell without a stored appearance is drawn on white with the user's default
                    // font.
                    if (currAppear == null)
                    {
                        currAppear = new CellAppearance(currRow - 1, currCol);
                        currAppear.BackColor = Color.White;
                        currAppear.Font = PublicStaticVars.userSettings.DefaultFont;
                    }

                    // Any TableIndex other than 1 reads Table2RowProperties, and the list needs an
                    // entry for each table row.
                    if (TableIndex == 1)
                        currRowProp = tableDoc.Table1RowProperties[currRow - 1];
                    else
                        currRowProp = tableDoc.Table2RowProperties[currRow - 1];

                    // The column goes in as text and the row as its 1-based number.
                    AddCell(currCol.ToString(),
                        currRow, currAppear,
                        string.Concat(currCol.ToString(), " ", TableIndex.ToString()),
                        currText, currRowProp);
                }
            }

            // ChangeOrder is called in a fixed sequence: polylines, then circles, then each tagged
            // figure followed by the entities it refers to. The polylines include those of earlier
            // strips.
            foreach (vdPolyline polyline in CellPolylines.Values)
            {
                DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(polyline, false);
            }

            foreach (vdCircle circle in cellCircles.Values)
            {
                DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(circle, false);
            }

            // The entities are copied into a list first, so the reordering below does not change
            // the sequence being walked.
            var x = DrawControl.ActiveDocument.ActiveLayOut.Entities;
            var figures = new List<VectorDraw.Professional.vdPrimaries.vdFigure>();
            foreach (VectorDraw.Professional.vdPrimaries.vdFigure figure in x)
                figures.Add(figure);
            foreach (VectorDraw.Professional.vdPrimaries.vdFigure element in figures)
            {
                // Only figures with at least six extended properties are treated as cells that
                // carry handle references. All such figures in the layout are handled here,
                // including those from an earlier strip.
                if (element.XProperties.Count < 6)
                    continue;

                DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(element, false);

                // Each property holds a handle stored as text, which is resolved with
                // FindFromHandle and moved only when an entity is found.
                vdXProperty hTx = element.XProperties.FindName("hTx");
                vdXProperty hl1 = element.XProperties.FindName("hL1");
                vdXProperty hl2 = element.XProperties.FindName("hL2");
                vdXProperty vl1 = element.XProperties.FindName("vL1");
                vdXProperty vl2 = element.XProperties.FindName("vL2");
                vdXProperty vAr1 = element.XProperties.FindName("vAr1");
                vdXProperty vAr2 = element.XProperties.FindName("vAr2");

                if (hTx != null)
                {
                    vdHandle tmpHandle = new vdHandle(hTx.PropValue.ToString());
                    vdText mytext2 = (vdText)DrawControl.ActiveDocument.FindFromHandle(tmpHandle, typeof(VectorDraw.Professional.vdFigures.vdText));
                    if (mytext2 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(mytext2, false);
                    }
                }

                if (hl1 != null)
                {
                    vdHandle hv1 = new vdHandle(hl1.PropValue.ToString());
                    var ln1 = (vdLine)DrawControl.ActiveDocument.FindFromHandle(hv1,
                    typeof(vdLine));
                    if (ln1 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(ln1, false);
                    }
                }

                if (hl2 != null)
                {
                    vdHandle hv2 = new vdHandle(hl2.PropValue.ToString());
                    var ln2 = (vdLine)DrawControl.ActiveDocument.FindFromHandle(hv2, typeof(vdLine));
                    if (ln2 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(ln2, false);
                    }
                }

                if (vl1 != null)
                {
                    vdHandle hv3 = new vdHandle(vl1.PropValue.ToString());
                    var vt1 = (vdLine)DrawControl.ActiveDocument.FindFromHandle(hv3, typeof(vdLine));
                    if (vt1 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(vt1, false);
                    }
                }

                if (vl2 != null)
                {
                    vdHandle hv4 = new vdHandle(vl2.PropValue.ToString());
                    var vt2 = (vdLine)DrawControl.ActiveDocument.FindFromHandle(hv4, typeof(vdLine));
                    if (vt2 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(vt2, false);
                    }
                }

                if (vAr1 != null)
                {
                    vdHandle hv5 = new vdHandle(vAr1.PropValue.ToString());
                    var arrow1 = (vdInsert)DrawControl.ActiveDocument.FindFromHandle(hv5,
                    typeof(vdInsert));
                    if (arrow1 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(arrow1, false);
                    }
                }

                if (vAr2 != null)
                {
                    vdHandle hv6 = new vdHandle(vAr2.PropValue.ToString());
                    var arrow2 = (vdInsert)DrawControl.ActiveDocument.FindFromHandle(hv6,
                    typeof(vdInsert));
                    if (arrow2 != null)
                    {
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(arrow2, false);
                    }
                }
            }
        }

        /// <summary>
        /// The scale is always the smaller width divided by the larger one, so for positive widths
        /// it is at most 1 before the fit factor is applied. With CellWidth 1 and padding 0.2 the
        /// usable width is 0.8, and a width of 0.4 or of 1.6 both give 0.5.
        /// </summary>
        double ComputeTextFitScale(double width)
        {
            double scale;
            if (width <= Props.CellWidth - Props.CellPadding)
            {
                scale = width / (Props.CellWidth - Props.CellPadding);
            }
            else
            {
                scale = (Props.CellWidth - Props.CellPadding) / width;
            }
            // TextWidthFitFactor from the user settings multiplies the result in both cases.
            return scale * PublicStaticVars.userSettings.TextWidthFitFactor;
        }
    }
}
