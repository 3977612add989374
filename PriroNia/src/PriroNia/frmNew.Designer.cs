namespace PriroNia {
    partial class frmNew {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNew));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.wizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.xtraUserControl21 = new PriroNia.XtraUserControl2();
            this.btnBrowse = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblexten = new System.Windows.Forms.Label();
            this.PrecisionTableType = new System.Windows.Forms.Label();
            this.spi1 = new DevExpress.XtraEditors.SpinEdit();
            this.pictureEdit1 = new System.Windows.Forms.PictureBox();
            this.checkSR = new DevExpress.XtraEditors.CheckEdit();
            this.cmbPrecision = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTableType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbLocation = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutBrowse = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutTBLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWatermark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTT = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutPrecision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCheckSR = new DevExpress.XtraLayout.LayoutControlItem();
            this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTableType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutTBLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCheckSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.wizardControl1.Appearance.Options.UseBackColor = true;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPage1,
            this.wizardPage2,
            this.wizardPage3});
            this.wizardControl1.Size = new System.Drawing.Size(515, 349);
            this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Location = new System.Drawing.Point(15, 88);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(485, 164);
            this.wizardPage1.TabIndex = 0;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.layoutControl1);
            this.wizardPage2.DescriptionText = "Select Patch Guide Location";
            this.wizardPage2.DescriptionTextBgImageAlignment = DevExpress.XtraWizard.BgImageAlignment.Fit;
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(483, 163);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.xtraUserControl21);
            this.wizardPage3.DescriptionText = "Add a new patch guide file";
            this.wizardPage3.DescriptionTextBgImageAlignment = DevExpress.XtraWizard.BgImageAlignment.Fit;
            this.wizardPage3.FinishButtonShowing = false;
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(483, 163);
            this.wizardPage3.PageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardPage3_PageChanging);
            this.wizardPage3.PageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardPage3_PageChanged);
            // 
            // xtraUserControl21
            // 
            this.xtraUserControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraUserControl21.Location = new System.Drawing.Point(0, 0);
            this.xtraUserControl21.Name = "xtraUserControl21";
            this.xtraUserControl21.Size = new System.Drawing.Size(483, 163);
            this.xtraUserControl21.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(351, 143);
            this.btnBrowse.MenuManager = this.barManager1;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBrowse.Size = new System.Drawing.Size(111, 20);
            this.btnBrowse.StyleController = this.layoutControl1;
            this.btnBrowse.TabIndex = 23;
            this.btnBrowse.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrowse_ButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnBrowse);
            this.layoutControl1.Controls.Add(this.lblexten);
            this.layoutControl1.Controls.Add(this.PrecisionTableType);
            this.layoutControl1.Controls.Add(this.spi1);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.checkSR);
            this.layoutControl1.Controls.Add(this.cmbPrecision);
            this.layoutControl1.Controls.Add(this.cmbTableType);
            this.layoutControl1.Controls.Add(this.tbLocation);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(483, 163);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblexten
            // 
            this.lblexten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblexten.Location = new System.Drawing.Point(208, 101);
            this.lblexten.Name = "lblexten";
            this.lblexten.Size = new System.Drawing.Size(255, 30);
            this.lblexten.TabIndex = 22;
            this.lblexten.Visible = false;
            // 
            // PrecisionTableType
            // 
            this.PrecisionTableType.AutoSize = true;
            this.PrecisionTableType.Location = new System.Drawing.Point(313, 79);
            this.PrecisionTableType.Name = "PrecisionTableType";
            this.PrecisionTableType.Size = new System.Drawing.Size(150, 13);
            this.PrecisionTableType.TabIndex = 21;
            this.PrecisionTableType.Text = "Decimal places in table values:";
            // 
            // spi1
            // 
            this.spi1.Location = new System.Drawing.Point(207, 75);
            this.spi1.Name = "spi1";
            this.spi1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.spi1.Properties.Appearance.Options.UseBackColor = true;
            this.spi1.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spi1.Size = new System.Drawing.Size(91, 20);
            this.spi1.StyleController = this.layoutControl1;
            this.spi1.TabIndex = 19;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Location = new System.Drawing.Point(10, 15);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(193, 121);
            this.pictureEdit1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureEdit1.TabIndex = 18;
            this.pictureEdit1.TabStop = false;
            // 
            // checkSR
            // 
            this.checkSR.EditValue = true;
            this.checkSR.Location = new System.Drawing.Point(207, 19);
            this.checkSR.Name = "checkSR";
            this.checkSR.Properties.Caption = "Save Revisions:";
            this.checkSR.Size = new System.Drawing.Size(265, 19);
            this.checkSR.StyleController = this.layoutControl1;
            this.checkSR.TabIndex = 17;
            // 
            // cmbPrecision
            // 
            this.cmbPrecision.Location = new System.Drawing.Point(207, 47);
            this.cmbPrecision.Name = "cmbPrecision";
            this.cmbPrecision.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPrecision.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrecision.Properties.Items.AddRange(new object[] {
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000",
            "0.0000000",
            "0.00000000",
            "0.000000000",
            "0.0000000000",
            "0.00000000000",
            "0.000000000000"});
            this.cmbPrecision.Size = new System.Drawing.Size(259, 20);
            this.cmbPrecision.StyleController = this.layoutControl1;
            this.cmbPrecision.TabIndex = 16;
            this.cmbPrecision.Visible = false;
            // 
            // cmbTableType
            // 
            this.cmbTableType.Location = new System.Drawing.Point(207, 99);
            this.cmbTableType.Name = "cmbTableType";
            this.cmbTableType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbTableType.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTableType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTableType.Properties.Items.AddRange(new object[] {
            "Exact Reading",
            "Rounded Reading"});
            this.cmbTableType.Size = new System.Drawing.Size(265, 20);
            this.cmbTableType.StyleController = this.layoutControl1;
            this.cmbTableType.TabIndex = 15;
            this.cmbTableType.SelectedIndexChanged += new System.EventHandler(this.cmbTableType_SelectedIndexChanged);
            // 
            // tbLocation
            // 
            this.tbLocation.EditValue = "Addyour custom patch guide location here.";
            this.tbLocation.Location = new System.Drawing.Point(207, 143);
            this.tbLocation.Name = "tbLocation";
            this.tbLocation.Size = new System.Drawing.Size(137, 20);
            this.tbLocation.StyleController = this.layoutControl1;
            this.tbLocation.TabIndex = 5;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please Enter a Value";
            this.validationProvider.SetValidationRule(this.tbLocation, conditionValidationRule1);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutBrowse,
            this.LayoutTBLocation,
            this.layoutWatermark,
            this.layoutPT,
            this.layoutTT,
            this.LayoutPrecision,
            this.layoutCheckSR});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(483, 163);
            this.Root.TextVisible = false;
            // 
            // layoutBrowse
            // 
            this.layoutBrowse.Control = this.btnBrowse;
            this.layoutBrowse.CustomizationFormText = "layoutBrowse";
            this.layoutBrowse.Location = new System.Drawing.Point(339, 131);
            this.layoutBrowse.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutBrowse.MinSize = new System.Drawing.Size(115, 24);
            this.layoutBrowse.Name = "layoutBrowse";
            this.layoutBrowse.Size = new System.Drawing.Size(115, 24);
            this.layoutBrowse.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBrowse.Text = "layoutBrowse";
            this.layoutBrowse.TextSize = new System.Drawing.Size(0, 0);
            this.layoutBrowse.TextVisible = false;
            // 
            // LayoutTBLocation
            // 
            this.LayoutTBLocation.AllowHotTrack = false;
            this.LayoutTBLocation.Control = this.tbLocation;
            this.LayoutTBLocation.CustomizationFormText = "Patch Guide Location";
            this.LayoutTBLocation.Location = new System.Drawing.Point(193, 131);
            this.LayoutTBLocation.Name = "LayoutTBLocation";
            this.LayoutTBLocation.Size = new System.Drawing.Size(143, 24);
            this.LayoutTBLocation.Text = "Patch Guide Location:";
            this.LayoutTBLocation.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutWatermark
            // 
            this.layoutWatermark.AllowHotTrack = false;
            this.layoutWatermark.Control = this.lblexten;
            this.layoutWatermark.CustomizationFormText = "layoutControlItem1";
            this.layoutWatermark.Location = new System.Drawing.Point(193, 84);
            this.layoutWatermark.Name = "layoutWatermark";
            this.layoutWatermark.Size = new System.Drawing.Size(261, 36);
            this.layoutWatermark.Text = "layoutControlItem1";
            this.layoutWatermark.TextSize = new System.Drawing.Size(0, 0);
            this.layoutWatermark.TextVisible = false;
            this.layoutWatermark.Visible = false;
            // 
            // layoutPT
            // 
            this.layoutPT.Control = this.PrecisionTableType;
            this.layoutPT.CustomizationFormText = "layoutPT";
            this.layoutPT.Location = new System.Drawing.Point(281, 60);
            this.layoutPT.MaxSize = new System.Drawing.Size(176, 19);
            this.layoutPT.MinSize = new System.Drawing.Size(176, 19);
            this.layoutPT.Name = "layoutPT";
            this.layoutPT.Size = new System.Drawing.Size(176, 24);
            this.layoutPT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPT.Text = "layoutPT";
            this.layoutPT.TextSize = new System.Drawing.Size(0, 0);
            this.layoutPT.TextVisible = false;
            // 
            // layoutTT
            // 
            this.layoutTT.AllowHotTrack = false;
            this.layoutTT.Control = this.cmbTableType;
            this.layoutTT.CustomizationFormText = "Table Type:";
            this.layoutTT.Location = new System.Drawing.Point(193, 80);
            this.layoutTT.Name = "layoutTT";
            this.layoutTT.Size = new System.Drawing.Size(268, 51);
            this.layoutTT.Text = "Table Type:";
            this.layoutTT.TextSize = new System.Drawing.Size(133, 13);
            // 
            // LayoutPrecision
            // 
            this.LayoutPrecision.Control = this.cmbPrecision;
            this.LayoutPrecision.Location = new System.Drawing.Point(193, 32);
            this.LayoutPrecision.Name = "LayoutPrecision";
            this.LayoutPrecision.Size = new System.Drawing.Size(262, 48);
            this.LayoutPrecision.Text = "Table Precision:";
            this.LayoutPrecision.TextSize = new System.Drawing.Size(133, 13);
            this.LayoutPrecision.Visible = false;
            // 
            // layoutCheckSR
            // 
            this.layoutCheckSR.AllowDrawHotTrackFocusedStyle = DevExpress.Utils.DefaultBoolean.True;
            this.layoutCheckSR.Control = this.checkSR;
            this.layoutCheckSR.CustomizationFormText = "layoutCheckSR";
            this.layoutCheckSR.Location = new System.Drawing.Point(193, 0);
            this.layoutCheckSR.Name = "layoutCheckSR";
            this.layoutCheckSR.Size = new System.Drawing.Size(270, 32);
            this.layoutCheckSR.Text = "layoutCheckSR";
            this.layoutCheckSR.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCheckSR.TextVisible = false;
            // 
            // validationProvider
            // 
            this.validationProvider.ErrorMode = DevExpress.XtraEditors.DXErrorProvider.ErrorMode.OnValidation;
            this.validationProvider.IconAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.validationProvider.ValidateHiddenControls = false;
            this.validationProvider.ValidationFailed += new DevExpress.XtraEditors.DXErrorProvider.ValidationFailedEventHandler(this.validationProvider_ValidationFailed);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // frmNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 349);
            this.Controls.Add(this.wizardControl1);
            this.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.Name = "frmNew";
            this.Text = "Patch Guide";
            this.Load += new System.EventHandler(this.frmNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spi1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTableType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutTBLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCheckSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WelcomeWizardPage wizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private DevExpress.XtraWizard.WizardPage wizardPage3;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        internal DevExpress.XtraEditors.TextEdit tbLocation;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutTBLocation;
        internal DevExpress.XtraEditors.ButtonEdit btnBrowse;
        internal DevExpress.XtraLayout.LayoutControlItem layoutBrowse;
        internal DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
        internal DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTableType;
        private DevExpress.XtraLayout.LayoutControlItem layoutTT;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrecision;
        private DevExpress.XtraLayout.LayoutControlItem LayoutPrecision;
        internal DevExpress.XtraEditors.CheckEdit checkSR;
        private DevExpress.XtraLayout.LayoutControlItem layoutCheckSR;
        private System.Windows.Forms.PictureBox pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutWatermark;
        private DevExpress.XtraEditors.SpinEdit spi1;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT;
        private System.Windows.Forms.Label PrecisionTableType;
        private System.Windows.Forms.Label lblexten;
        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraBars.BarManager barManager1;
        private PriroNia.XtraUserControl2 xtraUserControl21;
    }
}
