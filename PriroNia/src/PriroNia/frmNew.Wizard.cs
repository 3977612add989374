/*
 * Runs a three-page wizard that collects where a new patch guide is saved and how its tables are
 * set up, then on Finish builds an empty PriroNiaDoc and leaves it in TheNewDoc for the caller.
 * The static Instance points at this form from Load, is set again when the third page is shown
 * while it is null, and is cleared by Cancel or Finish. Leaving the third page forward is blocked
 * until tbLocation passes its not-blank rule. The table-type combo switches between the precision
 * spin editor and fixed precision text, and Finish copies the spin value into cmbPrecision for
 * exact readings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PriroNia
{
    public partial class frmNew : DevExpress.XtraEditors.XtraForm
    {
        internal static frmNew Instance;

        /// <summary>
        /// The layout the wizard built on Finish, for its caller to add to the open set.
        /// </summary>
        internal PriroNiaDoc TheNewDoc;
        public frmNew()
        {
            InitializeComponent();
          }

        /// <summary>
        /// The box first takes the picked path; if the file loads as a collection, that path is
        /// replaced by the first layout's name plus .eptg in the same folder, so picking C:\g\a.xml
        /// whose first layout is "B" gives C:\g\B.eptg. If loading throws, the picked path stays.
        /// </summary>
        private void btnBrowse_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            OpenFileDialog oFile = new OpenFileDialog();
            oFile.CheckFileExists = true;
            oFile.Filter = "Patch guide files (*.eptg)|*.eptg|*.xml|*.xml";
            if (oFile.ShowDialog() == DialogResult.OK)
            {
                tbLocation.Text = oFile.FileName;
                try
                {
                    PriroNiaDoxCollection epc = PriroNiaDoxCollection.LoadFromFile(oFile.FileName);
                    tbLocation.Text = Path.Combine(Path.GetDirectoryName(oFile.FileName), epc[0].LayoutName + ".eptg");
                }
                catch (Exception ex)
                { }

            }

        }

        private void frmNew_Load(object sender, EventArgs e)
        {
            Instance = this;
            HandleTexts();
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            Instance = null;
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // For Exact Reading the spin value (0 to 5 by its MaxValue) becomes the combo index,
            // so a spin of 3 selects the fourth item, "0.0000".
            if (cmbTableType.SelectedIndex == 0)
            {
                cmbPrecision.SelectedIndex = (int)spi1.Value;
            }
            // This only ever sets the flag to true; an unchecked box leaves Common.saveRevisions
            // as it was.
            if (checkSR.Checked)
            {
                Common.saveRevisions = true;
            }
            Locs.EpLocation = tbLocation.Text; ;
            Locs.defaultfont = PublicStaticVars.userSettings.DefaultFont;
            // Both tables get three unnamed columns and one blank row, and the layout name is the
            // location's file name without extension, so C:\g\B.eptg gives "B".
            PriroNiaDoc patchguidedoc = new PriroNiaDoc();
            patchguidedoc.Table2 = new DataTable();
            patchguidedoc.Table1 = new DataTable();
            for (int i = 0; i < 3; i++)
            {
                patchguidedoc.Table1.Columns.Add("");
                patchguidedoc.Table2.Columns.Add("");
            }
            patchguidedoc.Table2.Rows.Add("", "", "");
            patchguidedoc.Table1.Rows.Add("", "", "");
            patchguidedoc.Properties.ColumnCount = patchguidedoc.Table1.Columns.Count;
            patchguidedoc.LayoutName = Path.GetFileNameWithoutExtension(Locs.EpLocation);
            patchguidedoc.Table1RowProperties = new RowProperties();
            patchguidedoc.Table2RowProperties = new RowProperties();
            for (int i = 0; i < patchguidedoc.Table1.Rows.Count; i++)
            {
                // Table1RowProperties and Table2RowProperties each get a RowProperty of their own,
                // so that a change to one strip's row leaves the other's. The three cells of a row
                // share one CellAppearance, so changing any of them changes them all.
                RowProperty rp = new RowProperty();
                rp.AutoHeight = true;
                CellAppearance ca = new CellAppearance();
                ca.Font = PublicStaticVars.userSettings.DefaultFont;
                ca.BackColor = Color.White;
                CellAppearances cas = new CellAppearances();
                cas.Add(ca);
                cas.Add(ca);
                cas.Add(ca);
                rp.CellAppearances = cas;
                patchguidedoc.Table1RowProperties.Add(rp);
                rp = new RowProperty();
                rp.CellAppearances = cas;
                patchguidedoc.Table2RowProperties.Add(rp);
            }
            if (patchguidedoc!= null)
            {
                patchguidedoc.Properties.ShowTextBoxBG = false;
                patchguidedoc.Properties.ShowConnectors = true;
                wizardPage3.Controls[0].Refresh();
                TheNewDoc = patchguidedoc;
            }

            // Cleared after TheNewDoc is set, so Instance no longer points at this form once the
            // wizard finishes.
            Instance = null;
        }

        /// <summary>
        /// Puts Instance back when the third page is shown while it is null.
        /// </summary>
        private void wizardPage3_PageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (wizardControl1.SelectedPage == wizardPage3)
            {
                if (Instance == null)
                    Instance = this;
            }
        }

        /// <summary>
        /// A failed Validate cancels the change, but a backward move is always let through, so the
        /// user can return to earlier pages with a blank location.
        /// </summary>
        private void wizardPage3_PageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            e.Cancel = !validationProvider.Validate(tbLocation);
            if (e.Direction == Direction.Backward)
                e.Cancel = false;
        }

        /// <summary>
        /// Raised by Validate when tbLocation is blank; shows the rule's error text.
        /// </summary>
        private void validationProvider_ValidationFailed(object sender, ValidationFailedEventArgs e)
        {
            MessageBox.Show(e.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        void HandleTexts()
        {
        }

        /// <summary>
        /// Index 0 shows the spin editor reset to 3 and its label; index 1 hides both and sets the
        /// precision text to "0.000". Any other index, such as -1, changes nothing.
        /// </summary>
        private void cmbTableType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbTableType.SelectedIndex)
            {
                case 0:
                    cmbPrecision.Visible = false;
                    spi1.Visible = true;
                    spi1.Value = 3;
                    PrecisionTableType.Visible = true;
                    LayoutPrecision.Visible = false;
                    break;
                case 1:
                    cmbPrecision.Visible = false;
                    spi1.Visible = false;
                    cmbPrecision.Text = "0.000";
                    PrecisionTableType.Visible = false;
                    LayoutPrecision.Visible = false;
                    break;
                default:
                    break;
            }
        }
    }
}
