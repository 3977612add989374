/*
 * Moves print settings both ways between a VectorDraw vdPrint object and the controls of this
 * DevExpress form. ReadPrinterSettings fills the paper list, copies, margins, paper size, print
 * scale, orientation and mode checks from the printer, showing lengths in inches or millimetres
 * according to mplot. ApplyChanges parses the same controls back into whole hundredths of an inch
 * and writes them to the printer. The two share mprinter and the IsPrinterToForm flag, which keeps
 * ApplyChanges from writing back while ReadPrinterSettings is still filling the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using Timer = System.Windows.Forms.Timer;

namespace PriroNia
{
  public partial class frmPrintManager2 : DevExpress.XtraEditors.XtraForm
  {
    #region fields

    private static frmPrintManager2 Instance;
    private static Rectangle EmptyBounds;
    /// <summary>
    /// The printer both methods read and write; while it is null, both return without touching
    /// anything.
    /// </summary>
    private vdPrint mprinter;
    // The designer ticks "Inches", so the form starts in inches.
    private Plot mplot = Plot.inches;
    /// <summary>
    /// Copied from the printer's LandScape flag on read and written back to it by ApplyChanges.
    /// </summary>
    private Orientation morientation;
    private PrintArea AreaMode;
    /// <summary>
    /// Cleared while the paper list is rebuilt and set again once the list is filled.
    /// </summary>
    private bool mFireChangedEvent;
    private bool IsPrinterToForm;
    private bool mPartial;
    private bool mScaleToFit;
    private bool mNeedNewImage;
    private bool hasPendingChange;
    private Rectangle FormMaximumPaperSize;

    #endregion

    public frmPrintManager2()
    {
      InitializeComponent();
    }

    #region methods

    /// <summary>
    /// Lengths on the printer are whole hundredths of an inch, so a stored 50 shows as 0.5 in
    /// inches mode. In millimetre mode they are also multiplied by Conversions.MillimetersPerInch.
    /// The spins map as follows: GapSpin is the top margin, MarginSpin the bottom, OffsetYSpin the
    /// left, OffsetXSpin the right, leftMarginSpin the paper width and heightEdit the paper height.
    /// PagesDownSpin and PagesAcrossSpin hold the scale numerator and denominator, and dpiSpin
    /// holds the copy count.
    /// </summary>
    private void ReadPrinterSettings()
    {
      if (this.mprinter != null)
      {
        // Kept true while the controls are filled, so ApplyChanges returns at once and the
        // half-filled form is not written back to the printer.
        this.IsPrinterToForm = true;

        this.mFireChangedEvent = false;
        StringArray Papers = this.mprinter.GetPapers();
        if (Papers.Count > 0)
        {
          this.paperComboBox.Properties.Items.Clear();
          this.paperComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

          string paper = this.mprinter.GetPaper();
          // Keeps the position of the printer's current paper in the list, or stays 0 if no name
          // matches exactly.
          int selectedIndex = 0;
          IEnumerator enumerator = Papers.GetEnumerator();
          try
          {
            int index = 0;
            while (enumerator.MoveNext())
            {
              string current = (string)enumerator.Current;
              this.paperComboBox.Properties.Items.Add(current);
              if (string.Compare(paper, current) == 0)
              {
                selectedIndex = index;
              }
              index = index + 1;
            }
          }
          finally
          {
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null)
              disposable.Dispose();
          }

          // For this paper name the centre check is ticked and no list item is selected.
          if (string.Compare(paper, "CustomVdraw") == 0)
          {
            this.centerOnPageCheck.Checked = true;
          }
          else
          {
            if (selectedIndex > this.paperComboBox.Properties.Items.Count)
              selectedIndex = 0;
            this.paperComboBox.SelectedIndex = selectedIndex;
          }
        }

        this.mFireChangedEvent = true;
        // A copy count of 0 is shown as 1.
        if (this.mprinter.Copies != 0)
          this.dpiSpin.EditValue = this.mprinter.Copies;
        else
          this.dpiSpin.EditValue = 1;

        if (this.mplot == Plot.Millimeters)
        {
          this.GapSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Top * Conversions.MillimetersPerInch / 100.0);
          this.MarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Bottom * Conversions.MillimetersPerInch / 100.0);
          this.OffsetYSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Left * Conversions.MillimetersPerInch / 100.0);
          this.OffsetXSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Right * Conversions.MillimetersPerInch / 100.0);
          this.PagesDownSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Numerator);
          // Only the denominator goes through InchesTextToMm; the numerator is shown unconverted
          // in both modes.
          this.PagesAcrossSpin.Text = InchesTextToMm(LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Denumerator));
          this.leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.paperSize.Width * Conversions.MillimetersPerInch / 100.0);
          this.heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.paperSize.Height * Conversions.MillimetersPerInch / 100.0);
          this.millimetersCheck.Checked = true;
          // The printable dimensions caption is only set in millimetre mode.
          this.dimensionsItem.Text = String.Format("Preview. Printable Dimensions: W = {0} H = {1}",
                                                                  (this.mprinter.PrintableAreaMM.Width / 100).ToString()
                                                                          , (this.mprinter.PrintableAreaMM.Height / 100).ToString());
        }
        else
        {
          this.GapSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Top / 100.0);
          this.MarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Bottom / 100.0);
          this.OffsetYSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Left / 100.0);
          this.OffsetXSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.margins.Right / 100.0);
          this.PagesDownSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Numerator);
          this.PagesAcrossSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Denumerator);
          this.leftMarginSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.paperSize.Width / 100.0);
          this.heightEdit.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.paperSize.Height / 100.0);
          this.InchesUnitCheck.Checked = true;
        }

        this.blackWhiteCheck.Checked = this.mprinter.OutInBlackWhite;

        if (this.mprinter.LandScape)
        {
          this.landscapeCheck.Checked = true;
          this.morientation = Orientation.Landscape;
        }
        else
        {
          this.portraitCheck.Checked = true;
          this.morientation = Orientation.Portrait;
        }

        // Only CurrentVisible ticks autoSizeCheck; every other PrintArea value ticks
        // customSizeCheck.
        if (this.AreaMode == PrintArea.CurrentVisible)
          this.autoSizeCheck.Checked = true;
        else
          this.customSizeCheck.Checked = true;

        if (mPartial)
          this.previewCheck.Checked = true;
        else
          this.autoRotateCheck.Checked = true;

        if (!mScaleToFit)
          this.ScaleToFitCheck.Checked = false;
        else
          this.ScaleToFitCheck.Checked = true;

        // Runs while IsPrinterToForm is still true, so any ApplyChanges call it triggers returns at
        // once.
        UpdatePaperFields(null, null);
        this.IsPrinterToForm = false;
      }
    }

    /// <summary>
    /// Writes the form back to the printer. It is skipped while ReadPrinterSettings is filling the
    /// controls.
    /// </summary>
    private void ApplyChanges()
    {
      if (this.mprinter == null)
        return;
      if (IsPrinterToForm)
        return;

      if (this.morientation == Orientation.Landscape)
        this.mprinter.LandScape = true;
      else
        this.mprinter.LandScape = false;

      // dpiSpin holds the copy count; if its text is empty, the printer keeps its old count.
      if (!string.IsNullOrEmpty(this.dpiSpin.Text))
        this.mprinter.Copies = Int16.Parse(this.dpiSpin.EditValue.ToString());

      // A disabled paper list means a custom size is built from leftMarginSpin (width) and
      // heightEdit (height).
      if (this.paperComboBox.Enabled)
      {
        string paper = (string)this.paperComboBox.SelectedItem;
        if (!string.IsNullOrEmpty(paper))
          this.mprinter.SelectPaper(paper);
      }
      else
      {
        int width = 0;
        int height = 0;
        try
        {
          double multiplier;
          if (this.mplot == Plot.inches)
            multiplier = 100.0;
          else
            multiplier = 3.937007874015748;
          width = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.leftMarginSpin.Text) * multiplier + 0.5);
        }
        catch
        {
          // If the text fails to parse, the width becomes 210 and the height 297, used as raw
          // hundredths.
          width = 210;
        }
        try
        {
          double multiplier;
          if (this.mplot == Plot.inches)
            multiplier = 100.0;
          else
            multiplier = 3.937007874015748;
          height = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.heightEdit.Text) * multiplier + 0.5);
        }
        catch
        {
          height = 297;
        }
        this.mprinter.paperSize = new Rectangle(0, 0, width, height);
      }

      this.Update();

      // Each margin is parsed on its own, so one bad field falls back to 0 without affecting the
      // others. Adding 0.49 before Convert.ToInt32 rounds to the nearest unit: 25.4 mm gives 100.0
      // + 0.49, which becomes 100.
      MARGINS forMargins = new MARGINS();
      try
      {
        double multiplier;
        if (this.mplot == Plot.inches)
        {
          multiplier = 100.0;
          forMargins.Top = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.GapSpin.Text) * multiplier + 0.49);
        }
        else
        {
          multiplier = 3.937007874015748;
          forMargins.Top = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.GapSpin.Text) * multiplier + 0.49);

        }
      }
      catch
      {
        forMargins.Top = 0;
      }
      try
      {
        double multiplier;
        if (this.mplot == Plot.inches)
        {
          multiplier = 100.0;
          forMargins.Bottom = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.MarginSpin.Text) * multiplier + 0.49);
        }
        else
        {
          multiplier = 3.937007874015748;
          forMargins.Bottom = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.MarginSpin.Text) * multiplier + 0.49);
        }
      }
      catch
      {
        forMargins.Bottom = 0;
      }
      try
      {
        double multiplier;
        if (this.mplot == Plot.inches)
        {
          multiplier = 100.0;
          forMargins.Left = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.OffsetYSpin.Text) * multiplier + 0.49);
        }
        else
        {
          multiplier = 3.937007874015748;
          forMargins.Left = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.OffsetYSpin.Text) * multiplier + 0.49);
        }
      }
      catch
      {
        forMargins.Left = 0;
      }
      try
      {
        double multiplier;
        if (this.mplot == Plot.inches)
        {
          multiplier = 100.0;
          forMargins.Right = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.OffsetXSpin.Text) * multiplier + 0.49);
        }
        else
        {
          multiplier = 3.937007874015748;
          forMargins.Right = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(this.OffsetXSpin.Text) * multiplier + 0.49);
        }

      }
      catch
      {
        forMargins.Right = 0;
      }
      this.mprinter.margins = forMargins;
      this.mprinter.OutInBlackWhite = this.blackWhiteCheck.Checked;

      // In CurrentVisible mode the print area is first reset to the extents, before
      // ApplyPrinterSettings runs.
      if (this.AreaMode == PrintArea.CurrentVisible)
        this.mprinter.PrintExtents();
      ApplyPrinterSettings(this.mprinter);

      // Scale to fit lets the printer compute the scale and shows it in the two scale spins,
      // converting the denominator to millimetres when needed. It then returns, so the typed scale
      // is never read.
      if (this.mScaleToFit)
      {
        this.mprinter.PrintScaleToFit();
        this.PagesDownSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Numerator);
        if (this.mplot == Plot.inches)
          this.PagesAcrossSpin.Text = LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Denumerator);
        else
          this.PagesAcrossSpin.Text = InchesTextToMm(LUnits.DefaultTypeConverter.FormatLength(this.mprinter.PrintScale.Denumerator));
        return;
      }

      // A scale field that fails to parse is ignored, and the printer keeps its previous value.
      try
      {
        this.mprinter.PrintScale.Numerator = LUnits.DefaultTypeConverter.LengthFromString(this.PagesDownSpin.Text);
      }
      catch
      {
      }
      try
      {
        if (this.mplot == Plot.inches)
          this.mprinter.PrintScale.Denumerator = LUnits.DefaultTypeConverter.LengthFromString(this.PagesAcrossSpin.Text);
        else
          this.mprinter.PrintScale.Denumerator = LUnits.DefaultTypeConverter.LengthFromString(FormatInchesFromMm(this.PagesAcrossSpin.Text));

      }
      catch
      {
      }
    }

    #endregion

    /// <summary>
    /// Chooses the print area. Within this form, only CurrentVisible changes behaviour: it ticks
    /// autoSizeCheck and makes ApplyChanges call PrintExtents.
    /// </summary>
    internal enum PrintArea

    {
      CurrentVisible,
      Window,
      Automatic
    }
  }
}
