/*
 * Builds a six-page wizard whose editors bind to PatchbayData fields through one BindingSource;
 * Pages.AddRange, not Controls.Add, sets page order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriroNia
{
    public partial class frmNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every component stays in BeginInit or SuspendLayout until the closing EndInit and
        /// ResumeLayout calls, so all settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNew));
            this.wizardControl1 = new WizardControl();
            this.welcomeWizardPage1 = new WelcomeWizardPage();
            this.layoutControl3 = new LayoutControl();
            this.cboLayout = new ComboBoxEdit();
            this.bePath = new ButtonEdit();
            this.ceExistingFile = new CheckEdit();
            this.ceExist = new CheckEdit();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.wizardPage1 = new WizardPage();
            this.label34 = new System.Windows.Forms.Label();
            this.spinSplitWidth = new SpinEdit();
            this.bindingSource = new BindingSource(this.components);
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.spinSplitCount = new SpinEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.spinStripHeight = new SpinEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.spinCellHeight = new SpinEdit();
            this.spinPanelWidth = new SpinEdit();
            this.spinRU = new SpinEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.completionWizardPage1 = new CompletionWizardPage();
            this.lbStatus = new ListBoxControl();
            this.wizardPage2 = new WizardPage();
            this.labelControl3 = new LabelControl();
            this.cboAutoSpace = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.spinCellWidth = new SpinEdit();
            this.spinStrip1Top = new SpinEdit();
            this.spinConn1Center = new SpinEdit();
            this.spinStrip2Top = new SpinEdit();
            this.spinConn2Center = new SpinEdit();
            this.cePairedJacks = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.spinPairSpacing = new SpinEdit();
            this.spinStrip1Left = new SpinEdit();
            this.ceAutoCenter = new CheckEdit();
            this.pbDims = new PictureBox();
            this.wizardPage3 = new WizardPage();
            this.layoutControl2 = new LayoutControl();
            this.ceShowPanel = new CheckEdit();
            this.spinCellSpacing = new SpinEdit();
            this.spinCellPadding = new SpinEdit();
            this.spinDotRadius = new SpinEdit();
            this.ceShowSepDot = new CheckEdit();
            this.ceMergeLines = new CheckEdit();
            this.ceMerge = new CheckEdit();
            this.cboConnector = new ComboBoxEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.wizardPage5 = new WizardPage();
            this.layoutControl1 = new LayoutControl();
            this.txtLayoutName = new TextEdit();
            this.txtCreator = new TextEdit();
            this.txtModel = new TextEdit();
            this.txtManufacturer = new TextEdit();
            this.spinRowCount = new SpinEdit();
            this.spinColCount = new SpinEdit();
            this.spinStripCount = new SpinEdit();
            this.icbUnitOfMeasure = new ImageComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem18 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            ((ISupportInitialize)this.wizardControl1).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((ISupportInitialize)this.layoutControl3).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)this.cboLayout.Properties).BeginInit();
            ((ISupportInitialize)this.bePath.Properties).BeginInit();
            ((ISupportInitialize)this.ceExistingFile.Properties).BeginInit();
            ((ISupportInitialize)this.ceExist.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup5).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup6).BeginInit();
            ((ISupportInitialize)this.layoutControlItem21).BeginInit();
            ((ISupportInitialize)this.layoutControlItem20).BeginInit();
            ((ISupportInitialize)this.layoutControlItem19).BeginInit();
            ((ISupportInitialize)this.layoutControlItem22).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            this.wizardPage1.SuspendLayout();
            ((ISupportInitialize)this.spinSplitWidth.Properties).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.spinSplitCount.Properties).BeginInit();
            ((ISupportInitialize)this.spinStripHeight.Properties).BeginInit();
            ((ISupportInitialize)this.spinCellHeight.Properties).BeginInit();
            ((ISupportInitialize)this.spinPanelWidth.Properties).BeginInit();
            ((ISupportInitialize)this.spinRU.Properties).BeginInit();
            this.completionWizardPage1.SuspendLayout();
            ((ISupportInitialize)this.lbStatus).BeginInit();
            this.wizardPage2.SuspendLayout();
            ((ISupportInitialize)this.cboAutoSpace.Properties).BeginInit();
            ((ISupportInitialize)this.spinCellWidth.Properties).BeginInit();
            ((ISupportInitialize)this.spinStrip1Top.Properties).BeginInit();
            ((ISupportInitialize)this.spinConn1Center.Properties).BeginInit();
            ((ISupportInitialize)this.spinStrip2Top.Properties).BeginInit();
            ((ISupportInitialize)this.spinConn2Center.Properties).BeginInit();
            ((ISupportInitialize)this.cePairedJacks.Properties).BeginInit();
            ((ISupportInitialize)this.spinPairSpacing.Properties).BeginInit();
            ((ISupportInitialize)this.spinStrip1Left.Properties).BeginInit();
            ((ISupportInitialize)this.ceAutoCenter.Properties).BeginInit();
            ((ISupportInitialize)this.pbDims).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.ceShowPanel.Properties).BeginInit();
            ((ISupportInitialize)this.spinCellSpacing.Properties).BeginInit();
            ((ISupportInitialize)this.spinCellPadding.Properties).BeginInit();
            ((ISupportInitialize)this.spinDotRadius.Properties).BeginInit();
            ((ISupportInitialize)this.ceShowSepDot.Properties).BeginInit();
            ((ISupportInitialize)this.ceMergeLines.Properties).BeginInit();
            ((ISupportInitialize)this.ceMerge.Properties).BeginInit();
            ((ISupportInitialize)this.cboConnector.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem9).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem10).BeginInit();
            ((ISupportInitialize)this.layoutControlItem11).BeginInit();
            ((ISupportInitialize)this.layoutControlItem13).BeginInit();
            ((ISupportInitialize)this.layoutControlItem14).BeginInit();
            ((ISupportInitialize)this.layoutControlItem15).BeginInit();
            ((ISupportInitialize)this.layoutControlItem16).BeginInit();
            ((ISupportInitialize)this.layoutControlItem17).BeginInit();
            this.wizardPage5.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.txtLayoutName.Properties).BeginInit();
            ((ISupportInitialize)this.txtCreator.Properties).BeginInit();
            ((ISupportInitialize)this.txtModel.Properties).BeginInit();
            ((ISupportInitialize)this.txtManufacturer.Properties).BeginInit();
            ((ISupportInitialize)this.spinRowCount.Properties).BeginInit();
            ((ISupportInitialize)this.spinColCount.Properties).BeginInit();
            ((ISupportInitialize)this.spinStripCount.Properties).BeginInit();
            ((ISupportInitialize)this.icbUnitOfMeasure.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem5).BeginInit();
            ((ISupportInitialize)this.layoutControlItem6).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup4).BeginInit();
            ((ISupportInitialize)this.layoutControlItem18).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.dxValidationProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.Controls.Add(this.wizardPage5);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new BaseWizardPage[]
            {
                this.welcomeWizardPage1,
                this.wizardPage5,
                this.wizardPage1,
                this.wizardPage2,
                this.wizardPage3,
                this.completionWizardPage1
            });
            this.wizardControl1.Size = new Size(588, 426);
            this.wizardControl1.Text = "New Patchbay Wizard";
            this.wizardControl1.WizardStyle = WizardStyle.WizardAero;
            this.wizardControl1.SelectedPageChanging += new WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wizardControl1.CancelClick += new CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.layoutControl3);
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new Size(528, 258);
            this.welcomeWizardPage1.Text = "Welcome";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.cboLayout);
            this.layoutControl3.Controls.Add(this.bePath);
            this.layoutControl3.Controls.Add(this.ceExistingFile);
            this.layoutControl3.Controls.Add(this.ceExist);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            this.layoutControl3.Size = new Size(528, 258);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // cboLayout
            // 
            this.cboLayout.Enabled = false;
            this.cboLayout.Location = new Point(126, 112);
            this.cboLayout.Name = "cboLayout";
            this.cboLayout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboLayout.Size = new Size(378, 20);
            this.cboLayout.StyleController = this.layoutControl3;
            this.cboLayout.TabIndex = 7;
            this.cboLayout.SelectedIndexChanged += new EventHandler(this.cboLayout_SelectedIndexChanged);
            // 
            // bePath
            // 
            this.bePath.Enabled = false;
            this.bePath.Location = new Point(73, 88);
            this.bePath.Name = "bePath";
            this.bePath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bePath.Size = new Size(431, 20);
            this.bePath.StyleController = this.layoutControl3;
            this.bePath.TabIndex = 6;
            this.bePath.ButtonClick += new ButtonPressedEventHandler(this.bePath_ButtonClick);
            // 
            // ceExistingFile
            // 
            this.ceExistingFile.Location = new Point(24, 65);
            this.ceExistingFile.Name = "checkEdit1";
            this.ceExistingFile.Properties.Caption = "Existing File";
            this.ceExistingFile.Properties.CheckStyle = CheckStyles.Radio;
            this.ceExistingFile.Properties.RadioGroupIndex = 1;
            this.ceExistingFile.Size = new Size(480, 19);
            this.ceExistingFile.StyleController = this.layoutControl3;
            this.ceExistingFile.TabIndex = 5;
            this.ceExistingFile.TabStop = false;
            this.ceExistingFile.CheckedChanged += new EventHandler(this.ceExistingFile_CheckedChanged);
            // 
            // ceExist
            // 
            this.ceExist.EditValue = true;
            this.ceExist.Location = new Point(24, 42);
            this.ceExist.Name = "ceExist";
            this.ceExist.Properties.Caption = "New";
            this.ceExist.Properties.CheckStyle = CheckStyles.Radio;
            this.ceExist.Properties.RadioGroupIndex = 1;
            this.ceExist.Size = new Size(480, 19);
            this.ceExist.StyleController = this.layoutControl3;
            this.ceExist.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup6 });
            this.layoutControlGroup5.Location = new Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new Size(528, 258);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "New/Existing";
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem21,
                this.layoutControlItem20,
                this.layoutControlItem19,
                this.layoutControlItem22,
                this.emptySpaceItem3
            });
            this.layoutControlGroup6.Location = new Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new Size(508, 238);
            this.layoutControlGroup6.Text = "New/Existing";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.bePath;
            this.layoutControlItem21.CustomizationFormText = "File Name";
            this.layoutControlItem21.Location = new Point(0, 46);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new Size(484, 24);
            this.layoutControlItem21.Text = "File Name";
            this.layoutControlItem21.TextSize = new Size(46, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ceExistingFile;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new Point(0, 23);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new Size(484, 23);
            this.layoutControlItem20.TextSize = new Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ceExist;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new Size(484, 23);
            this.layoutControlItem19.TextSize = new Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cboLayout;
            this.layoutControlItem22.CustomizationFormText = "Layout";
            this.layoutControlItem22.Location = new Point(53, 70);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new Size(431, 126);
            this.layoutControlItem22.Text = "Layout";
            this.layoutControlItem22.TextSize = new Size(46, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0, 70);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(53, 126);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.label34);
            this.wizardPage1.Controls.Add(this.spinSplitWidth);
            this.wizardPage1.Controls.Add(this.label33);
            this.wizardPage1.Controls.Add(this.label32);
            this.wizardPage1.Controls.Add(this.label31);
            this.wizardPage1.Controls.Add(this.label30);
            this.wizardPage1.Controls.Add(this.label29);
            this.wizardPage1.Controls.Add(this.label28);
            this.wizardPage1.Controls.Add(this.spinSplitCount);
            this.wizardPage1.Controls.Add(this.label26);
            this.wizardPage1.Controls.Add(this.label27);
            this.wizardPage1.Controls.Add(this.label25);
            this.wizardPage1.Controls.Add(this.label24);
            this.wizardPage1.Controls.Add(this.label23);
            this.wizardPage1.Controls.Add(this.label22);
            this.wizardPage1.Controls.Add(this.label21);
            this.wizardPage1.Controls.Add(this.spinStripHeight);
            this.wizardPage1.Controls.Add(this.label20);
            this.wizardPage1.Controls.Add(this.label19);
            this.wizardPage1.Controls.Add(this.label18);
            this.wizardPage1.Controls.Add(this.label17);
            this.wizardPage1.Controls.Add(this.label16);
            this.wizardPage1.Controls.Add(this.label15);
            this.wizardPage1.Controls.Add(this.label14);
            this.wizardPage1.Controls.Add(this.label13);
            this.wizardPage1.Controls.Add(this.label12);
            this.wizardPage1.Controls.Add(this.label11);
            this.wizardPage1.Controls.Add(this.label10);
            this.wizardPage1.Controls.Add(this.label8);
            this.wizardPage1.Controls.Add(this.label6);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Controls.Add(this.label3);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Controls.Add(this.label1);
            this.wizardPage1.Controls.Add(this.spinCellHeight);
            this.wizardPage1.Controls.Add(this.spinPanelWidth);
            this.wizardPage1.Controls.Add(this.spinRU);
            this.wizardPage1.Controls.Add(this.label7);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.Controls.Add(this.label9);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new Size(528, 258);
            this.wizardPage1.Text = "Panel Dimensions";
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new Point(125, 206);
            this.label34.Name = "label34";
            this.label34.Size = new Size(341, 31);
            this.label34.TabIndex = 40;
            // 
            // spinSplitWidth
            // 
            this.spinSplitWidth.DataBindings.Add(new Binding("EditValue", this.bindingSource, "SplitWidth", true));
            this.spinSplitWidth.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinSplitWidth.Location = new Point(348, 179);
            this.spinSplitWidth.Name = "spinEdit7";
            this.spinSplitWidth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinSplitWidth.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinSplitWidth.Size = new Size(53, 20);
            this.spinSplitWidth.TabIndex = 5;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(PatchbayData);
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new Point(340, 188);
            this.label33.Name = "label33";
            this.label33.Size = new Size(43, 2);
            this.label33.TabIndex = 39;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(408, 184);
            this.label32.Name = "label32";
            this.label32.Size = new Size(58, 13);
            this.label32.TabIndex = 38;
            this.label32.Text = "Split Width";
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new Point(272, 188);
            this.label31.Name = "label31";
            this.label31.Size = new Size(43, 2);
            this.label31.TabIndex = 37;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new Point(324, 182);
            this.label30.Name = "label30";
            this.label30.Size = new Size(2, 13);
            this.label30.TabIndex = 36;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new Point(260, 182);
            this.label29.Name = "label29";
            this.label29.Size = new Size(2, 13);
            this.label29.TabIndex = 35;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.Location = new Point(386, 112);
            this.label28.Name = "label28";
            this.label28.Size = new Size(59, 13);
            this.label28.TabIndex = 34;
            this.label28.Text = "Split Count";
            // 
            // spinSplitCount
            // 
            this.spinSplitCount.DataBindings.Add(new Binding("EditValue", this.bindingSource, "SplitCount", true));
            this.spinSplitCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinSplitCount.Location = new Point(315, 108);
            this.spinSplitCount.Name = "spinEdit6";
            this.spinSplitCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinSplitCount.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinSplitCount.Size = new Size(53, 20);
            this.spinSplitCount.TabIndex = 4;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new Point(295, 118);
            this.label26.Name = "label26";
            this.label26.Size = new Size(43, 2);
            this.label26.TabIndex = 33;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new Point(295, 118);
            this.label27.Name = "label27";
            this.label27.Size = new Size(2, 28);
            this.label27.TabIndex = 32;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.White;
            this.label25.Location = new Point(20, 224);
            this.label25.Name = "label25";
            this.label25.Size = new Size(70, 13);
            this.label25.TabIndex = 31;
            this.label25.Text = "Visible Height";
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new Point(33, 163);
            this.label24.Name = "label24";
            this.label24.Size = new Size(43, 2);
            this.label24.TabIndex = 30;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new Point(33, 164);
            this.label23.Name = "label23";
            this.label23.Size = new Size(2, 28);
            this.label23.TabIndex = 29;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.Location = new Point(183, 112);
            this.label22.Name = "label22";
            this.label22.Size = new Size(63, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Strip Height";
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new Point(74, 157);
            this.label21.Name = "label21";
            this.label21.Size = new Size(2, 13);
            this.label21.TabIndex = 27;
            // 
            // spinStripHeight
            // 
            this.spinStripHeight.DataBindings.Add(new Binding("EditValue", this.bindingSource, "StripHeight", true));
            this.spinStripHeight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinStripHeight.Location = new Point(125, 109);
            this.spinStripHeight.Name = "spinEdit4";
            this.spinStripHeight.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinStripHeight.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinStripHeight.Size = new Size(52, 20);
            this.spinStripHeight.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new Point(90, 119);
            this.label20.Name = "label20";
            this.label20.Size = new Size(43, 2);
            this.label20.TabIndex = 26;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new Point(90, 181);
            this.label19.Name = "label19";
            this.label19.Size = new Size(2, 13);
            this.label19.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new Point(90, 119);
            this.label18.Name = "label18";
            this.label18.Size = new Size(2, 28);
            this.label18.TabIndex = 24;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new Point(74, 177);
            this.label17.Name = "label17";
            this.label17.Size = new Size(43, 2);
            this.label17.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new Point(66, 172);
            this.label16.Name = "label16";
            this.label16.Size = new Size(43, 2);
            this.label16.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new Point(66, 153);
            this.label15.Name = "label15";
            this.label15.Size = new Size(43, 2);
            this.label15.TabIndex = 21;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new Point(74, 148);
            this.label14.Name = "label14";
            this.label14.Size = new Size(43, 2);
            this.label14.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.Location = new Point(14, 56);
            this.label13.Name = "label13";
            this.label13.Size = new Size(21, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "RU";
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new Point(133, 153);
            this.label12.Name = "label12";
            this.label12.Size = new Size(121, 21);
            this.label12.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new Point(324, 148);
            this.label11.Name = "label11";
            this.label11.Size = new Size(142, 31);
            this.label11.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new Point(125, 148);
            this.label10.Name = "label10";
            this.label10.Size = new Size(137, 31);
            this.label10.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new Point(58, 29);
            this.label8.Name = "label8";
            this.label8.Size = new Size(43, 2);
            this.label8.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new Point(479, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(2, 17);
            this.label6.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new Point(107, 7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(2, 17);
            this.label5.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new Point(57, 94);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 2);
            this.label3.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(239, 57);
            this.label2.Name = "label2";
            this.label2.Size = new Size(104, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Jackfield Dimensions";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new Point(107, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(375, 70);
            this.label1.TabIndex = 7;
            // 
            // spinCellHeight
            // 
            this.spinCellHeight.DataBindings.Add(new Binding("EditValue", this.bindingSource, "CellHeight", true));
            this.spinCellHeight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCellHeight.Location = new Point(17, 192);
            this.spinCellHeight.Name = "spinEdit5";
            this.spinCellHeight.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinCellHeight.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinCellHeight.Size = new Size(52, 20);
            this.spinCellHeight.TabIndex = 3;
            // 
            // spinPanelWidth
            // 
            this.spinPanelWidth.DataBindings.Add(new Binding("EditValue", this.bindingSource, "PanelWidth", true));
            this.spinPanelWidth.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinPanelWidth.Location = new Point(264, 4);
            this.spinPanelWidth.Name = "spinPanelWidth";
            this.spinPanelWidth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinPanelWidth.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinPanelWidth.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinPanelWidth.Size = new Size(50, 20);
            this.spinPanelWidth.TabIndex = 1;
            // 
            // spinRU
            // 
            this.spinRU.DataBindings.Add(new Binding("EditValue", this.bindingSource, "PanelHeight", true));
            this.spinRU.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinRU.Location = new Point(49, 53);
            this.spinRU.Name = "spinRU";
            this.spinRU.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinRU.Properties.MaxValue = new decimal(new int[] { 45, 0, 0, 0 });
            this.spinRU.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinRU.Size = new Size(52, 20);
            this.spinRU.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new Point(112, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(361, 2);
            this.label7.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new Point(74, 33);
            this.label4.Name = "label4";
            this.label4.Size = new Size(2, 58);
            this.label4.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new Point(107, 134);
            this.label9.Name = "label9";
            this.label9.Size = new Size(375, 116);
            this.label9.TabIndex = 15;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.lbStatus);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new Size(528, 258);
            // 
            // lbStatus
            // 
            this.lbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStatus.Location = new Point(0, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(528, 258);
            this.lbStatus.TabIndex = 0;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.labelControl3);
            this.wizardPage2.Controls.Add(this.cboAutoSpace);
            this.wizardPage2.Controls.Add(this.labelControl2);
            this.wizardPage2.Controls.Add(this.spinCellWidth);
            this.wizardPage2.Controls.Add(this.spinStrip1Top);
            this.wizardPage2.Controls.Add(this.spinConn1Center);
            this.wizardPage2.Controls.Add(this.spinStrip2Top);
            this.wizardPage2.Controls.Add(this.spinConn2Center);
            this.wizardPage2.Controls.Add(this.cePairedJacks);
            this.wizardPage2.Controls.Add(this.labelControl1);
            this.wizardPage2.Controls.Add(this.spinPairSpacing);
            this.wizardPage2.Controls.Add(this.spinStrip1Left);
            this.wizardPage2.Controls.Add(this.ceAutoCenter);
            this.wizardPage2.Controls.Add(this.pbDims);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new Size(528, 258);
            this.wizardPage2.Text = "Cell and Strip Spacing";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(42, 196);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(55, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Auto Space";
            // 
            // cboAutoSpace
            // 
            this.cboAutoSpace.Location = new Point(42, 215);
            this.cboAutoSpace.Name = "cboAutoSpace";
            this.cboAutoSpace.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboAutoSpace.Size = new Size(89, 20);
            this.cboAutoSpace.TabIndex = 12;
            this.cboAutoSpace.SelectedIndexChanged += new EventHandler(this.cboAutoSpace_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(277, 234);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(94, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Hole to Hole Center";
            // 
            // spinCellWidth
            // 
            this.spinCellWidth.DataBindings.Add(new Binding("EditValue", this.bindingSource, "CellWidth", true));
            this.spinCellWidth.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCellWidth.Location = new Point(207, 231);
            this.spinCellWidth.Name = "spinEdit10";
            this.spinCellWidth.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinCellWidth.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinCellWidth.Size = new Size(63, 20);
            this.spinCellWidth.TabIndex = 10;
            // 
            // spinStrip1Top
            // 
            this.spinStrip1Top.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Strip1Top", true));
            this.spinStrip1Top.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinStrip1Top.Location = new Point(42, 67);
            this.spinStrip1Top.Name = "spinStrip1Top";
            this.spinStrip1Top.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinStrip1Top.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinStrip1Top.Size = new Size(59, 20);
            this.spinStrip1Top.TabIndex = 9;
            // 
            // spinConn1Center
            // 
            this.spinConn1Center.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Strip1ConnectorCenter", true));
            this.spinConn1Center.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinConn1Center.Location = new Point(73, 112);
            this.spinConn1Center.Name = "spinConn1Center";
            this.spinConn1Center.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinConn1Center.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinConn1Center.Size = new Size(63, 20);
            this.spinConn1Center.TabIndex = 8;
            // 
            // spinStrip2Top
            // 
            this.spinStrip2Top.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Strip2Top", true));
            this.spinStrip2Top.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinStrip2Top.Location = new Point(100, 165);
            this.spinStrip2Top.Name = "spinStrip2Top";
            this.spinStrip2Top.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinStrip2Top.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinStrip2Top.Size = new Size(59, 20);
            this.spinStrip2Top.TabIndex = 7;
            // 
            // spinConn2Center
            // 
            this.spinConn2Center.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Strip2ConnectorCenter", true));
            this.spinConn2Center.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinConn2Center.Location = new Point(139, 215);
            this.spinConn2Center.Name = "spinConn2Center";
            this.spinConn2Center.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinConn2Center.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinConn2Center.Size = new Size(62, 20);
            this.spinConn2Center.TabIndex = 6;
            // 
            // cePairedJacks
            // 
            this.cePairedJacks.Location = new Point(376, 172);
            this.cePairedJacks.Name = "cePairedJacks";
            this.cePairedJacks.Properties.Caption = "Paired Jacks";
            this.cePairedJacks.Size = new Size(91, 19);
            this.cePairedJacks.TabIndex = 5;
            this.cePairedJacks.CheckedChanged += new EventHandler(this.cePairedJacks_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(325, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(128, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Left Edge to Hole 1 Center";
            // 
            // spinPairSpacing
            // 
            this.spinPairSpacing.DataBindings.Add(new Binding("EditValue", this.bindingSource, "PairedJackDistance", true));
            this.spinPairSpacing.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPairSpacing.Location = new Point(286, 171);
            this.spinPairSpacing.Name = "spinPairSpacing";
            this.spinPairSpacing.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinPairSpacing.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinPairSpacing.Size = new Size(49, 20);
            this.spinPairSpacing.TabIndex = 3;
            // 
            // spinStrip1Left
            // 
            this.spinStrip1Left.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Strip1Left", true));
            this.spinStrip1Left.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinStrip1Left.Location = new Point(233, 9);
            this.spinStrip1Left.Name = "spinStrip1Left";
            this.spinStrip1Left.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinStrip1Left.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinStrip1Left.Size = new Size(77, 20);
            this.spinStrip1Left.TabIndex = 2;
            // 
            // ceAutoCenter
            // 
            this.ceAutoCenter.DataBindings.Add(new Binding("EditValue", this.bindingSource, "AutoCenter", true));
            this.ceAutoCenter.Location = new Point(7, 9);
            this.ceAutoCenter.Name = "ceAutoCenter";
            this.ceAutoCenter.Properties.Caption = "Auto Center Horizontally";
            this.ceAutoCenter.Size = new Size(145, 19);
            this.ceAutoCenter.TabIndex = 1;
            this.ceAutoCenter.CheckedChanged += new EventHandler(this.ceAutoCenter_CheckedChanged);
            // 
            // pbDims
            // 
            this.pbDims.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDims.Image = (System.Drawing.Image)PriroNia.Properties.Resources.pv_dims_1;
            this.pbDims.Location = new Point(0, 0);
            this.pbDims.Name = "pbDims";
            this.pbDims.Size = new Size(528, 258);
            this.pbDims.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDims.TabIndex = 0;
            this.pbDims.TabStop = false;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.layoutControl2);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new Size(528, 258);
            this.wizardPage3.Text = "Appearance and Behavior";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ceShowPanel);
            this.layoutControl2.Controls.Add(this.spinCellSpacing);
            this.layoutControl2.Controls.Add(this.spinCellPadding);
            this.layoutControl2.Controls.Add(this.spinDotRadius);
            this.layoutControl2.Controls.Add(this.ceShowSepDot);
            this.layoutControl2.Controls.Add(this.ceMergeLines);
            this.layoutControl2.Controls.Add(this.ceMerge);
            this.layoutControl2.Controls.Add(this.cboConnector);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(528, 258);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ceShowPanel
            // 
            this.ceShowPanel.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ShowPanel", true));
            this.ceShowPanel.Location = new Point(12, 171);
            this.ceShowPanel.Name = "ceShowPanel";
            this.ceShowPanel.Properties.Caption = "Show Panel";
            this.ceShowPanel.Size = new Size(250, 19);
            this.ceShowPanel.StyleController = this.layoutControl2;
            this.ceShowPanel.TabIndex = 13;
            // 
            // spinCellSpacing
            // 
            this.spinCellSpacing.DataBindings.Add(new Binding("EditValue", this.bindingSource, "CellSpacing", true));
            this.spinCellSpacing.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCellSpacing.Location = new Point(327, 148);
            this.spinCellSpacing.Name = "spinCellSpacing";
            this.spinCellSpacing.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinCellSpacing.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinCellSpacing.Size = new Size(189, 20);
            this.spinCellSpacing.StyleController = this.layoutControl2;
            this.spinCellSpacing.TabIndex = 12;
            // 
            // spinCellPadding
            // 
            this.spinCellPadding.DataBindings.Add(new Binding("EditValue", this.bindingSource, "CellPadding", true));
            this.spinCellPadding.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinCellPadding.Location = new Point(73, 147);
            this.spinCellPadding.Name = "spinCellPadding";
            this.spinCellPadding.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinCellPadding.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinCellPadding.Size = new Size(189, 20);
            this.spinCellPadding.StyleController = this.layoutControl2;
            this.spinCellPadding.TabIndex = 11;
            // 
            // spinDotRadius
            // 
            this.spinDotRadius.DataBindings.Add(new Binding("EditValue", this.bindingSource, "SeparatorDotRadius", true));
            this.spinDotRadius.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinDotRadius.Location = new Point(327, 124);
            this.spinDotRadius.Name = "spinDotRadius";
            this.spinDotRadius.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinDotRadius.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinDotRadius.Size = new Size(189, 20);
            this.spinDotRadius.StyleController = this.layoutControl2;
            this.spinDotRadius.TabIndex = 10;
            // 
            // ceShowSepDot
            // 
            this.ceShowSepDot.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ShowSeparatorDots", true));
            this.ceShowSepDot.Location = new Point(12, 124);
            this.ceShowSepDot.Name = "ceShowSepDot";
            this.ceShowSepDot.Properties.Caption = "Show Separator Dots";
            this.ceShowSepDot.Size = new Size(250, 19);
            this.ceShowSepDot.StyleController = this.layoutControl2;
            this.ceShowSepDot.TabIndex = 9;
            // 
            // ceMergeLines
            // 
            this.ceMergeLines.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ShowMergeLines", true));
            this.ceMergeLines.Location = new Point(24, 89);
            this.ceMergeLines.Name = "ceMergeLines";
            this.ceMergeLines.Properties.Caption = "Show Merge Lines";
            this.ceMergeLines.Size = new Size(480, 19);
            this.ceMergeLines.StyleController = this.layoutControl2;
            this.ceMergeLines.TabIndex = 7;
            // 
            // ceMerge
            // 
            this.ceMerge.AllowDrop = true;
            this.ceMerge.DataBindings.Add(new Binding("EditValue", this.bindingSource, "MergeCellsHor", true));
            this.ceMerge.Location = new Point(24, 66);
            this.ceMerge.Name = "ceMerge";
            this.ceMerge.Properties.Caption = "Merge Cells Horizontally";
            this.ceMerge.Size = new Size(480, 19);
            this.ceMerge.StyleController = this.layoutControl2;
            this.ceMerge.TabIndex = 6;
            // 
            // cboConnector
            // 
            this.cboConnector.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Connectortype", true));
            this.cboConnector.Location = new Point(73, 12);
            this.cboConnector.Name = "cboConnector";
            this.cboConnector.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboConnector.Size = new Size(443, 20);
            this.cboConnector.StyleController = this.layoutControl2;
            this.cboConnector.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem9,
                this.layoutControlGroup3,
                this.layoutControlItem13,
                this.layoutControlItem14,
                this.layoutControlItem15,
                this.layoutControlItem16,
                this.layoutControlItem17
            });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(528, 258);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cboConnector;
            this.layoutControlItem9.CustomizationFormText = "Connector";
            this.layoutControlItem9.Location = new Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(508, 24);
            this.layoutControlItem9.Text = "Connector";
            this.layoutControlItem9.TextSize = new Size(58, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Cell Merging";
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem10,
                this.layoutControlItem11
            });
            this.layoutControlGroup3.Location = new Point(0, 24);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(508, 88);
            this.layoutControlGroup3.Text = "Cell Merging";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.ceMerge;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(484, 23);
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ceMergeLines;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new Point(0, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(484, 23);
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ceShowSepDot;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new Point(0, 112);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(254, 23);
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.spinDotRadius;
            this.layoutControlItem14.CustomizationFormText = "Dot Radius";
            this.layoutControlItem14.Location = new Point(254, 112);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(254, 24);
            this.layoutControlItem14.Text = "Dot Radius";
            this.layoutControlItem14.TextSize = new Size(58, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.spinCellPadding;
            this.layoutControlItem15.CustomizationFormText = "Cell Padding";
            this.layoutControlItem15.Location = new Point(0, 135);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(254, 24);
            this.layoutControlItem15.Text = "Cell Padding";
            this.layoutControlItem15.TextSize = new Size(58, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.spinCellSpacing;
            this.layoutControlItem16.CustomizationFormText = "Cell Spacing";
            this.layoutControlItem16.Location = new Point(254, 136);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(254, 102);
            this.layoutControlItem16.Text = "Cell Spacing";
            this.layoutControlItem16.TextSize = new Size(58, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ceShowPanel;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new Point(0, 159);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(254, 79);
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // wizardPage5
            // 
            this.wizardPage5.Controls.Add(this.layoutControl1);
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Size = new Size(528, 258);
            this.wizardPage5.Text = "Layout Setup";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtLayoutName);
            this.layoutControl1.Controls.Add(this.txtCreator);
            this.layoutControl1.Controls.Add(this.txtModel);
            this.layoutControl1.Controls.Add(this.txtManufacturer);
            this.layoutControl1.Controls.Add(this.spinRowCount);
            this.layoutControl1.Controls.Add(this.spinColCount);
            this.layoutControl1.Controls.Add(this.spinStripCount);
            this.layoutControl1.Controls.Add(this.icbUnitOfMeasure);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(528, 258);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtLayoutName
            // 
            this.txtLayoutName.Location = new Point(122, 162);
            this.txtLayoutName.Name = "txtLayoutName";
            this.txtLayoutName.Size = new Size(382, 20);
            this.txtLayoutName.StyleController = this.layoutControl1;
            this.txtLayoutName.TabIndex = 11;
            conditionValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please Enter a Value";
            this.dxValidationProvider1.SetValidationRule(this.txtLayoutName, conditionValidationRule1);
            // 
            // txtCreator
            // 
            this.txtCreator.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Creator", true));
            this.txtCreator.Location = new Point(364, 108);
            this.txtCreator.Name = "textEdit1";
            this.txtCreator.Size = new Size(152, 20);
            this.txtCreator.StyleController = this.layoutControl1;
            this.txtCreator.TabIndex = 10;
            // 
            // txtModel
            // 
            this.txtModel.DataBindings.Add(new Binding("EditValue", this.bindingSource, "Model", true));
            this.txtModel.Location = new Point(364, 84);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new Size(152, 20);
            this.txtModel.StyleController = this.layoutControl1;
            this.txtModel.TabIndex = 9;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ManufacturerName", true));
            this.txtManufacturer.Location = new Point(110, 84);
            this.txtManufacturer.Name = "textManu";
            this.txtManufacturer.Size = new Size(152, 20);
            this.txtManufacturer.StyleController = this.layoutControl1;
            this.txtManufacturer.TabIndex = 8;
            // 
            // spinRowCount
            // 
            this.spinRowCount.DataBindings.Add(new Binding("EditValue", this.bindingSource, "RowCount", true));
            this.spinRowCount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinRowCount.Location = new Point(110, 60);
            this.spinRowCount.Name = "spinEdit3";
            this.spinRowCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinRowCount.Properties.MaxValue = new decimal(new int[] { 32, 0, 0, 0 });
            this.spinRowCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinRowCount.Size = new Size(152, 20);
            this.spinRowCount.StyleController = this.layoutControl1;
            this.spinRowCount.TabIndex = 7;
            // 
            // spinColCount
            // 
            this.spinColCount.DataBindings.Add(new Binding("EditValue", this.bindingSource, "ColumnCount", true));
            this.spinColCount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinColCount.Location = new Point(364, 36);
            this.spinColCount.Name = "spinColCount";
            this.spinColCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinColCount.Properties.MaxValue = new decimal(new int[] { 16000, 0, 0, 0 });
            this.spinColCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinColCount.Size = new Size(152, 20);
            this.spinColCount.StyleController = this.layoutControl1;
            this.spinColCount.TabIndex = 6;
            // 
            // spinStripCount
            // 
            this.spinStripCount.DataBindings.Add(new Binding("EditValue", this.bindingSource, "StripCount", true));
            this.spinStripCount.EditValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.spinStripCount.Location = new Point(110, 36);
            this.spinStripCount.Name = "spinStripCount";
            this.spinStripCount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.spinStripCount.Properties.MaxValue = new decimal(new int[] { 2, 0, 0, 0 });
            this.spinStripCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinStripCount.Size = new Size(152, 20);
            this.spinStripCount.StyleController = this.layoutControl1;
            this.spinStripCount.TabIndex = 5;
            // 
            // icbUnitOfMeasure
            // 
            this.icbUnitOfMeasure.DataBindings.Add(new Binding("EditValue", this.bindingSource, "UnitOfMeasure", true));
            this.icbUnitOfMeasure.Location = new Point(110, 12);
            this.icbUnitOfMeasure.Name = "imageComboBoxEdit1";
            this.icbUnitOfMeasure.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.icbUnitOfMeasure.Size = new Size(406, 20);
            this.icbUnitOfMeasure.StyleController = this.layoutControl1;
            this.icbUnitOfMeasure.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem3,
                this.layoutControlItem7,
                this.emptySpaceItem2,
                this.layoutControlGroup4
            });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(528, 258);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.icbUnitOfMeasure;
            this.layoutControlItem1.CustomizationFormText = "Unit of Measure";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(508, 24);
            this.layoutControlItem1.Text = "Unit of Measure";
            this.layoutControlItem1.TextSize = new Size(95, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinStripCount;
            this.layoutControlItem2.CustomizationFormText = "Strip Count";
            this.layoutControlItem2.Location = new Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(254, 24);
            this.layoutControlItem2.Text = "Strip Count";
            this.layoutControlItem2.TextSize = new Size(95, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spinRowCount;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(254, 24);
            this.layoutControlItem4.Text = "Text Rows Per Strip";
            this.layoutControlItem4.TextSize = new Size(95, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtManufacturer;
            this.layoutControlItem5.CustomizationFormText = "Manufacturer Name";
            this.layoutControlItem5.Location = new Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(254, 48);
            this.layoutControlItem5.Text = "Manufacturer Name";
            this.layoutControlItem5.TextSize = new Size(95, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtModel;
            this.layoutControlItem6.CustomizationFormText = "Model";
            this.layoutControlItem6.Location = new Point(254, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(254, 24);
            this.layoutControlItem6.Text = "Model";
            this.layoutControlItem6.TextSize = new Size(95, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinColCount;
            this.layoutControlItem3.CustomizationFormText = "Column Count";
            this.layoutControlItem3.Location = new Point(254, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(254, 24);
            this.layoutControlItem3.Text = "Column Count";
            this.layoutControlItem3.TextSize = new Size(95, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtCreator;
            this.layoutControlItem7.CustomizationFormText = "Created By";
            this.layoutControlItem7.Location = new Point(254, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(254, 24);
            this.layoutControlItem7.Text = "Created By";
            this.layoutControlItem7.TextSize = new Size(95, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(254, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(254, 24);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Layout";
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[]
            {
                this.layoutControlItem18,
                this.emptySpaceItem1
            });
            this.layoutControlGroup4.Location = new Point(0, 120);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(508, 118);
            this.layoutControlGroup4.Text = "Layout";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtLayoutName;
            this.layoutControlItem18.CustomizationFormText = "Name";
            this.layoutControlItem18.Location = new Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(484, 24);
            this.layoutControlItem18.Text = "Name";
            this.layoutControlItem18.TextSize = new Size(95, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(484, 52);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // frmNew
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(588, 426);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "frmNew";
            this.Text = "New Patchbay";
            this.Load += new EventHandler(this.frmNew_Load);
            ((ISupportInitialize)this.wizardControl1).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl3).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)this.cboLayout.Properties).EndInit();
            ((ISupportInitialize)this.bePath.Properties).EndInit();
            ((ISupportInitialize)this.ceExistingFile.Properties).EndInit();
            ((ISupportInitialize)this.ceExist.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup5).EndInit();
            ((ISupportInitialize)this.layoutControlGroup6).EndInit();
            ((ISupportInitialize)this.layoutControlItem21).EndInit();
            ((ISupportInitialize)this.layoutControlItem20).EndInit();
            ((ISupportInitialize)this.layoutControlItem19).EndInit();
            ((ISupportInitialize)this.layoutControlItem22).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            ((ISupportInitialize)this.spinSplitWidth.Properties).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.spinSplitCount.Properties).EndInit();
            ((ISupportInitialize)this.spinStripHeight.Properties).EndInit();
            ((ISupportInitialize)this.spinCellHeight.Properties).EndInit();
            ((ISupportInitialize)this.spinPanelWidth.Properties).EndInit();
            ((ISupportInitialize)this.spinRU.Properties).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            ((ISupportInitialize)this.lbStatus).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            ((ISupportInitialize)this.cboAutoSpace.Properties).EndInit();
            ((ISupportInitialize)this.spinCellWidth.Properties).EndInit();
            ((ISupportInitialize)this.spinStrip1Top.Properties).EndInit();
            ((ISupportInitialize)this.spinConn1Center.Properties).EndInit();
            ((ISupportInitialize)this.spinStrip2Top.Properties).EndInit();
            ((ISupportInitialize)this.spinConn2Center.Properties).EndInit();
            ((ISupportInitialize)this.cePairedJacks.Properties).EndInit();
            ((ISupportInitialize)this.spinPairSpacing.Properties).EndInit();
            ((ISupportInitialize)this.spinStrip1Left.Properties).EndInit();
            ((ISupportInitialize)this.ceAutoCenter.Properties).EndInit();
            ((ISupportInitialize)this.pbDims).EndInit();
            this.wizardPage3.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.ceShowPanel.Properties).EndInit();
            ((ISupportInitialize)this.spinCellSpacing.Properties).EndInit();
            ((ISupportInitialize)this.spinCellPadding.Properties).EndInit();
            ((ISupportInitialize)this.spinDotRadius.Properties).EndInit();
            ((ISupportInitialize)this.ceShowSepDot.Properties).EndInit();
            ((ISupportInitialize)this.ceMergeLines.Properties).EndInit();
            ((ISupportInitialize)this.ceMerge.Properties).EndInit();
            ((ISupportInitialize)this.cboConnector.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem9).EndInit();
            ((ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((ISupportInitialize)this.layoutControlItem10).EndInit();
            ((ISupportInitialize)this.layoutControlItem11).EndInit();
            ((ISupportInitialize)this.layoutControlItem13).EndInit();
            ((ISupportInitialize)this.layoutControlItem14).EndInit();
            ((ISupportInitialize)this.layoutControlItem15).EndInit();
            ((ISupportInitialize)this.layoutControlItem16).EndInit();
            ((ISupportInitialize)this.layoutControlItem17).EndInit();
            this.wizardPage5.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.txtLayoutName.Properties).EndInit();
            ((ISupportInitialize)this.txtCreator.Properties).EndInit();
            ((ISupportInitialize)this.txtModel.Properties).EndInit();
            ((ISupportInitialize)this.txtManufacturer.Properties).EndInit();
            ((ISupportInitialize)this.spinRowCount.Properties).EndInit();
            ((ISupportInitialize)this.spinColCount.Properties).EndInit();
            ((ISupportInitialize)this.spinStripCount.Properties).EndInit();
            ((ISupportInitialize)this.icbUnitOfMeasure.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.layoutControlItem5).EndInit();
            ((ISupportInitialize)this.layoutControlItem6).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem7).EndInit();
            ((ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((ISupportInitialize)this.layoutControlGroup4).EndInit();
            ((ISupportInitialize)this.layoutControlItem18).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.dxValidationProvider1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
