/*
 * Handlers for the main form's ribbon menu items, with one helper for editing cell appearances.
 * Drawing commands act on the active document of `drawControl`: a print dialog that can capture a
 * print window, zoom, pan and print preview. Grid commands act on the focused grid view and
 * `TheDoc`, and each wraps its helper call in the `isLoading` flag before calling
 * `RefreshCommandStates`. Commands that change the document set list first record a
 * `DoxCollectionMemento` of `Documents` in `undoRedoHistory`, so an undo restores the earlier set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Utilities;
using VectorDraw.Geometry;
using VectorDraw.Actions;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using VectorDraw.Professional.Constants;
using System.Drawing;
using VectorDraw.Render;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using Contracts;
using UndoRedoMementos;
using PatchLauncher;
using Dialogs;

namespace PriroNia
{
    public partial class frmPriroNia : DevExpress.XtraBars.Ribbon.RibbonForm, DoxContext, IUserSettingsChanged
    {
		#region EVENTS
		/// <summary>
		/// Sets up the active layout's printer, then shows the print dialog in a loop until it
		/// closes with OK or Cancel. An Ignore result means the user asked to pick a print window,
		/// and the dialog opens again after the pick.
		/// </summary>
		private void PrintWindowItemClick(object sender, ItemClickEventArgs e)
        {
            frmPrintManager2 printform;
            DialogResult Cr;
            VectorDraw.Geometry.Box window;

            this.drawControl.ActiveDocument.ActiveLayOut.Printer.DisplayStatusDialog = true;
            printform = new frmPrintManager2();
            Cr = DialogResult.None;
            // The layout is applied to the printer before the dialog is initialized from it and
            // loaded, and the defaults are applied after loading.
            SetPrintLayout(this.drawControl.ActiveDocument.ActiveLayOut.Printer, this.drawControl.ActiveDocument.ActiveLayOut);
            printform.InitializeExtra(this.drawControl.ActiveDocument.ActiveLayOut.Printer);
            printform.LoadDialog();
            ApplyPrintDefaults(printform);

            // Any result other than OK or Cancel shows the dialog again, but only Ignore does work
            // before the next showing.
            while (Cr != DialogResult.OK && Cr != DialogResult.Cancel)
            {
                VdrawDialogs.ShowDialog(printform, this.drawControl.ActiveDocument, (IWin32Window)GetActionControl(this.drawControl.ActiveDocument));
                Cr = printform.DialogResult;

                if (Cr == DialogResult.Ignore)
                {
                    window = null;
                    // The prompt stays up while the user picks the window corners, and is cleared
                    // with null whether or not the pick succeeds.
                    ShowPrompt(this.drawControl.ActiveDocument, "Pick Window Points:");
                    VectorDraw.Actions.StatusCode sc = this.drawControl.ActiveDocument.ActionUtility.getUserRectViewCS(null, out window);
                    ShowPrompt(this.drawControl.ActiveDocument, null);
                    // If the pick fails or is cancelled, the printer's window is left as it was
                    // and the dialog simply reopens.
                    if (sc == StatusCode.Success)
                    {
                        this.drawControl.ActiveDocument.ActiveLayOut.Printer.PrintWindow = window;
                        printform.SetCurrentPrintArea(frmPrintManager2.PrintArea.Window);
                        RefreshPrintPicture(printform);
                    }
                }
            }

            // The drawing is redrawn once the dialog loop ends, whatever the result.
            this.drawControl.ActiveDocument.Invalidate();
        }
        private void ExitItemClick(object sender, ItemClickEventArgs e)
        {
            Application.Exit();
        }
        private void EnableRefreshItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is raised only while the selection appearances are applied, and is lowered
            // before the command states are refreshed.
            this.isLoading = true;
            ApplyAppearanceToSelection(GetActiveView());
            this.isLoading = false;
            this.RefreshCommandStates(null, null);
        }
        private void DisableRefreshItemClick(object sender, ItemClickEventArgs e)
        {
            this.isLoading = true;
            // Synchronizes row appearances in the active view under the same flag pattern.
            SyncRowAppearances(GetActiveView());
            this.isLoading = false;
            this.RefreshCommandStates(null, null);
        }
        private void ToggleRefreshItemClick(object sender, ItemClickEventArgs e)
        {
            this.isLoading = true;
            // Numbers the cell values of the active view under the same flag pattern.
            NumberCellValues(GetActiveView());
            this.isLoading = false;
            this.RefreshCommandStates(null, null);
        }
        private void UndoLastActionItemClick(object sender, ItemClickEventArgs e)
        {
            this.isLoading = true;
            // Clears the selected cells of the active view.
            ClearSelectedCells(GetActiveView());
            this.isLoading = false;
            this.RefreshCommandStates(null, null);
        }
        private void RedoLastActionItemClick(object sender, ItemClickEventArgs e)
        {
            this.isLoading = true;
            // Asks for confirmation and deletes rows in the active view.
            ConfirmDeleteRows(GetActiveView());
            this.isLoading = false;
            this.RefreshCommandStates(null, null);
        }
        private void AddCellAppearanceItemClick(object sender, ItemClickEventArgs e)
        {
            // The compound step groups the snapshot and the row insertion, so a single undo
            // removes the row.
            this.undoRedoHistory.BeginCompoundDo();

            this.undoRedoHistory.Do(new DoxCollectionMemento(this.Documents));
            // The stored row count is raised in step with the rows added to both tables.
            this.TheDoc.Properties.RowCount++;
            this.TheDoc.Table1.Rows.Add();
            this.TheDoc.Table2.Rows.Add();

            // One appearance per column is added for each table, keyed by the new last row index
            // of Table1. For example, with 4 rows and 3 columns, row index 4 gets three
            // appearances in each table. Table2 uses the same index, so both tables must hold
            // equal row counts.
            for (int i2 = 0; i2 < this.TheDoc.Properties.ColumnCount; i2++)
            {
                CellAppearance a = new CellAppearance(this.TheDoc.Table1.Rows.Count - 1, i2);
                a.Font = PublicStaticVars.userSettings.DefaultFont;
                a.BackColor = Color.White;
                this.TheDoc.Table1Appearances.Add(a);

                // A separate instance is created for Table2 so the two tables never share one
                // appearance object.
                a = new CellAppearance(this.TheDoc.Table1.Rows.Count - 1, i2);
                a.Font = PublicStaticVars.userSettings.DefaultFont;
                a.BackColor = Color.White;
                this.TheDoc.Table2Appearances.Add(a);
            }

            this.TheDoc.IsDirty = true;
            this.RefreshGrids();

            this.undoRedoHistory.EndCompoundDo();
        }
        private void ApplyCellAppearancesItemClick(object sender, ItemClickEventArgs e)
        {
            // The appearance set follows the focused grid: Table1's when gridControl1 has focus,
            // otherwise Table2's.
            if (IsGridFocused(this.gridControl1))
            {
                this.EditCellAppearances(GetActiveView(), this.TheDoc.Table1Appearances);
            }
            else
            {
                this.EditCellAppearances(GetActiveView(), this.TheDoc.Table2Appearances);
            }
            this.RefreshCommandStates(null, null);
        }
        private void ZoomExtentsItemClick(object sender, ItemClickEventArgs e)
        {
            ZoomToExtents(this.drawControl.ActiveDocument);
            this.drawControl.ActiveDocument.CommandAction.RegenAll();
        }
        private void RegenerateItemClick(object sender, ItemClickEventArgs e)
        {
            // Zooms in on the active document and then regenerates it.
            ZoomInDocument(this.drawControl.ActiveDocument);
            this.drawControl.ActiveDocument.CommandAction.RegenAll();
        }
        private void ZoomOutItemClick(object sender, ItemClickEventArgs e)
        {
            vdCommandAction.ZoomOut_Ex(this.drawControl.ActiveDocument);
            this.drawControl.ActiveDocument.CommandAction.RegenAll();
        }
        private void ZoomWindowItemClick(object sender, ItemClickEventArgs e)
        {
            this.drawControl.ActiveDocument.ZoomWindow((gPoint)null, (gPoint)null);
            this.drawControl.ActiveDocument.CommandAction.RegenAll();
        }
        private void PanItemClick(object sender, ItemClickEventArgs e)
        {
            // Starts an interactive pan; unlike the zoom commands, no regeneration follows.
            this.drawControl.ActiveDocument.CommandAction.Pan();

        }
        private void RememberLayoutItemClick(object sender, ItemClickEventArgs e)
        {
            // The auto-refresh setting follows the check state of `autoSaveItem`.
            SetAutoRefresh(PublicStaticVars.userSettings, this.autoSaveItem.Checked);
        }
        private void RefreshOnChangeItemClick(object sender, ItemClickEventArgs e)
        {
            PublicStaticVars.userSettings.ZeOnRefresh = this.refreshOnChangeItem.Checked;
        }
        private void RefreshSettingsItemClick(object sender, ItemClickEventArgs e)
        {
            ShowUpdates();
        }
        private void HelpItemClick(object sender, ItemClickEventArgs e)
        {
            // The help file is looked up as Help\prironia.chm under the common patch directory.
            String path = PatchPathResolver.GetCommonPatchDirectory();
            path = Path.Combine(path, "Help");
            path = Path.Combine(path, "prironia.chm");
            // Opens the compiled help file, with the form's parent as the owner.
            Help.ShowHelp(this.Parent, path);
        }
        private void WebsiteItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the vendor web site through the shell.
            Process.Start("http://www.patchvendor.example");
        }
        private void LicenseItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationLauncher.StartupController.LoadRegistrationSettings();
        }
        private void AboutItemClick(object sender, ItemClickEventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }
        private void AddColumnsItemClick(object sender, ItemClickEventArgs e)
        {
            int start;
            frmInputSpin new_prop = new frmInputSpin();

            // Cancelling returns before any snapshot, so no undo step is recorded.
            if (new_prop.ShowDialog() == DialogResult.Cancel) return;

            // New columns are named by their 1-based position after the existing ones. For
            // example, with 5 columns and a count of 3, the names "6", "7" and "8" are added to
            // both tables.
            start = this.TheDoc.Table1.Columns.Count;
            this.undoRedoHistory.Do(new DoxCollectionMemento(this.Documents));

            for (int i = 1; i <= new_prop.Count; i++)
            {
                this.TheDoc.Table1.Columns.Add((start + i).ToString());
                this.TheDoc.Table2.Columns.Add((start + i).ToString());
            }

            // Only the column count is raised here; no cell appearances are created for the new
            // columns.
            this.TheDoc.Properties.ColumnCount += new_prop.Count;
            this.TheDoc.IsDirty = true;

            this.RefreshGrids();
        }
        private void PrintPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            // Preview is offered only outside trial mode, and the output name is the drawing's
            // file name with a .pdf extension.
            if (PublicStaticVars.AppMode != PublicStaticVars.AppModes.Trial)
            {
                vdDocument ss = this.drawControl.ActiveDocument;
                vdPrint myvdPrint = new vdPrint(ss.ActiveLayOut.Printer);
                SetPrinterName(myvdPrint, vdGlobals.GetFileNameWithoutExtension(ss.FileName) + ".pdf");

                myvdPrint.InitializePreviewFormProperties(true, true, false, false);
                myvdPrint.DialogPreview();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This function is not available in the trial version." + '\n' + "PriroNia can print to any Windows print device at 1:1" + '\n'+
                    "thus allowing you to print your designation strips and shear them out" + '\n' + "for direct application to your jackfield" + '\n' + '\n' + 
                    "Please visit www.patchvendor.example to purchase.");            
            }
        }
        private void EmptyItemClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Performs an undo when one is available, then refreshes the command states and the
        /// document list.
        /// </summary>
        private void DeleteUndoStepItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.undoRedoHistory.CanUndo) return;

            this.undoRedoHistory.Undo();
            this.RefreshCommandStates(null, null);
            this.RefreshDocumentList();
        }
        /// <summary>
        /// Performs a redo when one is available, with the same refreshes as the undo command.
        /// </summary>
        private void UndoHistoryItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.undoRedoHistory.CanRedo)
            {
                this.undoRedoHistory.Redo();
                this.RefreshCommandStates(null, null);
                this.RefreshDocumentList();
            }
        }
        private void GridRightClickMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            GridHitInfo info;
            GridView view = sender as GridView;

            // The click point is hit-tested, and the menu opens only over a row cell; clicks
            // elsewhere show nothing.
            info = view.CalcHitInfo(e.Point);

            if (info.InRowCell)
            {
                // The row is focused, and the row handle and column under the cursor are stored
                // for the popup's commands.
                view.FocusedRowHandle = this.menuRowHandle = info.RowHandle;
                this.menuColumn = info.Column;
                // The click point is converted from grid to screen coordinates for the popup.
                this.gridPopupMenu.ShowPopup(this.ribbonControl.Manager, view.GridControl.PointToScreen(e.Point));
            }
        }
        #endregion EVENTS

        #region PRIVATE METHODS
        /// <summary>
        /// Lets the user edit the appearances of the selected cells of the view
        /// </summary>
        /// <param name="view"></param>
        /// <param name="appearances"></param>
        private void EditCellAppearances(GridView view, CellAppearances appearances)
        {
            int i;
            DevExpress.XtraGrid.Views.Base.GridCell[] cls;
            CellAppearance cpa;
            CellAppearance[] cpap;

            // The array starts sized to every selected cell and is trimmed to the filled slots.
            // Only cells that have a stored appearance fill its slots, in selection order.
            cpap = new CellAppearance[view.GetSelectedCells().Length];
            i = 0;
            cls = view.GetSelectedCells();

            for (int j = 0; j < cls.Length; j++)
            {
                DevExpress.XtraGrid.Views.Base.GridCell GRC = cls[j];

                // A lookup by row handle and absolute column index gives null for a cell with no
                // stored appearance, and that cell is skipped. For example, 4 selected cells with
                // 3 matches fill 3 slots.
                cpa = appearances.Find(GRC.RowHandle, GRC.Column.AbsoluteIndex);

                if (cpa != null)
                {
                    cpap[i] = cpa;
                    i++;
                }
            }

            // Trimming keeps null entries out of the objects handed to the property grid.
            Array.Resize(ref cpap, i);

            // The snapshot is taken before the dialog because its property grid edits the selected
            // appearance objects in place.
            this.undoRedoHistory.Do(new DoxCollectionMemento(this.Documents));
            frmStyle style = new frmStyle();
            style.propertyGridControl1.SelectedObjects = cpap;
            if (style.ShowDialog() == DialogResult.Cancel)
            {
                // Cancelling rolls the edits back through the snapshot just recorded.
                this.undoRedoHistory.Undo();
                RefreshViewData(view);
                // The undo replaced the set, so the grids are given its tables.
                this.RefreshDocumentList();
            }
            else
                this.TheDoc.IsDirty = true;
        }
        #endregion PRIVATE METHODS
    }
}
