/*
 * Draws the fixed features of a rack panel into the active VectorDraw document: "Hole" block
 * inserts and a dash-dot vertical line, all placed relative to a left x and bottom y supplied by
 * the caller. InsertPatchPanel is the working entry point. It wraps every change in one undo
 * group, makes sure the "Holes" layer exists, and reuses two named port entities if they are
 * present. If either is absent, it inserts a hole in its place. It then adds holes chosen by the
 * panel height and finishes with a line for the top or lower panel. ColorIsNone is a helper that
 * decides when a reused entity's pen colour gets reset.
 */
using System;
using System.Drawing;
using System.Deployment.Application;

using AldaVio10.Windows;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Serialize;
using VectorDraw.Professional.ConversionTools;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.Control;

namespace PriroNia
{
    public partial class PriroNiaWorker
    {
        #region Window Management

        /// <summary>
        /// The four channels are bytes and never negative, so the sum is zero only when A, R, G and
        /// B are all 0. A transparent colour with non-zero RGB does not count.
        /// </summary>
        private bool ColorIsNone(Color c) {
            return (c.A + c.B + c.G + c.R == 0);
        }

        #endregion

        public void EditTextAt(string sCol, string sRow) {
        }

        private void InsertPatchPanel(double heightRUs, bool topPanel, double iColThreeXPosition, double iRowFourYPosition)
        {

            // This is the panel's full height in document units. Every top-edge y below is
            // iRowFourYPosition plus this value, minus an inset.
            double iHeightPanelOffset = Conversions.InchesToSelectedUnit(heightRUs * RackUnitConst);

            // The BEGIN here and the END in the finally block group all inserts and edits into one
            // undoable step. The finally block closes the group even if a step throws.
            this.DrawControl.ActiveDocument.CommandAction.Undo("BEGIN");

            try
            {
                // Layer "0" is made active before any CmdInsert call, so the inserted hole blocks
                // are placed on it.
                this.DrawControl.ActiveDocument.ActiveLayer = this.DrawControl.ActiveDocument.Layers.FindName("0");

                // grab layer #2-1
                vdLayer panel;
                if(this.DrawControl.ActiveDocument.Layers.FindName("Panel") == null)
                {
                    panel = this.DrawControl.ActiveDocument.Layers.Add("Panel");
                }
                else
                {
                    panel = this.DrawControl.ActiveDocument.Layers.FindName("Panel");
                }

                // check for grid and hide
                if (this.DrawControl.ActiveDocument.Layers.FindName("GRID") != null)
                {
                    this.DrawControl.ActiveDocument.Layers.Add("GRID").Color.ColorIndex = 253;
                    this.DrawControl.ActiveDocument.Layers.Add("WC_HIDDEN");
                }

                //grab layer #3-4
                vdLayer lines;
                // This gets or creates the "Holes" layer. It is guaranteed to exist afterwards, so
                // the later FindName("Holes") lookups return this same layer.
                if(this.DrawControl.ActiveDocument.Layers.FindName("Holes") == null)
                {
                    lines = this.DrawControl.ActiveDocument.Layers.Add("Holes");
                }
                else
                {
                    lines = this.DrawControl.ActiveDocument.Layers.FindName("Holes");
                }
                



                // check for port insert for #1-2 otherwise draw #1-2
                // #1 K10 Info Port
                vdFigure v = this.DrawControl.ActiveDocument.ActiveLayOut.Entities.FindName("K10 Info Port");
                
                // An existing port entity is reused rather than duplicated. An all-zero pen colour
                // is switched to by-layer, so it takes the Holes layer's colour once moved there.
                if (v != null)
                {
                    if (ColorIsNone(v.PenColor))
                    {
                        v.PenColor.ColorIndex =GeneralProperties.cByLayerColor;
                    }
                    v.Layer = lines;

                    //redraw the figure
                    v.Invalidate();
                }
                else
                {
                    // This is the fallback hole 0.375 in inside the right edge and 0.25 in below
                    // the top edge.
                    this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + iHeightPanelOffset - Conversions.InchesToSelectedUnit(0.25)), 1.0, 1.0, 0.0);
                }

                v = null;
                v = this.DrawControl.ActiveDocument.ActiveLayOut.Entities.FindName("K12 Info Port");
                if (v != null)
                {
                    if (ColorIsNone(v.PenColor))
                    {
                        v.PenColor.ColorIndex = GeneralProperties.cByLayerColor;
                    }
                    v.Layer = lines;

                    //redraw the figure
                    v.Invalidate();
                }
                else
                {
                    // This is the same x as the K10 fallback, but 1.5 in below the top edge.
                    this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + iHeightPanelOffset - Conversions.InchesToSelectedUnit(1.5)), 1.0, 1.0, 0.0);
                }
                v = null;

                // The cast truncates toward zero, so 2.9 RUs selects case 2. Values of 0 or below,
                // and 7 or more, fall to default.
                int heightOffset = (int) heightRUs;

                switch (heightOffset) {
                    // Heights 1 to 4 add a single right-side hole whose distance above the bottom
                    // edge depends on the height: 0.25 in, 1.0 in or 1.75 in.
                    case 1:
                    case 2:
                        this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + Conversions.InchesToSelectedUnit(0.25)), 1.0, 1.0, 0.0);
                        break;
                    case 3:
                        this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + Conversions.InchesToSelectedUnit(1.0)), 1.0, 1.0, 0.0);
                        break;
                    case 4:
                        this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + Conversions.InchesToSelectedUnit(1.75)), 1.0, 1.0, 0.0);
                        break;
                    case 5:
                    case 6:
                    // Heights 5, 6 and any unlisted value add a pair of holes 0.25 in below the
                    // top, each 0.375 in in from its side edge. The right one sits at the same
                    // point as the K10 fallback hole.
                    default:
                        this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + iHeightPanelOffset - Conversions.InchesToSelectedUnit(0.25)), 1.0, 1.0, 0.0);
                        this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + iHeightPanelOffset - Conversions.InchesToSelectedUnit(0.25)), 1.0, 1.0, 0.0);
                        // A height of 5 also gets lower holes that are staggered by side. The
                        // right one is 2.25 in up and the left one is 1.25 in up.
                        if (heightOffset == 5) {
                            this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + Conversions.InchesToSelectedUnit(2.25)), 1.0, 1.0, 0.0);
                            this.DrawControl.ActiveDocument.CommandAction.CmdInsert("Hole", new gPoint(iColThreeXPosition + Conversions.InchesToSelectedUnit(0.375), iRowFourYPosition + Conversions.InchesToSelectedUnit(1.25)), 1.0, 1.0, 0.0);
                        }
                        break;
                }



                // cut panel copies
                if (topPanel)
                {
                    // cut #1-1
                    vdLayer holes = this.DrawControl.ActiveDocument.Layers.FindName("Holes");

                    vdLine v4 = new vdLine();
                    // The line runs the full panel height, 0.75 in inside the right edge, drawn
                    // from top to bottom.
                    v4.StartPoint = new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.75), iRowFourYPosition + iHeightPanelOffset);
                    v4.EndPoint = new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.75), iRowFourYPosition);
                    DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(v4);
                    v4.PenColor.ColorIndex = 250;
                    v4.LineType = this.DrawControl.ActiveDocument.LineTypes.DPIDashDot;
                    v4.Invalidate();
                    // The layer is assigned after AddItem and Invalidate, so the line is first
                    // drawn on the active layer "0" before moving to Holes.
                    v4.Layer = holes;
                    v4 = null;
                }
                else
                {
                    // cut #1-2
                    vdLayer holes = this.DrawControl.ActiveDocument.Layers.FindName("Holes");

                    vdLine v4 = new vdLine();
                    // This is the same line as the top-panel case, but it runs from bottom to top.
                    // Its end point is only set after the line has been added, coloured and
                    // invalidated.
                    v4.StartPoint = new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.75), iRowFourYPosition);
                    DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(v4);
                    v4.PenColor.ColorIndex = 250;
                    v4.LineType = this.DrawControl.ActiveDocument.LineTypes.DPIDashDot;
                    v4.Invalidate();
                    v4.Layer = holes;
                    v4.EndPoint = new gPoint(iColThreeXPosition + this.Props.PanelWidth - Conversions.InchesToSelectedUnit(0.75), iRowFourYPosition + iHeightPanelOffset);
                    v4 = null;
                }
                // end else

            }
            finally
            {
                this.DrawControl.ActiveDocument.CommandAction.Undo("END");

            }

        }



    }
}
