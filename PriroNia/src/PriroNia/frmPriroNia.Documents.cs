/*
 * Handles the form's document commands and the custom look of its two grids. The cell-style and
 * custom-draw handlers look up a per-cell CellAppearance in the active document's
 * Table1Appearances or Table2Appearances, and a cell without one keeps the grid's default look.
 * New, Open and SetDocuments each replace or extend the document collection, then run the same
 * tail: refill the document combo, pick a selection, reset or record undo history, clear isLoading
 * and refresh the preview. Save writes the collection to its own file, and Export writes the
 * active drawing to a CAD format chosen through GetExportFileName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using PriroNia.Actions;
using VectorDraw.Professional.Utilities;
using Contracts;
using UndoRedoMementos;

namespace PriroNia
{
    public partial class frmPriroNia : RibbonForm, DoxContext, IUserSettingsChanged
    {

        private void DrawTable1Cell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they keep the grid's normal drawing.
            if (e.RowHandle < 0)
                return;
            CellAppearance ca = this.TheDoc.Table1Appearances[e.RowHandle, e.Column.AbsoluteIndex];
            // Returning without setting e.Handled leaves the cell to the grid's own painting.
            if (ca == null)
                return;
            GridView gv = sender as GridView;
            DrawDefaultCell(gv, e);
            CellDrawHelper.DrawCellBorder(e, ca);
            // Marks the event handled so the grid does not paint over the default cell and border
            // drawn above.
            e.Handled = true;
        }


        private void gvTrussBBM_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A selected cell is left alone so the grid's selection colours still show over any
            // custom appearance.
            if (((GridView)sender).IsCellSelected(new GridCell(e.RowHandle,e.Column)))
            {
                return;
            }
            
            // The stored appearance is copied field by field into the grid's appearance, and text
            // is always centred whatever the stored appearance holds.
            CellAppearance ca = this.TheDoc.Table1Appearances[e.RowHandle, e.Column.AbsoluteIndex];
            if (ca == null)
                    return;
            e.Appearance.Font = ca.Font;
            e.Appearance.ForeColor = ca.ForeColor;
            e.Appearance.BackColor = ca.BackColor;
            e.Appearance.BackColor2 = ca.BackColor2;
            e.Appearance.GradientMode = ca.GradientMode;
            e.Appearance.Options.UseTextOptions = true;
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

        }

        private void DrawTable2Cell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            // Same lookup as DrawTable1Cell but against the second table's appearance set.
            CellAppearance ca = this.TheDoc.Table2Appearances[e.RowHandle, e.Column.AbsoluteIndex];
            if (ca == null)
                return;
            GridView gv = sender as GridView;
            DrawDefaultCell(gv, e);
            CellDrawHelper.DrawCellBorder(e, ca);
            e.Handled = true;
        }


        private void ApplyTable2Style(object sender, RowCellStyleEventArgs e)
        {
            if (((GridView)sender).IsCellSelected(new GridCell(e.RowHandle, e.Column)))
                return;

            // Unlike the first table's style handler, this one looks the appearance up through
            // Find rather than the indexer, and a null result leaves the grid defaults.
            CellAppearance ca = this.TheDoc.Table2Appearances.Find(e.RowHandle,e.Column.AbsoluteIndex );
            if (ca == null)
                return;
            e.Appearance.Font = ca.Font;
            e.Appearance.ForeColor = ca.ForeColor;
            e.Appearance.BackColor = ca.BackColor;
            e.Appearance.BackColor2 = ca.BackColor2;
            e.Appearance.GradientMode = ca.GradientMode;
            e.Appearance.Options.UseTextOptions = true;
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

        }

        internal void OnNewClicked(object sender, ItemClickEventArgs e)
        {
            CreateNewDocument(sender);
        }

        /// <summary>
        /// Returns false only when the new-document dialog is cancelled, in which case nothing in
        /// the collection or history changes.
        /// </summary>
        internal bool CreateNewDocument(object form)
        {
            frmNew f = new frmNew();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return false;

            // A non-null caller starts a fresh history, while a null caller keeps earlier undo
            // steps.
            if (form != null)
                this.undoRedoHistory.Clear();

            // The memento is taken before the add, so undoing this step restores the collection
            // without the new document.
            this.undoRedoHistory.Do(new DoxCollectionMemento(this.Documents));

            if (PublicStaticVars.OpMode == OperatingModes.Plugin)
            {
                // In plugin mode the set may not exist yet, so one is created before the add below
                // needs it.
                if (this.documentSet == null)
                    this.documentSet = new PriroNiaDoxCollection();
            }

            this.Documents.Add(f.TheNewDoc);
            f.TheNewDoc.IsDirty = true;

            this.RefreshDocumentList();

            // After the refill the combo holds one entry per document in order, so the last index
            // selects the document just added, e.g. with 3 entries index 2.
            this.documentCombo.SelectedIndex = ((ICollection)this.documentCombo.Properties.Items).Count - 1;

            UpdateUndoRedoButtons();

            this.isLoading = false;

            RefreshPreview(null, null);

            return true;
        }

        private void OnOpenClicked(object sender, ItemClickEventArgs e)
        {
            string x = null;
            OpenDocument(x);
        }


        /// <summary>
        /// A null or empty path shows an open dialog starting in the Templates folder beside the
        /// assembly; a given path skips the dialog.
        /// </summary>
        internal bool OpenDocument(string fnameandpath)
        {
            if (String.IsNullOrEmpty(fnameandpath))
            {

                OpenFileDialog OD = new OpenFileDialog();

                OD.Filter = "PriroNia Files|*.pb1";
                OD.DefaultExt = "pb1";
                OD.Multiselect = false;
                // File and path checks are off, so a typed name that does not exist reaches
                // LoadFromFile and fails there.
                OD.CheckFileExists = false;
                OD.CheckPathExists = false;
                OD.RestoreDirectory = true;

                OD.InitialDirectory = System.IO.Path.Combine(Globals.AssemblyDirectory,  "Templates");

                if (OD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return false;
                }

                fnameandpath = OD.FileName;
            }

            // LoadFromFile gives null for a file that holds no set; the Documents null check below
            // is how this method detects a failed load, which keeps the set already open.
            PriroNiaDoxCollection previous = this.documentSet;
            this.documentSet = PriroNiaDoxCollection.LoadFromFile(fnameandpath);

            if (this.Documents == null)
            {
                this.documentSet = previous;
                XtraMessageBox.Show(this, "Open Failed.\nThe document may be corrupt.", "Open Failed");
                return false;
            }

            this.RefreshDocumentList();

            // A loaded set always starts on its first document, overriding the selection
            // RefreshDocumentList restored.
            this.documentCombo.SelectedIndex = 0;

            // History is cleared after the load because mementos from the previous set no longer
            // apply to it.
            this.undoRedoHistory.Clear();

            UpdateUndoRedoButtons();

            this.isLoading = false;

            RefreshPreview(null, null);


            return true;
        }



        /// <summary>
        /// Replaces the whole collection with no dialog or file, then runs the same refresh tail as
        /// OpenDocument and always returns true.
        /// </summary>
        internal bool SetDocuments(PriroNiaDoxCollection dox)
        {
            this.Documents = dox;

            RefreshDocumentList();

            this.documentCombo.SelectedIndex = 0;

            this.undoRedoHistory.Clear();

            UpdateUndoRedoButtons();

            this.isLoading = false;

            RefreshPreview(null, null);


            return true;
        }


        /// <summary>
        /// Rebuilds the combo from each document's LayoutName in collection order, so combo index i
        /// matches document i.
        /// </summary>
        private void RefreshDocumentList()
        {

            // Fill combo box
            this.documentCombo.Properties.Items.Clear();
            foreach (PriroNiaDoc doc in this.Documents)
            {
                this.documentCombo.Properties.Items.Add(doc.LayoutName);
            }
            if (this.Documents != null)
                this.documentCombo.SelectedIndex = this.Documents.SelectedIndex;
        }

        /// <summary>
        /// Any property change on a document triggers a full preview refresh.
        /// </summary>
        private void OnDocumentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RefreshPreview(this, null);
        }

        private void OnSaveClicked(object sender, ItemClickEventArgs e)
        {
            bool saveas = false;

            // A document without a path, or whose file is gone, is treated as a new doc and branches to saveas
            if (string.IsNullOrEmpty(this.Documents.FileNameAndPath))
                saveas = true;

            if (!File.Exists(this.Documents.FileNameAndPath))
                saveas = true;

            // Process save as
            if (saveas)
            {
                SaveDocumentAs(null, null);
                return;
            }

            // An unchanged collection that already has a file is not rewritten.
            if (!this.Documents.IsDirty)
                return;

            if (!this.Documents.SaveToFile(this.Documents.FileNameAndPath))
            {
                XtraMessageBox.Show("Save Failed");
                return;
            }

            // Clear dirty bit
            this.Documents.IsDirty = false;
        }

        /// <summary>
        /// Writes the whole collection to the chosen file, starting the dialog in the user's
        /// documents folder; a cancelled dialog writes nothing.
        /// </summary>
        private void SaveDocumentAs(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog SD = new SaveFileDialog();

            SD.Title = "Save PriroNia File As";
            SD.Filter = "PriroNia Files|*.pb1";
            SD.FilterIndex = 0;
            SD.DefaultExt = ".pb1";
            SD.OverwritePrompt = true;
            SD.ValidateNames = true;
            SD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);


            if (SD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            if (!this.Documents.SaveToFile(SD.FileName))
                DevExpress.XtraEditors.XtraMessageBox.Show("Save Failed");
        }


        private void OnExportClicked(object sender, ItemClickEventArgs e)
        {
            string name = null;
            string driver;

            // Export is blocked entirely in trial mode, before any handler is attached.
            if (PublicStaticVars.AppMode == PublicStaticVars.AppModes.Trial)
            {
                XtraMessageBox.Show("This function is not available in the trial version.\nPlease visit www.product-site.example to purchase.");
                return;
            }
            // The handler is attached only around the export so that library errors raised during
            // SaveAs fill lastErrorMessage, which is shown if SaveAs returns false.
            this.drawControl.ActiveDocument.GenericError +=
                new vdDocument.GenericErrorEventHandler(OnExportError);

            // DWG2007 is the starting format; GetExportFileName replaces it with the format
            // matching the chosen filter.
            driver = "DWG2007";
            name = GetExportFileName(ref driver);

            if (String.IsNullOrEmpty(name))
                return;

            if (!this.drawControl.ActiveDocument.SaveAs(name, (System.Drawing.Image)null, driver))
                XtraMessageBox.Show(this.lastErrorMessage);

            // A fresh delegate for the same method and target compares equal to the one added, so
            // this removes the earlier subscription.
            this.drawControl.ActiveDocument.GenericError -=
                new vdDocument.GenericErrorEventHandler(OnExportError);

        }

        /// <summary>
        /// Keeps only the latest error, formatted as "ERROR message - caption".
        /// </summary>
        private void OnExportError(object sender, string message, string caption)
        {
            this.lastErrorMessage = string.Format("ERROR {0} - {1}", message, caption);
        }



        /// <summary>
        /// The order of these filter entries must match the FilterIndex cases in GetExportFileName;
        /// inserting or moving one changes which format is written.
        /// </summary>
        private string BuildSaveFilter()
        {
            return "DWG 2007 (*.dwg)|*.dwg|" +
                                "DWG 2004 (*.dwg)|*.dwg|" +
                                "DWG 2000 (*.dwg)|*.dwg|" +
                                "DWG 12 (*.dwg)|*.dwg|" +
                                "DXF 2004 (*.dxf)|*.dxf|" +
                                "DXF 2000 (*.dxf)|*.dxf|" +
                                "DXF 12 (*.dxf)|*.dxf|" +
                                "VDML (*.vdml)|*.vdml|" +

                                "vdcl (*.vdcl)|*.vdcl|" +

                                "|";
        }

        /// <summary>
        /// Shows a save dialog for the active drawing and returns the chosen path, or null on
        /// cancel; export is set from the chosen filter entry.
        /// </summary>
        internal string GetExportFileName(ref string export)
        {
            SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.Filter = BuildSaveFilter();

            string path = this.drawControl.ActiveDocument.FileName;
            // An empty format falls back to the drawing's own version name in upper case.
            if (export == "")
                export = this.drawControl.ActiveDocument.Version.ToUpper();

            string fname = this.drawControl.ActiveDocument.FileName;
            if (fname == "")
                fname = "PriroNia Drawing.dwg";
            // Only the base name is prefilled, so the extension comes from the chosen filter.
            theDialog.FileName = vdGlobals.GetFileNameWithoutExtension(fname);

            // The dialog starts in the drawing's folder when that folder still exists, otherwise
            // in the user's documents folder.
            if (string.IsNullOrEmpty(path))
                theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            else if (Directory.Exists(Path.GetDirectoryName(path)))
                theDialog.InitialDirectory = Path.GetDirectoryName(path);
            else
                theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // FilterIndex is one-based, so 1 preselects the first entry, DWG 2007.
            theDialog.FilterIndex = 1;
            theDialog.RestoreDirectory = true;

            System.Windows.Forms.DialogResult result = theDialog.ShowDialog(this);
            // Pending window messages are processed before returning, so the form repaints after
            // the dialog closes.
            System.Windows.Forms.Application.DoEvents();

            if (result != System.Windows.Forms.DialogResult.OK)
            {
                return null;
            }

            int index = theDialog.FilterIndex;

            string name = theDialog.FileName;
            // Maps the one-based filter position to a driver name, e.g. picking the fifth entry,
            // DXF 2004, sets export to "DXF2004"; any other index leaves export unchanged.
            switch (index)
            {
                case 1:
                    export = "DWG2007";
                    break;
                case 2:
                    export = "DWG2004";
                    break;
                case 3:
                    export = "DWG2000";
                    break;
                case 4:
                    export = "DWG12";
                    break;
                case 5:
                    export = "DXF2004";
                    break;
                case 6:
                    export = "DXF2000";
                    break;
                case 7:
                    export = "DXF12";
                    break;
                case 8:
                    export = "VDML";
                    break;
                case 9:
                    export = "vdcl";
                    break;
            }

            return name;
        }
    }


}
