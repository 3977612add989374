/*
 * Builds one table cell of a strip on the active layout: a rectangle that frames the cell, a
 * centered text entity, and optional separator dots, background fills, borders and merge
 * decorations. The entities are linked by handle strings stored in XProperties. The text holds hTB
 * pointing to its rectangle, and the rectangle holds hTx, hL1, hL2, vL1, vL2, vAr1 and vAr2
 * pointing to its text and decorations. Through these links a later call can find and rework what
 * an earlier call drew. With merging on, a call for column N looks for the text already drawn for
 * column N-1 in the same row and strip with the same string, widens that rectangle and redraws its
 * decorations. Merges can therefore only chain when columns are drawn in ascending order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;

namespace PriroNia
{
    public partial class PriroNiaWorker
    {
        /// <summary>
        /// Draws the cell for column ColName and row rowIndex of the current strip and returns the
        /// new text entity. The tag selects the cell's outline in CellPolylines. Prop supplies
        /// colors, gradient, style, stretch and merge exclusion, and RowProp supplies the rectangle
        /// height. When merging applies, ColName must parse as an integer.
        /// </summary>
        private vdText AddCell(string ColName, int rowIndex, CellAppearance Prop, string tag, string CellText, RowProperty RowProp)
        {
            // Text, rectangles and merge decorations go on Strip_Text and separator dots on
            // Sep_Dots. Each layer is created the first time it is missing, so later calls reuse
            // it.
            vdLayer layer2 = DrawControl.ActiveDocument.Layers.FindName("Strip_Text");
            if (layer2 == null)
            {
                layer2 = DrawControl.ActiveDocument.Layers.Add("Strip_Text");
            }
            vdLayer layer = DrawControl.ActiveDocument.Layers.FindName("Sep_Dots");
            if (layer == null)
            {
                layer = DrawControl.ActiveDocument.Layers.Add("Sep_Dots");
            }
            vdRect cTextBox = null;
            vdText ctext = null;
            vdLine fig = null;
            bool merged = false;
            vdXProperty curProperty;
            vdColor color = null;
            // Rows share the cell height left after margins. For example, CellHeight 10,
            // CellMargins 1 and RowCount 3 give rowHeight 3 and halfMargin 0.5.
            double halfMargin = Props.CellMargins / 2d;
            double rowHeight = (Props.CellHeight - Props.CellMargins) / Props.RowCount;
            // The outline drawn for this cell gives the bounds used below to place the dot and the
            // rectangle.
            vdFigure cellPolyline = CellPolylines[tag];
            Box cellBox = cellPolyline.BoundingBox;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.ChangeOrder(cellPolyline, true);
            // A visible outline is recolored and refreshed. Otherwise it stays in the layout but
            // is hidden.
            if (Props.CellBoxVisible)
            {
                color = new vdColor(Props.CellBoxPenColor);
                cellPolyline.PenColor = color;
                cellPolyline.Update();
                cellPolyline.Invalidate();
            }
            else
            {
                cellPolyline.visibility = vdFigure.VisibilityEnum.Invisible;
            }

            // A solid dot centered on the outline's right edge at mid height marks the boundary to
            // the next column. cellCircles keeps only the first dot stored for a tag; later dots
            // for that tag are still added to the layout but are not recorded.
            if (Props.ShowSeparatorDots)
            {
                vdCircle dot = new vdCircle();
                dot.SetUnRegisterDocument(DrawControl.ActiveDocument);
                dot.setDocumentDefaults();
                dot.Layer = layer;
                DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(dot);
                dot.Radius = Props.SeparatorDotRadius;
                dot.Center = new gPoint(cellBox.Right, cellBox.MidPoint.y);
                dot.PenColor = new vdColor(Props.SeparatorDotColor);
                dot.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                dot.HatchProperties.FillColor = new vdColor(Props.SeparatorDotColor);
                dot.PenColor = new vdColor(Props.SeparatorDotColor);
                if (!cellCircles.ContainsKey(tag))
                {
                    cellCircles.Add(tag, dot);
                }
            }

            // Merge mode reuses the rectangle of the matching left neighbour. Cells excluded from
            // merging take the else branch and always get their own rectangle.
            if (Props.MergeCells && !Prop.ExcludeFromMerge)
            {
                ///look for the text of the previous column in the same row to merge with
                foreach (vdFigure curFigure in DrawControl.ActiveDocument.ActiveLayOut.Entities)
                {
                    if (!(curFigure is vdText))
                        continue;
                    vdText curText = (vdText)curFigure;
                    // Only texts created by this method carry exactly five XProperties, added in
                    // the order Entity_Type, ColPosition, RowPosition, hTB, Strip. Indexes 1 to 4
                    // below therefore read column, row, rectangle handle and strip number, and
                    // reordering those additions further down would break this search.
                    if (curText.XProperties.Count != 5)
                        continue;
                    // A candidate must sit in the column just left of this one. For ColName "4"
                    // only texts with ColPosition 3 match. Convert.ToInt32 throws if either value
                    // is not numeric.
                    if (Convert.ToInt32(curText.XProperties[1].PropValue) != Convert.ToInt32(ColName) - 1)
                        continue;
                    if (Convert.ToInt16(curText.XProperties[2].PropValue) != Convert.ToInt16(rowIndex))
                        continue;
                    if (Convert.ToInt16(curText.XProperties[4].PropValue) != stripNumber)
                        continue;
                    // Empty cell text never merges, so blank neighbours keep separate rectangles
                    // even when both are empty.
                    if (string.IsNullOrEmpty(CellText) || curText.TextString != CellText)
                        continue;
                    // An outline whose SplitStart property is anything other than the string False
                    // starts a new run instead of joining the previous one. The outline is
                    // expected to carry that property.
                    if (CellPolylines[tag].XProperties.FindName("SplitStart").PropValue.ToString() != false.ToString())
                        continue;
                    // The neighbour's hTB handle leads to its rectangle, which is then widened
                    // rather than replaced. A stale handle that resolves to nothing skips the
                    // candidate.
                    cTextBox = (vdRect)DrawControl.ActiveDocument.FindFromHandle(new vdHandle(curText.XProperties[3].PropValue.ToString()), typeof(vdRect));
                    if (cTextBox == null)
                        continue;

                    // The merge lines and line terminators drawn for the run so far would sit at
                    // the old right edge once the rectangle grows. They are deleted here and
                    // redrawn further down from the new bounds. Of the arrows, only the right one
                    // (vAr2) is removed.
                    foreach (string lineKey in new[] { "hL1", "hL2", "vL1", "vL2" })
                    {
                        curProperty = cTextBox.XProperties.FindName(lineKey);
                        if (curProperty == null)
                            continue;
                        vdLine oldLine = (vdLine)DrawControl.ActiveDocument.FindFromHandle(new vdHandle(curProperty.PropValue.ToString()), typeof(vdLine));
                        if (oldLine == null)
                            continue;
                        oldLine.Deleted = true;
                        oldLine.Invalidate();
                        oldLine.Update();
                    }
                    curProperty = cTextBox.XProperties.FindName("vAr2");
                    if (curProperty != null)
                    {
                        vdInsert oldArrow = (vdInsert)DrawControl.ActiveDocument.FindFromHandle(new vdHandle(curProperty.PropValue.ToString()), typeof(vdInsert));
                        if (oldArrow != null)
                        {
                            oldArrow.Deleted = true;
                            oldArrow.Invalidate();
                            oldArrow.Update();
                        }
                    }
                    // The rectangle grows by one full cell width. For example, CellWidth 20 and
                    // CellMargins 2 turn a width of 18 into 38. The neighbour's text is deleted
                    // because a new text centered on the wider rectangle replaces it, and the loop
                    // stops at the first match.
                    merged = true;
                    cTextBox.Width = cTextBox.Width + Props.CellWidth;
                    cTextBox.Invalidate();
                    cTextBox.Update();
                    curText.Deleted = true;
                    curText.Invalidate();
                    curText.Update();
                    break;
                }
            }
            else
            {
                // Without merging, each cell gets its own rectangle with a transparent pen, placed
                // halfMargin inside the outline's left edge. With CellTop 100, rowIndex 2 and
                // rowHeight 3, its insertion y is 100 - 6 = 94.
                cTextBox = new vdRect();
                cTextBox.SetUnRegisterDocument(DrawControl.ActiveDocument);
                cTextBox.setDocumentDefaults();
                cTextBox.InsertionPoint = new gPoint(cellBox.Left + halfMargin, CellTop - rowIndex * rowHeight);
                cTextBox.Height = RowProp.Height;
                cTextBox.Width = Props.CellWidth - Props.CellMargins;
                cTextBox.Layer = layer2;
                DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(cTextBox);
                cTextBox.Invalidate();
                cTextBox.PenColor = new vdColor(Color.Transparent);
            }

            // This branch is reached when merging is on but no neighbour matched. The rectangle is
            // placed a further halfMargin lower (93.5 in the same example) and keeps the
            // document's default pen color.
            if (cTextBox == null)
            {
                cTextBox = new vdRect();
                cTextBox.SetUnRegisterDocument(DrawControl.ActiveDocument);
                cTextBox.setDocumentDefaults();
                cTextBox.InsertionPoint = new gPoint(cellBox.Left + halfMargin, CellTop - rowIndex * rowHeight - halfMargin);
                cTextBox.Height = RowProp.Height;
                cTextBox.Width = Props.CellWidth - Props.CellMargins;
                cTextBox.Layer = layer2;
                DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(cTextBox);
                cTextBox.Invalidate();
            }

            // The bounds are read after any widening, so the text and merge lines center on the
            // whole merged run.
            Box boxBounds = cTextBox.BoundingBox;
            // A reused rectangle already carries Entity_Type, ColPosition and RowPosition. Those
            // are moved to the current column so that the next column's search, which looks for
            // ColName - 1, keeps extending the same run. A fresh rectangle has fewer than three
            // properties and gets them added.
            if (cTextBox.XProperties.Count >= 3)
            {
                curProperty = cTextBox.XProperties.FindName("ColPosition");
                if (curProperty != null)
                {
                    curProperty.PropValue = ColName;
                }
                curProperty = cTextBox.XProperties.FindName("RowPosition");
                if (curProperty != null)
                {
                    curProperty.PropValue = rowIndex.ToString();
                }
            }
            else
            {
                curProperty = cTextBox.XProperties.Add("Entity_Type");
                curProperty.PropValue = "PB_TEXTBOX";
                curProperty = cTextBox.XProperties.Add("ColPosition");
                curProperty.PropValue = ColName;
                curProperty = cTextBox.XProperties.Add("RowPosition");
                curProperty.PropValue = rowIndex.ToString();
            }

            // The new text is centered in the rectangle. Its height is the rectangle height scaled
            // by TextHeightFitFactor, so a row height of 4 with a factor of 0.6 gives 2.4.
            ctext = new vdText();
            ctext.SetUnRegisterDocument(DrawControl.ActiveDocument);
            ctext.setDocumentDefaults();
            ctext.TextString = string.IsNullOrEmpty(CellText) ? string.Empty : CellText;
            ctext.InsertionPoint = new gPoint(boxBounds.Left + boxBounds.Width / 2d, boxBounds.Bottom + boxBounds.Height / 2d);
            ctext.Height = cTextBox.Height * PublicStaticVars.userSettings.TextHeightFitFactor;
            ctext.Layer = layer2;
            DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(ctext);

            // The background hatch, and the border below it, are applied only when ShowTextBoxBG
            // is set.
            if (Props.ShowTextBoxBG)
            {
                cTextBox.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
                color = new vdColor(Prop.BackColor);
                // White is compared by ARGB value, so any white back color, named or not, turns
                // the fill off instead of painting it.
                if (Prop.BackColor.ToArgb() == Color.White.ToArgb())
                {
                    cTextBox.HatchProperties.FillMode = VdConstFill.VdFillModeNone;
                }
                else
                {
                    cTextBox.HatchProperties.FillColor = color;
                    vdColor gradientColor = new vdColor(Prop.BackColor2);
                    // Gradient angles are given in radians: 0 for Horizontal, 3π/2 for Vertical
                    // and 7π/4 for ForwardDiagonal. BackwardDiagonal uses π/4 with the fill and
                    // second colors swapped. Any other mode keeps the Cylinder gradient without
                    // setting an angle.
                    if (Prop.GradientFill)
                    {
                        cTextBox.HatchProperties.gradientColor2 = gradientColor;
                        cTextBox.HatchProperties.gradientTypeProp = vdGdiPenStyle.GradientType.Cylinder;
                        switch (Prop.GradientMode)
                        {
                            case LinearGradientMode.Horizontal:
                                cTextBox.HatchProperties.gradientAngle = 0;
                                break;
                            case LinearGradientMode.Vertical:
                                cTextBox.HatchProperties.gradientAngle = (3 * Math.PI) / 2;
                                break;
                            case LinearGradientMode.ForwardDiagonal:
                                cTextBox.HatchProperties.gradientAngle = (7 * Math.PI) / 4;
                                break;
                            case LinearGradientMode.BackwardDiagonal:
                                cTextBox.HatchProperties.gradientColor2 = color;
                                cTextBox.HatchProperties.FillColor = gradientColor;
                                cTextBox.HatchProperties.gradientAngle = Math.PI / 4;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // A BorderColor other than Color.Transparent whose ARGB is still 0 falls back to
                // the strip's background color, or to white when that color is none. For strips
                // other than 1 and 2 in that case, the pen keeps the back color assigned above.
                if (Prop.BorderColor != Color.Transparent)
                {
                    if (Prop.BorderColor.ToArgb() != 0)
                    {
                        color = new vdColor(Prop.BorderColor);
                    }
                    else if (stripNumber == 1)
                    {
                        color = ColorIsNone(displayOptions.Strip1BG) ? new vdColor(Color.White) : new vdColor(displayOptions.Strip1BG);
                    }
                    else if (stripNumber == 2)
                    {
                        color = ColorIsNone(displayOptions.Strip2BG) ? new vdColor(Color.White) : new vdColor(displayOptions.Strip2BG);
                    }
                    cTextBox.PenColor = color;
                }
            }

            ctext.HorJustify = VdConstHorJust.VdTextHCenter;
            ctext.VerJustify = VdConstVerJust.VdTextMediumVer;
            // The style named by GetTextStyleName is applied only if the document already has it.
            // Otherwise the text keeps its default style.
            vdTextstyle style = DrawControl.ActiveDocument.TextStyles.FindName(GetTextStyleName(Prop));
            if (style != null)
            {
                ctext.Style = style;
            }
            color = new vdColor(Prop.ForeColor);
            ctext.PenColor = color;

            // The order of these five properties is exactly what the merge search reads by index.
            // The rectangle's hTx is created or overwritten to point back at this newest text, so
            // after a merge it refers to the replacement text.
            curProperty = ctext.XProperties.Add("Entity_Type");
            curProperty.PropValue = "PB_TEXT";
            curProperty = ctext.XProperties.Add("ColPosition");
            curProperty.PropValue = ColName;
            curProperty = ctext.XProperties.Add("RowPosition");
            curProperty.PropValue = rowIndex.ToString();
            curProperty = ctext.XProperties.Add("hTB");
            curProperty.PropValue = cTextBox.Handle.ToStringValue();
            curProperty = ctext.XProperties.Add("Strip");
            curProperty.PropValue = stripNumber.ToString();
            curProperty = cTextBox.XProperties.FindName("hTx");
            if (curProperty == null)
            {
                curProperty = cTextBox.XProperties.Add("hTx");
            }
            curProperty.PropValue = ctext.Handle.ToStringValue();

            // Stretch fitting sets the width factor from the text's current width through
            // ComputeTextFitScale. When KeepMergedTextScale is set, text in a merged run is not
            // rescaled.
            if (Prop.StretchFit && (!merged || !Props.KeepMergedTextScale))
            {
                Box fitBounds = ctext.BoundingBox;
                ctext.WidthFactor = ComputeTextFitScale(fitBounds.Width);
            }
            ctext.Invalidate();
            ctext.Update();
            // The text bounds are read after scaling and updating, so the merge lines stop at the
            // text as it is finally drawn.
            Box textBounds = ctext.BoundingBox;

            ///handle merge mode to draw the merge lines
            if (merged && Props.MergeLineMode)
            {
                // Two horizontal lines at the rectangle's mid height run from each edge to
                // halfMargin short of the text. For a rectangle spanning 0 to 38, text from 16 to
                // 22 and halfMargin 1, they cover 0 to 15 and 23 to 38. Their handles are stored
                // as hL1 and hL2 so the next merge step can delete them.
                double midY = boxBounds.Bottom + boxBounds.Height / 2d;

                fig = new vdLine();
                curProperty = fig.XProperties.Add("Entity_Type");
                curProperty.PropValue = "PB_MERGELINE";
                curProperty = fig.XProperties.Add("ColPosition");
                curProperty.PropValue = ColName;
                curProperty = fig.XProperties.Add("RowPosition");
                curProperty.PropValue = rowIndex.ToString();
                curProperty = fig.XProperties.Add("hTB");
                curProperty.PropValue = cTextBox.Handle.ToStringValue();
                fig.SetUnRegisterDocument(DrawControl.ActiveDocument);
                fig.setDocumentDefaults();
                fig.StartPoint = new gPoint(boxBounds.Left, midY);
                fig.EndPoint = new gPoint(textBounds.Left - halfMargin, midY);
                fig.Layer = layer2;
                DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(fig);
                fig.Width = Props.MergeLinWidth;
                fig.Invalidate();
                fig.Update();
                curProperty = cTextBox.XProperties.FindName("hL1");
                if (curProperty == null)
                {
                    curProperty = cTextBox.XProperties.Add("hL1");
                }
                curProperty.PropValue = fig.Handle.ToStringValue();

                fig = new vdLine();
                curProperty = fig.XProperties.Add("Entity_Type");
                curProperty.PropValue = "PB_MERGELINE";
                curProperty = fig.XProperties.Add("ColPosition");
                curProperty.PropValue = ColName;
                curProperty = fig.XProperties.Add("RowPosition");
                curProperty.PropValue = rowIndex.ToString();
                curProperty = fig.XProperties.Add("hTB");
                curProperty.PropValue = cTextBox.Handle.ToStringValue();
                fig.SetUnRegisterDocument(DrawControl.ActiveDocument);
                fig.setDocumentDefaults();
                fig.StartPoint = new gPoint(textBounds.Right + halfMargin, midY);
                fig.EndPoint = new gPoint(boxBounds.Right, midY);
                fig.Layer = layer2;
                DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(fig);
                fig.Width = Props.MergeLinWidth;
                fig.Invalidate();
                fig.Update();
                curProperty = cTextBox.XProperties.FindName("hL2");
                if (curProperty == null)
                {
                    curProperty = cTextBox.XProperties.Add("hL2");
                }
                curProperty.PropValue = fig.Handle.ToStringValue();

                // Terminators mark the two ends of a merged run. With mode None, only the two
                // horizontal lines are drawn.
                DisplayProperties.MergeTerminationModes terminationMode = displayOptions.MergeLineTerminationMode;
                if (terminationMode != DisplayProperties.MergeTerminationModes.None)
                {
                    #region merge line Terminator settings
                    // Vertical lines spanning the full rectangle height close the run at its left
                    // and right edges. Their handles are stored as vL1 and vL2 for the next merge
                    // step to remove.
                    if (terminationMode == DisplayProperties.MergeTerminationModes.Line || terminationMode == DisplayProperties.MergeTerminationModes.Both)
                    {
                        fig = new vdLine();
                        curProperty = fig.XProperties.Add("Entity_Type");
                        curProperty.PropValue = "PB_MERGELINE_TERMINATOR";
                        curProperty = fig.XProperties.Add("ColPosition");
                        curProperty.PropValue = ColName;
                        curProperty = fig.XProperties.Add("RowPosition");
                        curProperty.PropValue = rowIndex.ToString();
                        curProperty = fig.XProperties.Add("hTB");
                        curProperty.PropValue = cTextBox.Handle.ToStringValue();
                        fig.SetUnRegisterDocument(DrawControl.ActiveDocument);
                        fig.setDocumentDefaults();
                        fig.StartPoint = new gPoint(boxBounds.Left, boxBounds.Bottom);
                        fig.EndPoint = new gPoint(boxBounds.Left, boxBounds.Bottom + boxBounds.Height);
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(fig);
                        fig.Layer = layer2;
                        fig.Width = Props.MergeLinWidth;
                        fig.Invalidate();
                        fig.Update();
                        curProperty = cTextBox.XProperties.FindName("vL1");
                        if (curProperty == null)
                        {
                            curProperty = cTextBox.XProperties.Add("vL1");
                        }
                        curProperty.PropValue = fig.Handle.ToStringValue();

                        fig = new vdLine();
                        curProperty = fig.XProperties.Add("Entity_Type");
                        curProperty.PropValue = "PB_MERGELINE_TERMINATOR";
                        curProperty = fig.XProperties.Add("ColPosition");
                        curProperty.PropValue = ColName;
                        curProperty = fig.XProperties.Add("RowPosition");
                        curProperty.PropValue = rowIndex.ToString();
                        curProperty = fig.XProperties.Add("hTB");
                        curProperty.PropValue = cTextBox.Handle.ToStringValue();
                        fig.SetUnRegisterDocument(DrawControl.ActiveDocument);
                        fig.setDocumentDefaults();
                        fig.StartPoint = new gPoint(boxBounds.Right, boxBounds.Bottom);
                        fig.EndPoint = new gPoint(boxBounds.Right, boxBounds.Bottom + boxBounds.Height);
                        fig.Layer = layer2;
                        DrawControl.ActiveDocument.ActiveLayOut.Entities.AddItem(fig);
                        fig.Width = Props.MergeLinWidth;
                        fig.Invalidate();
                        fig.Update();
                        curProperty = cTextBox.XProperties.FindName("vL2");
                        if (curProperty == null)
                        {
                            curProperty = cTextBox.XProperties.Add("vL2");
                        }
                        curProperty.PropValue = fig.Handle.ToStringValue();
                    }

                    // A named selection is created once and reused. It is used only to pick up the
                    // entity that each insert command adds.
                    vdSelection selection = DrawControl.ActiveDocument.Selections.FindName("MySel");
                    if (selection == null)
                    {
                        selection = DrawControl.ActiveDocument.Selections.Add("MySel");
                    }
                    if (terminationMode == DisplayProperties.MergeTerminationModes.Arrow || terminationMode == DisplayProperties.MergeTerminationModes.Both)
                    {
                        // Each arrow is the VDDIM_DEFAULT block inserted through the command
                        // action at the run's mid height with scales 0.03 and 0.05, rotated by PI
                        // on the left and by 0 on the right. Clearing the selection and then
                        // selecting the last added entity retrieves the insert. It is tagged and
                        // linked as vAr1 only if that entity is a vdInsert.
                        DrawControl.ActiveDocument.CommandAction.CmdInsert("VDDIM_DEFAULT", new gPoint(boxBounds.Left, midY), 0.03, 0.05, PI);
                        selection.RemoveAll();
                        selection.Select(RenderSelect.SelectingMode.Last, (gPoints)null);
                        if (selection[0] is vdInsert)
                        {
                            vdInsert leftArrow = (vdInsert)selection[0];
                            leftArrow.Layer = layer2;
                            curProperty = leftArrow.XProperties.Add("Entity_Type");
                            curProperty.PropValue = "PB_MERGELINE_TERMINATOR";
                            curProperty = leftArrow.XProperties.Add("ColPosition");
                            curProperty.PropValue = ColName;
                            curProperty = leftArrow.XProperties.Add("RowPosition");
                            curProperty.PropValue = rowIndex.ToString();
                            curProperty = leftArrow.XProperties.Add("hTB");
                            curProperty.PropValue = cTextBox.Handle.ToStringValue();
                            leftArrow.Update();
                            curProperty = cTextBox.XProperties.FindName("vAr1");
                            if (curProperty == null)
                            {
                                curProperty = cTextBox.XProperties.Add("vAr1");
                            }
                            curProperty.PropValue = leftArrow.Handle.ToStringValue();
                        }

                        // The right arrow is handled the same way, and its handle is stored as
                        // vAr2. That is the arrow the next merge step deletes before the rectangle
                        // grows again.
                        DrawControl.ActiveDocument.CommandAction.CmdInsert("VDDIM_DEFAULT", new gPoint(boxBounds.Right, midY), 0.03, 0.05, 0d);
                        selection.RemoveAll();
                        selection.Select(RenderSelect.SelectingMode.Last, (gPoints)null);
                        if (selection[0] is vdInsert)
                        {
                            vdInsert rightArrow = (vdInsert)selection[0];
                            rightArrow.Layer = layer2;
                            curProperty = rightArrow.XProperties.Add("Entity_Type");
                            curProperty.PropValue = "PB_MERGELINE_TERMINATOR";
                            curProperty = rightArrow.XProperties.Add("ColPosition");
                            curProperty.PropValue = ColName;
                            curProperty = rightArrow.XProperties.Add("RowPosition");
                            curProperty.PropValue = rowIndex.ToString();
                            curProperty = rightArrow.XProperties.Add("hTB");
                            curProperty.PropValue = cTextBox.Handle.ToStringValue();
                            rightArrow.Update();
                            curProperty = cTextBox.XProperties.FindName("vAr2");
                            if (curProperty == null)
                            {
                                curProperty = cTextBox.XProperties.Add("vAr2");
                            }
                            curProperty.PropValue = rightArrow.Handle.ToStringValue();
                        }
                    }
                    #endregion
                    // The rectangle is refreshed after its XProperties were given the new
                    // terminator handles.
                    cTextBox.Update();
                }
            }

            // After the final refresh, only the text is returned. The rectangle and all
            // decorations stay reachable through its hTB handle and the rectangle's own handle
            // properties.
            ctext.Update();
            return ctext;
        }
    }
}
