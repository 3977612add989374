/*
 * Drives the row-properties popup for the two grids. A left click on a grid's row indicator fills
 * a mapping list with source or destination field names, chosen by which grid was clicked and the
 * document's strip direction flags. It then loads the focused row's stored RowProperty into the
 * popup controls and opens the popup beside the click. Applying the popup takes an undo snapshot
 * of the documents and writes the control values back into the RowProperty kept in the popup's
 * Tag. It then marks the document dirty and refreshes the display. The focused row of gridView2
 * also gets a hand-drawn marker in its indicator cell.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using AldaVio;
using AldaVio.BaseCAD;
using AldaVioIO;

using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Generics;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;

using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Ribbon;

using Contracts;
using UndoRedoMementos;


namespace PriroNia
{
    public partial class frmPriroNia : RibbonForm, DoxContext, IUserSettingsChanged
    {
        #region Events

        /// <summary>
        /// Custom-paints only the indicator cell of gridView2's focused row. Every other row
        /// returns before Handled is set, so the grid paints it normally.
        /// </summary>
        private void OnRowIndicatorCustomDraw(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == GridControl.InvalidRowHandle) return;
            if (gridView2.FocusedRowHandle != e.RowHandle) return;
            // Paints the default indicator background first, so the marker below is drawn on top
            // of the normal cell look.
            e.Painter.DrawObject(e.Info);

            Rectangle bounds = e.Bounds;
            bounds.Height--;
            bounds.Width--;

            // The marker box is 10x10, inset 3 px right and 5 px down from the cell's top-left
            // corner.
            Rectangle r = e.Bounds;
            r.X += 3;
            r.Y += 5;
            r.Width = 10;
            r.Height = 10;
            Pen p = new Pen(Color.Black);
            p.Width = 1.6f;
            GraphicsPath gp = new GraphicsPath();
            // The two lines start 2 px in from the box's left side, near its bottom and its top.
            // Both end 5 px short of the right side at half height. With Height 10 they run from
            // Y+8 and Y+2 to Y+5, which forms a right-pointing chevron.
            gp.AddLine(new Point(bounds.X + r.X + 2, r.Y + r.Height - 2),
                        new Point(bounds.X + r.X + r.Width - 5, r.Y + r.Height / 2));
            gp.AddLine(new Point(bounds.X + r.X + 2, r.Y + 2),
                    new Point(bounds.X + r.X + r.Width - 5, r.Y + r.Height / 2));
            // The white fill clears whatever default glyph was painted inside the box before the
            // outline and chevron are drawn.
            e.Graphics.FillRectangle(new SolidBrush(Color.White), r);
            e.Graphics.DrawRectangle(p, r);
            e.Graphics.DrawPath(p, gp);
            // Without this, the grid would paint its own indicator over the custom marker.
            e.Handled = true;
        }

        /// <summary>
        /// Uses the destination view's own hit info, so the coordinates are interpreted against the
        /// grid that was clicked.
        /// </summary>
        private void OnDestinationGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            GridHitInfo hi = gridView1.CalcHitInfo(e.X, e.Y);
            PopulateMappingList(gridView1, hi);
        }

        private void OnSourceGridMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            GridHitInfo hi = gridView2.CalcHitInfo(e.X, e.Y);
            PopulateMappingList(gridView2, hi);
        }
        #endregion

        #region Utils
        /// <summary>
        /// The group and App-mode settings below run on every left click, even one that misses the
        /// indicator. The popup itself opens only for indicator hits.
        /// </summary>
        private void PopulateMappingList(GridView view, GridHitInfo info)
        {
            Point p;
            RowProperties ll;
            RowProperty rp;
            string v;
            int i;

            sysNameGroup.Enabled = true;
            if (PublicStaticVars.OpMode == OperatingModes.App)
            {
                bkgBySignalCheck.Enabled = false;
                fieldToMapItem.Text = "Field to Map";
            }
            // Clicks on cells, headers or empty space stop here, so no popup is shown and the
            // popup's Tag is left as it was.
            if (info.HitTest != GridHitTest.RowIndicator) return;

            // The hit point is relative to the grid control. Adding the control's Left and Top
            // gives a point in its parent's coordinates, shifted 10 px right. ConvertPointToScreen
            // later turns that into screen coordinates.
            p = new Point(info.HitPoint.X, info.HitPoint.Y);
            p.X += view.GridControl.Left + 10;
            p.Y += view.GridControl.Top;
            // Clearing the Tag first means an exception before the Tag is reassigned leaves
            // OnApplyChanges with nothing to write.
            propertiesPopup.Tag = null;

            v = string.IsNullOrEmpty(TheDoc.Properties.SysName) ? string.Empty : TheDoc.Properties.SysName;
            sysNameGroup.Text = string.Format("SysName: {0}", v);

            // The view name is compared case-insensitively, and any view not named gridview1 is
            // treated as the second table. Each branch lists the fields of the opposite end of the
            // strip that grid represents. The leading empty item allows choosing no mapping.
            if (view.Name.ToLower() == "gridview1")
            {
                ll = TheDoc.Table1RowProperties;
                if (!TheDoc.Properties.TopStripIsDestination)
                {
                    mappingListBox.Items.Clear();
                    mappingListBox.Items.Add("");
                    mappingListBox.Items.Add("Cable Number");
                    mappingListBox.Items.Add("Destination Alias");
                    mappingListBox.Items.Add("Destination Connector");
                    mappingListBox.Items.Add("Destination Location");
                    mappingListBox.Items.Add("Destination Signal Type");
                    mappingListBox.Items.Add("Destination Pin/Port");
                    mappingListBox.Items.Add("Destination SysName");
                    rowPropertiesGroup.Text = string.Format("Row {0} Properties", gridView2.FocusedRowHandle.ToString());
                }
                else
                {
                    mappingListBox.Items.Clear();
                    mappingListBox.Items.Add("");
                    mappingListBox.Items.Add("Cable Number");
                    mappingListBox.Items.Add("Source Alias");
                    mappingListBox.Items.Add("Source Connector");
                    mappingListBox.Items.Add("Source Location");
                    mappingListBox.Items.Add("Source Signal Type");
                    mappingListBox.Items.Add("Source Pin/Port");
                    mappingListBox.Items.Add("Source SysName");
                    rowPropertiesGroup.Text = string.Format("Row {0} Properties", gridView1.FocusedRowHandle.ToString());
                }
            }
            else
            {
                ll = TheDoc.Table2RowProperties;
                if (TheDoc.Properties.BottomStripIsDestination)
                {
                    mappingListBox.Items.Clear();
                    mappingListBox.Items.Add("");
                    mappingListBox.Items.Add("Cable Number");
                    mappingListBox.Items.Add("Source Alias");
                    mappingListBox.Items.Add("Source Connector");
                    mappingListBox.Items.Add("Source Location");
                    mappingListBox.Items.Add("Source Signal Type");
                    mappingListBox.Items.Add("Source Pin/Port");
                    mappingListBox.Items.Add("Source SysName");
                    rowPropertiesGroup.Text = string.Format("Row {0} Properties", gridView1.FocusedRowHandle.ToString());
                }
                else
                {
                    mappingListBox.Items.Clear();
                    mappingListBox.Items.Add("");
                    mappingListBox.Items.Add("Cable Number");
                    mappingListBox.Items.Add("Destination Alias");
                    mappingListBox.Items.Add("Destination Connector");
                    mappingListBox.Items.Add("Destination Location");
                    mappingListBox.Items.Add("Destination Signal Type");
                    mappingListBox.Items.Add("Destination Pin/Port");
                    mappingListBox.Items.Add("Destination SysName");
                    rowPropertiesGroup.Text = string.Format("Row {0} Properties", gridView2.FocusedRowHandle.ToString());
                }
            }

            // The RowProperty is picked by the clicked view's focused row handle from that table's
            // row-property collection.
            rp = ll[view.FocusedRowHandle];
            autoHeightCheck.Checked = rp.AutoHeight;
            rowHeightSpin.Value = (decimal)rp.Height;
            if (!string.IsNullOrEmpty(rp.FieldToMap))
            {
                // A stored FieldToMap may be a short column code or a display name.
                // MapColumnToField turns it into list text; for example, "srcloc" becomes "Source
                // Location", which IndexOf then finds.
                i = mappingListBox.Items.IndexOf(MapColumnToField(rp.FieldToMap));
                // A result of 0 is the blank entry and -1 means the name isn't in the current
                // list, such as a source field while destination names are shown. In both cases
                // this code selects nothing.
                if (i > 0) mappingListBox.SelectedIndex = i;
            }
            bkgBySignalCheck.Checked = rp.BkgBySignal;
            // The same RowProperty goes into both Tags. OnApplyChanges reads it back from
            // propertiesPopup.Tag.
            mappingListBox.Tag = rp;
            propertiesPopup.Tag = rp;
            autoHeightCheck.Enabled = false;
            // The flag is set while the popup is open and cleared again in OnApplyChanges.
            isUpdating = true;

            try
            {
                // If showing the popup at the computed screen point throws, the popup is hidden
                // instead of the error propagating.
                propertiesPopup.ShowPopup(ConvertPointToScreen(view.GridControl.Parent, p));
            }
            catch
            {
                propertiesPopup.HidePopup();
            }
        }

        /// <summary>
        /// Full display names match case-sensitively, while short codes match case-insensitively.
        /// For example, "DestLoc" lowers to "destloc" and yields "Destination Location".
        /// "signaltype" maps to the source signal type. An unrecognised name returns an empty
        /// string.
        /// </summary>
        private string MapColumnToField(string fieldname)
        {
            string prp = "";
            if (string.IsNullOrEmpty(fieldname))
                return string.Empty;
            if (fieldname == "Cable Number") prp = "Cable Number";
            else if (fieldname.ToLower() == "cableno") prp = "Cable Number";
            else if (fieldname == "Source Alias") prp = "Source Alias";
            else if (fieldname.ToLower() == "srcalias") prp = "Source Alias";
            else if (fieldname == "Source Connector") prp = "Source Connector";
            else if (fieldname.ToLower() == "srcconn") prp = "Source Connector";
            else if (fieldname == "Source Location") prp = "Source Location";
            else if (fieldname.ToLower() == "srcloc") prp = "Source Location";
            else if (fieldname == "Source Signal Type") prp = "Source Signal Type";
            else if (fieldname.ToLower() == "signaltype") prp = "Source Signal Type";
            else if (fieldname == "Source Pin/Port") prp = "Source Pin/Port";
            else if (fieldname.ToLower() == "srcpin") prp = "Source Pin/Port";
            else if (fieldname == "Source SysName") prp = "Source SysName";
            else if (fieldname.ToLower() == "srcsys") prp = "Source SysName";
            else if (fieldname == "Destination Alias") prp = "Destination Alias";
            else if (fieldname.ToLower() == "dstalias") prp = "Destination Alias";
            else if (fieldname == "Destination Connector") prp = "Destination Connector";
            else if (fieldname.ToLower() == "destconn") prp = "Destination Connector";
            else if (fieldname == "Destination Location") prp = "Destination Location";
            else if (fieldname.ToLower() == "destloc") prp = "Destination Location";
            else if (fieldname == "Destination Signal Type") prp = "Destination Signal Type";
            else if (fieldname == "Destination Pin/Port") prp = "Destination Pin/Port";
            else if (fieldname.ToLower() == "destpin") prp = "Destination Pin/Port";
            else if (fieldname == "Destination SysName") prp = "Destination SysName";
            else if (fieldname.ToLower() == "destsys") prp = "Destination SysName";
            return prp;
        }

        private void OnAutoHeightChanged(object sender, EventArgs e)
        {
            // The height spin is editable only when auto height is off, because a fixed height
            // matters only then.
            rowHeightSpin.Enabled = !autoHeightCheck.Checked;
        }

        private void OnApplyChanges(object sender, EventArgs e)
        {
            RowProperty rp;
            // Returns when no row was loaded into the popup, for example after a click outside the
            // indicator or a failure while populating it.
            if (!(propertiesPopup.Tag is RowProperty)) return;
            rp = propertiesPopup.Tag as RowProperty;
            if (rp == null) return;
            isUpdating = false;
            // The snapshot is taken before rp is changed, so undo restores the row's previous
            // values.
            undoRedoHistory.Do(new DoxCollectionMemento(Documents));
            rp.AutoHeight = this.autoHeightCheck.Checked;
            rp.Height = (double)this.rowHeightSpin.Value;
            rp.BkgBySignal = this.bkgBySignalCheck.Checked;
            // The selected item may be the blank entry or null when nothing is selected; it is
            // passed through as-is.
            SetRowPropertyFieldToMap(rp, this.mappingListBox.SelectedItem);
            // Marks the document as changed and redraws so the new height, background and mapping
            // take effect on screen.
            TheDoc.IsDirty = true;
            RefreshDisplay(null, null);
        }
        #endregion
    }
}
