/*
 * Event handlers for a print dialog that edits a vdPrint's page settings and shows a live preview.
 * Show builds the form, InitializeExtra stores the printer, and LoadDialog fills the controls
 * before the dialog opens modally. Most handlers copy a control's state into a field or onto the
 * printer, call ApplyChanges, then call RefreshPreview. RefreshPreview only marks the image stale
 * and invalidates the box, and OnPreviewPaint redraws through mprinter.PrintDraw. Lengths switch
 * between millimetres and inches by the factor Conversions.MillimetersPerInch, and paper sizes are
 * held in hundredths of an inch. Several handlers do nothing until hasPendingChange has been set
 * by OnPaperChanged.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Drawing;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdObjects;

namespace PriroNia
{
    public partial class frmPrintManager2 : XtraForm
    {
        #region converting inches/mm
        /// <summary>
        /// Parses a length, divides it by millimetres per inch and formats it again, so "25.4"
        /// becomes 1 in the converter's format; any exception while parsing or formatting gives
        /// "0.00000".
        /// </summary>
        private string FormatInchesFromMm(string value)
        {
            string rettext;
            try
            {
                double dv = LUnits.DefaultTypeConverter.LengthFromString(value) / Conversions.MillimetersPerInch;
                rettext = LUnits.DefaultTypeConverter.FormatLength(dv);
            }
            catch
            {
                rettext = "0.00000";
            }
            return rettext;
        }
        /// <summary>
        /// Multiplies the parsed length by millimetres per inch, so "2" becomes 50.8; on any
        /// exception it returns "0.00000".
        /// </summary>
        private string InchesTextToMm(string value)
        {
            string rettext;
            try
            {
                double dv = LUnits.DefaultTypeConverter.LengthFromString(value) * Conversions.MillimetersPerInch;
                rettext = LUnits.DefaultTypeConverter.FormatLength(dv);
            }
            catch
            {
                rettext = "0.00000";
            }
            return rettext;
        }
        #endregion
        #region changing page size
        private void RefreshPreview()
        {
            // The flag is set before the early returns, so a hidden form or one without a printer
            // still renders a fresh image on its next paint.
            mNeedNewImage = true;
            if (!this.Visible) return;
            if (mprinter == null) return;
            previewBox.Invalidate();
        }

        /// <summary>
        /// Draws the preview again, for instance after the print window was picked in the drawing.
        /// </summary>
        internal void UpdatePicture()
        {
            RefreshPreview();
        }
        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Changes are applied first so the redrawn preview shows what the user has just typed.
            ApplyChanges();
            RefreshPreview();
        }

        #endregion
        #region picturebox draw
        private void OnPreviewPaint(object sender, PaintEventArgs e)
        {
            // The image is rebuilt only when RefreshPreview has marked it stale; other paints keep
            // the current image.
            if (mprinter != null)
                if (mNeedNewImage)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The flag is cleared before drawing, so a PrintDraw that throws is not
                    // retried on every paint but only after the next RefreshPreview.
                    mNeedNewImage = false;

                    try
                    {
                        // Renders at the paint surface's vertical DPI into the box's display
                        // rectangle, and mPartial is taken from the full-page check box.
                        previewBox.Image = mprinter.PrintDraw(e.Graphics.DpiY, previewBox.DisplayRectangle, this.mPartial);
                    }
                    catch { }
                    // Reached even when PrintDraw fails, because the empty catch swallows the
                    // error and keeps the previous image.
                    this.Cursor = Cursors.Default;

                }
        }

        #endregion
        private void OnLayoutRestore(object sender, EventArgs e)
        {
            mainTabs.SelectedTabPage = layoutGroup2;
            this.UseWaitCursor = false;
        }
        private void OnPrintAreaChanged(object sender, EventArgs e)
        {
            // Until OnPaperChanged sets hasPendingChange, this only returns, so the call at the
            // end of LoadDialog changes nothing on a fresh form.
            if (!hasPendingChange) return;
            // A ticked autoSizeCheck means the visible area; any other state means the picked
            // window.
            if (autoSizeCheck.Checked)
                SetCurrentPrintArea(PrintArea.CurrentVisible);
            else
                SetCurrentPrintArea(PrintArea.Window);
            ApplyChanges();
            RefreshPreview();
        }
        private void OnOrientationChanged(object sender, EventArgs e)
        {
            
            // Only the two orientations are possible, so an unticked box always means portrait.
            if (landscapeCheck.Checked)
                morientation = Orientation.Landscape;
            else
                morientation = Orientation.Portrait;

            ApplyChanges();
            RefreshPreview();            
        }
        private void OnCustomSizeChanged(object sender, EventArgs e)
        {
            OnPrintAreaChanged(sender, e);
        }
        /// <summary>
        /// Sets the area to print and ticks its check box ("All" or "Window").
        /// </summary>
        internal void SetCurrentPrintArea(PrintArea area)
        {
            // The mode is stored before the box is ticked, and any area other than Window ticks
            // autoSizeCheck.
            AreaMode = area;
            if (area == PrintArea.Window)
                customSizeCheck.Checked = true;
            else
                autoSizeCheck.Checked = true;
        }
        private void OnScaleToFitCheckChanged(object sender, EventArgs e)
        {
            mScaleToFit = ScaleToFitCheck.Checked;
            ApplyChanges();
            RefreshPreview();
        }
        private void OnFullPageChanged(object sender, EventArgs e)
        {
            // mPartial is updated even with no pending change, because OnPreviewPaint passes it to
            // PrintDraw on the next redraw.
            mPartial = !autoRotateCheck.Checked;
            if (!hasPendingChange) return;
            ApplyChanges();
            RefreshPreview();
        }
        #region SEt form, Show Form
        public static DialogResult Show(vdPrint printer)
        {

            // InitializeExtra must run before LoadDialog, which reads mprinter throughout.
            frmPrintManager2 lret = new frmPrintManager2();
            lret.InitializeExtra(printer);
            lret.LoadDialog();
            // Opens modally over the document's action control; the result is whatever a button
            // handler passed to SetDialogResult, such as Ignore from "Pick >>".
            return VdrawDialogs.ShowDialog(lret, printer.Document, (IWin32Window)printer.Document.ActionControl);
        }
        public void InitializeExtra(vdPrint printer)
        {
            // Every handler in this form works on this printer instance.
            this.mprinter = printer; 
           DoubleArray tmparray = new DoubleArray(this.mprinter.Penwidth.Count);
        }
        public void LoadDialog()
        {
            // The scale denominator is written only when the spin is still empty, so text already
            // in it is kept.
            if (this.PagesAcrossSpin.Text == "") this.PagesAcrossSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Denumerator);
            ReadPrinterSettings();
            RefreshPreview();
            this.Text = string.Format("  (Printer Name: {0} )", this.mprinter.PrinterName);
            this.printAllButton.Text = "Print";
            this.cancelButton.Visible = true;
            // Syncs which size fields are enabled with centerOnPageCheck before the print area is
            // applied.
            UpdateEnabledState(null, null);
            OnPrintAreaChanged(null, null);
        }
        private void OnPrintClick(object sender, EventArgs e)
        {
            // Pending edits are pushed to the printer before printing, then the dialog closes with
            // OK.
            ApplyChanges();
            PrintDocument(mprinter);
            SetDialogResult(this, DialogResult.OK);
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
            SetDialogResult(this, DialogResult.Cancel);
        }
        /// <summary>
        /// "Pick >>": the caller lets the user pick the print window in the drawing and shows the
        /// dialog again.
        /// </summary>
        private void OnIgnoreClick(object sender, EventArgs e)
        {
            SetDialogResult(this, DialogResult.Ignore);
        }
        private void OnShowPrinterInfoClick(object sender, EventArgs e)
        {
            // Applying first lets the setup dialog start from the form's current values; the
            // settings are read back only when it returns OK, but the preview redraws either way.
            ApplyChanges();
            if (ShowPrinterSetup(mprinter) == DialogResult.OK)
                ReadPrinterSettings();
            RefreshPreview();
        }
        #endregion
        private void UpdateEnabledState(object sender, EventArgs e)
        {
            // leftMarginSpin and heightEdit hold the paper width and height, as UpdatePaperFields
            // fills them, so they are editable only while centerOnPageCheck is ticked and the
            // paper list is locked.
            this.leftMarginSpin.Enabled = this.centerOnPageCheck.Checked;
            this.heightEdit.Enabled = this.centerOnPageCheck.Checked;

            this.paperComboBox.Enabled = !this.centerOnPageCheck.Checked;
        }

        private void UpdateWidthEdit(object sender, EventArgs e)
        {
            // Without known bounds there is no limit to check against.
            if (EmptyBounds.Width == 0) return;
            try
            {
                // Converts the typed width into hundredths of an inch to compare with EmptyBounds:
                // 215.9 mm × 100 / 25.4 = 850, and in inches 8.5 × 100 = 850; the added 0.5 rounds
                // to the nearest integer.
                double factor = 100.0 / Conversions.MillimetersPerInch;
                if (mplot == Plot.inches) factor = 100.0;
                Int32 ivalue = (int)(LUnits.DefaultTypeConverter.LengthFromString(this.leftMarginSpin.Text)*factor + 0.5);

                switch (mplot )
                {
                    case Plot.inches:
                        if (ivalue > EmptyBounds.Width)
                            this.leftMarginSpin.Text = (EmptyBounds.Width / 100).ToString();
                        break;
                    default:
                        if (ivalue > EmptyBounds.Width)
                            this.leftMarginSpin.Text = (EmptyBounds.Width * Conversions.MillimetersPerInch / 100).ToString();
                        break;
                }
            }
            catch { }
        }
        private void OnPlotUnitsChanged(object sender, EventArgs e)
        {
            // mplot follows millimetersCheck, and any unticked state means inches.
            if (this.millimetersCheck.Checked)
                mplot = Plot.Millimeters;
            else
                mplot = Plot.inches;


            switch (mplot)
            {
                case Plot.Millimeters:
                    infoLabelItem.Text = "mm";
                    heightUnitLabelItem.Text = "mm";
                    // Without a pending change only the unit labels switch and the values are left
                    // unconverted; the same holds for inches.
                    if (!hasPendingChange) return;

                    // Free values are converted from their current text, so a 1 inch gap becomes
                    // 25.4 mm.
                    GapSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(GapSpin.Text) * Conversions.MillimetersPerInch);
                    MarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(MarginSpin.Text) * Conversions.MillimetersPerInch);
                    OffsetYSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(OffsetYSpin.Text) * Conversions.MillimetersPerInch);
                    OffsetXSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(OffsetXSpin.Text) * Conversions.MillimetersPerInch);

                    // paperSize is in hundredths of an inch, so 850 becomes 850 * 25.4 / 100 =
                    // 215.9 mm. The scale denominator is shown multiplied by 25.4, as
                    // ReadPrinterSettings shows it and ApplyChanges reads it back.
                    PagesAcrossSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator * Conversions.MillimetersPerInch);
                    leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Width * Conversions.MillimetersPerInch / 100d);
                    heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Height * Conversions.MillimetersPerInch / 100d);
                    break;
                case Plot.inches:
                    infoLabelItem.Text = "inches";
                    heightUnitLabelItem.Text = "inches";
                    if (!hasPendingChange) return;

                    // Dividing reverses the millimetre conversion, so 25.4 mm becomes 1 inch.
                    GapSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(GapSpin.Text) / Conversions.MillimetersPerInch);
                    MarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(MarginSpin.Text) / Conversions.MillimetersPerInch);
                    OffsetYSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(OffsetYSpin.Text) / Conversions.MillimetersPerInch);
                    OffsetXSpin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(OffsetXSpin.Text) / Conversions.MillimetersPerInch);

                    // Paper size and scale are rebuilt from the printer, not from the text, so
                    // repeated switching does not pile up rounding; 850 hundredths of an inch
                    // shows as 8.5.
                    PagesAcrossSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator);
                    leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Width / 100d);
                    heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Height / 100d);
                    break;
            }

            // Refreshes paper fields and the printable-dimensions caption in the new unit before
            // the values are applied.
            UpdatePaperFields(null, null);
            ApplyChanges();
            RefreshPreview();
        }

        private void UpdatePaperFields(object sender, EventArgs e)
        {
            // All work is skipped while mFireChangedEvent is false.
            if (this.mFireChangedEvent)
            {
                string name = (string)this.paperComboBox.SelectedItem;
                if (name != null)
                {
                    // A null or empty selection keeps the printer's current paper, and the fields
                    // below are still refreshed from it.
                    if (name != "")
                        mprinter.SelectPaper(name);
                }
                // Redraws the preview for the selected paper.
                UpdatePicture();
                switch (mplot)
                {
                    case Plot.Millimeters:
                        leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Width * Conversions.MillimetersPerInch / 100d);
                        heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Height * Conversions.MillimetersPerInch / 100d);
                        // PrintableAreaMM is divided by 100 and shown as millimetres; the inch
                        // branch passes the same numbers through FormatInchesFromMm.
                        dimensionsItem.Text = string.Format("Preview. Printable Dimensions: W = {0} H = {1}", (mprinter.PrintableAreaMM.Width / 100).ToString(), (mprinter.PrintableAreaMM.Height / 100).ToString());
                        FormMaximumPaperSize = new Rectangle(0, 0, mprinter.PrintableAreaMM.Width, mprinter.PrintableAreaMM.Height);
                        break;
                    default:
                        leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Width / 100d);
                        heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.paperSize.Height / 100d);
                        dimensionsItem.Text = string.Format("Preview. Printable Dimensions: W = {0} H = {1}", this.FormatInchesFromMm((mprinter.PrintableAreaMM.Width / 100).ToString()), this.FormatInchesFromMm((mprinter.PrintableAreaMM.Height / 100).ToString()));
                        break;
                }
            }
        }
        private void OnPaperChanged(object sender, EventArgs e)
        {
            RefreshPreview();
            // This flag unlocks OnPrintAreaChanged, OnFullPageChanged and the value conversion in
            // OnPlotUnitsChanged.
            this.hasPendingChange = true;
        }
        private void OnUpsideDownClicked(object sender, EventArgs e)
        {
            this.mprinter.UpsideDown();
            // The printer changes its own state, so the controls are read back from it.
            ReadPrinterSettings();
            RefreshPreview();
        }
        private void OnResetMargins(object sender, EventArgs e)
        {
            this.GapSpin.Text = "0";
            this.MarginSpin.Text = "0";
            this.OffsetYSpin.Text = "0";                                                                            
            this.OffsetXSpin.Text = "0";            
            // The zeros reach the printer before CenterDrawingToPaper, so centring starts from
            // zero offsets, and the settings read back show the result.
            ApplyChanges();
            mprinter.CenterDrawingToPaper();
            ReadPrinterSettings();
            RefreshPreview();
        }
        private void OnApplyClicked(object sender, EventArgs e)
        {
            // Opens the pen assignment dialog in inches or millimetres depending on
            // InchesUnitCheck, then applies the rest of the form.
            ShowPenAssignment(mprinter, this, InchesUnitCheck.Checked);
            ApplyChanges();
            RefreshPreview();
        }
        private void OnIdleEvent(object sender, EventArgs e)
        {

        }
        private void OnNoOpClick(object sender, EventArgs e)
        {

        }
        private void OnBlackWhiteChanged(object sender, EventArgs e)
        {
            // Set directly on the printer before ApplyChanges, so the next preview draws in black
            // and white.
            mprinter.OutInBlackWhite = blackWhiteCheck.Checked;
            ApplyChanges();
            RefreshPreview();
        }
        private void OnReverseChanged(object sender, EventArgs e)
        {
            // Passes the inverse of duplexCheck to SetPrintAsApiWhenPossible.
            SetPrintAsApiWhenPossible(mprinter, !duplexCheck.Checked);
            ApplyChanges();
            RefreshPreview();
        }
        public bool IsMM
        {
            get
            {
                return millimetersCheck.Checked;
            }
            set
            {
                // mplot is set before the boxes change, so it is already current if a
                // check-changed handler runs; the two boxes are always set opposite.
                if (value)
                    mplot = Plot.Millimeters;
                else
                    mplot = Plot.inches;
                millimetersCheck.Checked = value;
                InchesUnitCheck.Checked = !value;
            }
        }
        private void UpdateHeightEdit(object sender, EventArgs e)
        {
            // Same clamp as UpdateWidthEdit, for height.
            if (EmptyBounds.Height == 0) return;
            try
            {
                double factor = 100.0 / Conversions.MillimetersPerInch;
                
                if (mplot == Plot.inches) factor = 100.0;

                // In hundredths of an inch: 297 mm × 100 / 25.4 ≈ 1169.3, plus 0.5 truncates to
                // 1169; 11 inches gives 1100.
                Int32 ivalue = (int)(LUnits.DefaultTypeConverter.LengthFromString(heightEdit.Text)*factor + 0.5);
                switch (mplot )
                {
                    case Plot.inches:
                        if (ivalue > EmptyBounds.Height)
                            this.heightEdit.Text = (EmptyBounds.Height / 100).ToString();
                        break;
                    default:
                        if (ivalue > EmptyBounds.Height)
                            this.heightEdit.Text = (EmptyBounds.Height * Conversions.MillimetersPerInch / 100).ToString();
                        break;
                }
            }
            catch { }
        }
    }

}
