/*
 * Handles the print manager's option controls: centring mode, page tiling, extend and auto-size
 * toggles, default settings, and the frozen state of named drawing layers. Most handlers first set
 * control values, then call ApplyChanges to push them to the shared mprinter, then call
 * RefreshPreview; the centring handler also centres and reads the settings back between those
 * steps. Layer toggles edit the document behind mprinter and refresh through OnRefreshClick. When
 * the form closes, the same layers get false as their frozen flag.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
#region

using DevExpress.XtraEditors;

#endregion

namespace PriroNia
{
    public partial class frmPrintManager2 : XtraForm
    {
        /// <summary>
        /// Offsets are zeroed before the settings are applied, so centring starts from zero and
        /// ReadPrinterSettings shows the centred result.
        /// </summary>
        private void RefreshCenterControls(object sender, EventArgs e)
        {
            GapSpin.Text = "0";
            MarginSpin.Text = "0";
            SetText(OffsetYSpin, "0");
            SetText(OffsetXSpin, "0");
            // The caption reads Manual while centred and Center otherwise.
            CenterButton.Text = CenterButton.Checked ? "Manual" : "Center";

            // In centred mode the margin and X offset are locked, while the Y offset stays
            // editable.
            MarginSpin.Enabled = !CenterButton.Checked;
            OffsetXSpin.Enabled = !IsButtonChecked(CenterButton);
            ApplyChanges();
            // Centring runs only in centred mode and after ApplyChanges, so it uses the
            // current paper and scale.
            if (CenterButton.Checked)
                CenterDrawingToPaper2(mprinter);
            ReadPrinterSettings();
            RefreshPreview();
        }

        #region _form control Methods

        /// <summary>
        /// Sets one page down and one across and clears scale-to-fit before applying, so the print
        /// goes back to a single untiled page.
        /// </summary>
        private void ResetScaleControls(object sender, EventArgs e)
        {
            PagesDownSpin.Text = "1";
            SetText(PagesAcrossSpin, "1");
            ScaleToFitCheck.Checked = false;
            ApplyChanges();
            RefreshPreview();
        }

        /// <summary>
        /// This only acts when Extend becomes checked; unchecking it leaves scale-to-fit as it was.
        /// </summary>
        private void OnExtendChecked(object sender, EventArgs e)
        {
            if (!ExtendCheck.Checked)
                return;
            ScaleToFitCheck.Checked = true;
            ApplyChanges();
            RefreshPreview();
        }

        /// <summary>
        /// Checking auto size resets tiling to 1 by 1; unchecking does nothing.
        /// </summary>
        private void OnAutoSizeChanged(object sender, EventArgs e)
        {
            if (!IsChecked(AutoSizeCheck))
                return;
            ResetScaleControls(null, null);
        }

        /// <summary>
        /// Sets landscape and a 1:1 print scale. A unit of measure of 0 selects inches and any
        /// other value selects millimetres.
        /// </summary>
        public void SetPriroNiaDefaults()
        {
            SetLandscape(mprinter, true);
            SetScaleNumerator(mprinter.PrintScale, 1d);
            SetScaleDenominator(mprinter.PrintScale, 1d);

            if (PublicStaticVars.userSettings.UnitOfMeasure == 0)
                mplot = Plot.inches;
            else
                mplot = Plot.Millimeters;

            AreaMode = PrintArea.CurrentVisible;
            mPartial = false;
            // Shows the printer's settings in the chosen unit and ticks that unit's check box.
            ReadPrinterSettings();
            SetChecked(landscapeCheck, true);
            // This runs last, so its ApplyChanges call sees the landscape, scale and unit set
            // above.
            ResetScaleControls(null, null);
        }

        #endregion

        private void OnLayerVisibleChanged(object sender, EventArgs e)
        {
            ApplyLayerVisibility(IsChecked(LayerVisibleCheck));
            OnRefreshClick(null, null);
        }

        /// <summary>
        /// Lower-cases each layer name and matches it against six names. Each matching layer gets c
        /// as its frozen flag and is updated, and other layers are untouched.
        /// </summary>
        private void ApplyLayerVisibility(bool c)
        {

            foreach (vdLayer item in ((vdDocument)GetDocument(mprinter)).Layers)
            {
                string t = item.Name.ToLower();

                if (t == "connectors" || AreStringsEqual(t, "comment_block") || AreStringsEqual(t, "connector") || AreStringsEqual(t, "panel") || AreStringsEqual(t, "holes") || t == "connid")
                {
                    SetLayerFrozen(item, c);
                    UpdatePrimary(item);
                }
            }
        }

        /// <summary>
        /// On closing, false is passed as the frozen flag for the listed layers and the shear lines
        /// layer.
        /// </summary>
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            ApplyLayerVisibility(false);
            SetShearLines(false);

        }

        private void OnShearLinesChanged(object sender, EventArgs e)
        {
            SetShearLines(ShearLinesCheck.Checked);
            OnRefreshClick(null, null);

        }

        private void SetShearLines(bool c)
        {
            object shearLines = FindLayerByName(GetLayers(GetDocument(mprinter)), "SHEAR_LINES");
            // The drawing has no shear marks layer unless one was added to it.
            if (shearLines == null) return;
            SetLayerFrozen(shearLines, c);
            ((vdPrimary)shearLines).Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container is disposed only on an explicit dispose and only when
                // it exists.
                DisposeObject(components);
            }
            base.Dispose(disposing);
        }
    }
}
