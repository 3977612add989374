/*
 * Draws one cell's outline box on the active drawing and, when connectors are enabled, places a
 * numbered connector block at that cell's centre. The input string supplies the column index and
 * the strip number. Layers, the named selection and the connector block are each looked up first
 * and created or loaded only if they are absent, so repeated calls reuse them. Each box is also
 * recorded in CellPolylines under its input string.
 */
using System;
using System.IO;
using PatchLauncher;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace PriroNia {
    public partial class PriroNiaWorker {

        /// <summary>
        /// val must hold at least two space-separated tokens: xy[0] is parsed as an integer column
        /// index and xy[1] is compared to "1" or "2". isSplit is only stored as text on the box.
        /// </summary>
        private void BuildCellConnectors(string val, bool isSplit) {
            string[] xy       = val.Split(' ');
            Vertexes vertexes = new Vertexes();
            vdLayer cellboxlayer   = null;
            vdLayer polyboxlayer   = null;
            vdLayer connidlayer    = null;
            vdPolyline polyline = null;
            vdInsert insertObject = null;

            cellboxlayer = DrawControl.ActiveDocument.Layers.FindName("Cell_Box");
            if (cellboxlayer == null) {
                cellboxlayer = DrawControl.ActiveDocument.Layers.Add("Cell_Box");
            }

            polyboxlayer = DrawControl.ActiveDocument.Layers.FindName("PV_Connector");
            if (polyboxlayer == null) {
                polyboxlayer = DrawControl.ActiveDocument.Layers.Add("PV_Connector");
            }

            polyline = new vdPolyline();

            vdSelection mySel = DrawControl.ActiveDocument.Selections.FindName("MySel");
            if (mySel == null) {
                mySel = DrawControl.ActiveDocument.Selections.Add("MySel");
            }

            // The selection is emptied so no earlier entries remain in it before the Select call
            // below refills it.
            mySel.RemoveAll();

            // The corners go clockwise from the top-left, with Y falling downward. For example,
            // CellLeft 10, CellTop 50, width 4 and height 6 give (10,50), (14,50), (14,44) and
            // (10,44).
            vertexes.Add(new gPoint(CellLeft, CellTop));
            vertexes.Add(new gPoint(CellLeft + Props.CellWidth, CellTop));
            vertexes.Add(new gPoint(CellLeft + Props.CellWidth, CellTop - Props.CellHeight));
            vertexes.Add(new gPoint(CellLeft, CellTop - Props.CellHeight));

            polyline.VertexList = vertexes;
            polyline.SetClosing(VdConstPlineFlag.PlineIsClosed);
            polyline.SetUnRegisterDocument(DrawControl.ActiveDocument);
            polyline.setDocumentDefaults();

            polyline.Layer = cellboxlayer;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(polyline);
            polyline.PenColor = new vdColor(Props.CellBoxPenColor);
            // These extended properties tag the box with a type marker, the raw input string and
            // the split flag.
            polyline.XProperties.Add("Entity_Type").PropValue = "PB_BGBOX";
            polyline.XProperties.Add("ColPosition").PropValue = val;
            polyline.XProperties.Add("SplitStart").PropValue = isSplit.ToString();
            polyline.Update();
            polyline.Invalidate();

            CellPolylines.Add(val, polyline);

            if (displayOptions.ShowConnectors == true && string.IsNullOrEmpty(Props.Connectortype) == false) {
                string connpath = Path.Combine(PatchPathResolver.GetCommonPatchDirectory(), "Connectors");
                connpath        = Path.Combine(connpath, Props.Connectortype);

                // If the connector file is missing, the method returns with the box already drawn
                // and the CONNID layer left untouched.
                if (File.Exists(connpath) == false) {
                    return;
                }

                string bLockName = Path.GetFileNameWithoutExtension(Props.Connectortype);
                // The block name is the connector file name without its extension, so the file is
                // loaded only the first time that name is absent from the document.
                vdBlock blkInstance = DrawControl.ActiveDocument.Blocks.FindName(bLockName);
                if (blkInstance == null) {
                    DrawControl.ActiveDocument.Blocks.AddFromFile(connpath, false);
                    blkInstance = DrawControl.ActiveDocument.Blocks.FindName(bLockName);
                }

                if (blkInstance != null) {
                    // The connector is centred horizontally on the cell, and its Y comes from
                    // basePoint plus a strip-specific offset. A strip value other than "1" or "2"
                    // inserts nothing.
                    if (xy[1] == "1") {
                        DrawControl.ActiveDocument.CommandAction
                                .CmdInsert(bLockName, new gPoint(CellLeft + Props.CellWidth / 2, basePoint.y + Props.Strip1ConnectorCenter), 1d, 1d, 0D);
                    }
                    else if (xy[1] == "2") {
                        DrawControl.ActiveDocument.CommandAction
                                .CmdInsert(bLockName, new gPoint(CellLeft + Props.CellWidth / 2, basePoint.y + Props.Strip2ConnectorCenter), 1d, 1d, 0D);
                    }

                    mySel.Select((VectorDraw.Render.RenderSelect.SelectingMode)7, null);

                    // The first selected item is relabelled only if it is an insert.
                    if (mySel.Item(0) is vdInsert) {
                        insertObject = (vdInsert)mySel.Item(0);
                        insertObject.Layer = polyboxlayer;
                        if (displayOptions.CellSubType == default(StripType)) {
                            // With xy[0] "3" and ColumnCount 10, strip 1 gets "4" and strip 2 gets
                            // "14", so the second strip's numbers follow the first's. The default
                            // subtype always uses column + 1.
                            insertObject.SetAttribValue("NO", (Convert.ToInt32(xy[0]) + 1).ToString());
                        }
                        else if (xy[1] == "1") {
                            insertObject.SetAttribValue("NO", (int.Parse(xy[0]) + 1).ToString());
                        }
                        else if (xy[1] == "2") {
                            insertObject.SetAttribValue("NO", (int.Parse(xy[0]) + displayOptions.ColumnCount + 1).ToString());
                        }
                        insertObject.Invalidate();
                        insertObject = null;
                    }
                }

                // The CONNID layer is unfrozen only when it already exists.
                connidlayer = DrawControl.ActiveDocument.Layers.FindName("CONNID");
                if (connidlayer != null) {
                    connidlayer.Frozen = false;
                }
            }
        }
    }
}
