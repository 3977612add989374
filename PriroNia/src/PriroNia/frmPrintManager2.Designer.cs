using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace PriroNia
{
    public partial class frmPrintManager2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-generated layout; field names differ from control Name strings and captions, so
        /// match by field.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintManager2));
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.CenterButton = new DevExpress.XtraEditors.CheckButton();
            this.dpiSpin = new DevExpress.XtraEditors.SpinEdit();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.printAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.customSizeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoSizeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.closeButton = new DevExpress.XtraEditors.SimpleButton();
            this.duplexCheck = new DevExpress.XtraEditors.CheckEdit();
            this.blackWhiteCheck = new DevExpress.XtraEditors.CheckEdit();
            this.landscapeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.portraitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.previewCheck = new DevExpress.XtraEditors.CheckEdit();
            this.autoRotateCheck = new DevExpress.XtraEditors.CheckEdit();
            this.ScaleToFitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.PagesAcrossSpin = new DevExpress.XtraEditors.SpinEdit();
            this.PagesDownSpin = new DevExpress.XtraEditors.SpinEdit();
            this.heightEdit = new DevExpress.XtraEditors.SpinEdit();
            this.centerOnPageCheck = new DevExpress.XtraEditors.CheckEdit();
            this.paperComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.InchesUnitCheck = new DevExpress.XtraEditors.CheckEdit();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.leftMarginSpin = new DevExpress.XtraEditors.SpinEdit();
            this.OffsetXSpin = new DevExpress.XtraEditors.SpinEdit();
            this.OffsetYSpin = new DevExpress.XtraEditors.SpinEdit();
            this.millimetersCheck = new DevExpress.XtraEditors.CheckEdit();
            this.MarginSpin = new DevExpress.XtraEditors.SpinEdit();
            this.GapSpin = new DevExpress.XtraEditors.SpinEdit();
            this.previewBox = new System.Windows.Forms.PictureBox();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dimensionsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.previewSplitter = new DevExpress.XtraLayout.SplitterItem();
            this.printOptionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.copiesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacingItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.paperGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.manualScaleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.leftMarginItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.centerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.topMarginItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.infoLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.buttonGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.paperSizeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printBorderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printGridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.heightUnitLabelItem = new DevExpress.XtraLayout.SimpleLabelItem();
            this.bottomSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.refreshItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.rightSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.blackWhiteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printerNameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dpiSpinItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.browseItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.previewItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.printAllItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.actionGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cancelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.closeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zoomItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dpiItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.spacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.mainTabs = new DevExpress.XtraLayout.TabbedControlGroup();
            this.marginsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.marginTopItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginBottomItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginLeftItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginRightItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginSpacingItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginCopiesItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginPreviewItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.marginSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            this.marginExtraItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tailSpacer = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabSpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ExtendCheck = new DevExpress.XtraEditors.CheckEdit();
            this.printTabItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.AutoSizeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.optionsTabItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.optionsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayerVisibleCheck = new DevExpress.XtraEditors.CheckEdit();
            this.centerHorizontalItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ShearLinesCheck = new DevExpress.XtraEditors.CheckEdit();
            this.centerVerticalItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpiSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customSizeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSizeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplexCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackWhiteCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.landscapeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portraitCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRotateCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleToFitCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesAcrossSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesDownSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerOnPageCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InchesUnitCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetXSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetYSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.millimetersCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarginSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GapSpin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimensionsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printOptionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copiesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacingItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualScaleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topMarginItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperSizeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBorderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUnitLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackWhiteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerNameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiSpinItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printAllItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTopItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottomItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeftItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRightItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginSpacingItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginCopiesItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginPreviewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginExtraItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tailSpacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSpacerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtendCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTabItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoSizeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTabItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayerVisibleCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerHorizontalItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShearLinesCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerVerticalItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.ShearLinesCheck);
            this.layoutControl.Controls.Add(this.LayerVisibleCheck);
            this.layoutControl.Controls.Add(this.AutoSizeCheck);
            this.layoutControl.Controls.Add(this.ExtendCheck);
            this.layoutControl.Controls.Add(this.refreshButton);
            this.layoutControl.Controls.Add(this.CenterButton);
            this.layoutControl.Controls.Add(this.dpiSpin);
            this.layoutControl.Controls.Add(this.saveButton);
            this.layoutControl.Controls.Add(this.browseButton);
            this.layoutControl.Controls.Add(this.cancelButton);
            this.layoutControl.Controls.Add(this.printAllButton);
            this.layoutControl.Controls.Add(this.cancelButton2);
            this.layoutControl.Controls.Add(this.customSizeCheck);
            this.layoutControl.Controls.Add(this.autoSizeCheck);
            this.layoutControl.Controls.Add(this.closeButton);
            this.layoutControl.Controls.Add(this.duplexCheck);
            this.layoutControl.Controls.Add(this.blackWhiteCheck);
            this.layoutControl.Controls.Add(this.landscapeCheck);
            this.layoutControl.Controls.Add(this.portraitCheck);
            this.layoutControl.Controls.Add(this.previewCheck);
            this.layoutControl.Controls.Add(this.autoRotateCheck);
            this.layoutControl.Controls.Add(this.ScaleToFitCheck);
            this.layoutControl.Controls.Add(this.PagesAcrossSpin);
            this.layoutControl.Controls.Add(this.PagesDownSpin);
            this.layoutControl.Controls.Add(this.heightEdit);
            this.layoutControl.Controls.Add(this.centerOnPageCheck);
            this.layoutControl.Controls.Add(this.paperComboBox);
            this.layoutControl.Controls.Add(this.InchesUnitCheck);
            this.layoutControl.Controls.Add(this.printButton);
            this.layoutControl.Controls.Add(this.leftMarginSpin);
            this.layoutControl.Controls.Add(this.OffsetXSpin);
            this.layoutControl.Controls.Add(this.OffsetYSpin);
            this.layoutControl.Controls.Add(this.millimetersCheck);
            this.layoutControl.Controls.Add(this.MarginSpin);
            this.layoutControl.Controls.Add(this.GapSpin);
            this.layoutControl.Controls.Add(this.previewBox);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl1";
            this.layoutControl.Root = this.rootGroup;
            this.layoutControl.Size = new System.Drawing.Size(936, 583);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // ShearLinesCheck
            // 
            this.ShearLinesCheck.Location = new System.Drawing.Point(666, 205);
            this.ShearLinesCheck.Name = "ceHideShearMarks";
            this.ShearLinesCheck.Properties.Caption = "Hide Shear Marks";
            this.ShearLinesCheck.Size = new System.Drawing.Size(241, 19);
            this.ShearLinesCheck.StyleController = this.layoutControl;
            this.ShearLinesCheck.TabIndex = 40;
            this.ShearLinesCheck.CheckedChanged += new System.EventHandler(this.OnShearLinesChanged);
            // 
            // LayerVisibleCheck
            // 
            this.LayerVisibleCheck.Location = new System.Drawing.Point(666, 182);
            this.LayerVisibleCheck.Name = "ceStripsOnly";
            this.LayerVisibleCheck.Properties.Caption = "Show Only Designation Strips";
            this.LayerVisibleCheck.Size = new System.Drawing.Size(241, 19);
            this.LayerVisibleCheck.StyleController = this.layoutControl;
            this.LayerVisibleCheck.TabIndex = 39;
            this.LayerVisibleCheck.CheckedChanged += new System.EventHandler(this.OnLayerVisibleChanged);
            // 
            // AutoSizeCheck
            // 
            this.AutoSizeCheck.EditValue = true;
            this.AutoSizeCheck.Location = new System.Drawing.Point(788, 147);
            this.AutoSizeCheck.Name = "optOneToOne";
            this.AutoSizeCheck.Properties.Caption = "1:1";
            this.AutoSizeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.AutoSizeCheck.Properties.RadioGroupIndex = 1000;
            this.AutoSizeCheck.Size = new System.Drawing.Size(107, 19);
            this.AutoSizeCheck.StyleController = this.layoutControl;
            this.AutoSizeCheck.TabIndex = 38;
            this.AutoSizeCheck.CheckedChanged += new System.EventHandler(this.OnAutoSizeChanged);
            // 
            // ExtendCheck
            // 
            this.ExtendCheck.Location = new System.Drawing.Point(678, 147);
            this.ExtendCheck.Name = "optFit";
            this.ExtendCheck.Properties.Caption = "Fit";
            this.ExtendCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ExtendCheck.Properties.RadioGroupIndex = 1000;
            this.ExtendCheck.Size = new System.Drawing.Size(106, 19);
            this.ExtendCheck.StyleController = this.layoutControl;
            this.ExtendCheck.TabIndex = 37;
            this.ExtendCheck.CheckedChanged += new System.EventHandler(this.OnExtendChecked);
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(875, 397);
            this.refreshButton.Name = "butOneToOne";
            this.refreshButton.Size = new System.Drawing.Size(32, 22);
            this.refreshButton.StyleController = this.layoutControl;
            this.refreshButton.TabIndex = 36;
            this.refreshButton.Text = "1:1";
            this.refreshButton.Click += new System.EventHandler(this.ResetScaleControls);
            // 
            // CenterButton
            // 
            this.CenterButton.Location = new System.Drawing.Point(661, 117);
            this.CenterButton.Name = "cbCenter";
            this.CenterButton.Size = new System.Drawing.Size(176, 22);
            this.CenterButton.StyleController = this.layoutControl;
            this.CenterButton.TabIndex = 35;
            this.CenterButton.Text = "Center";
            this.CenterButton.CheckedChanged += new System.EventHandler(this.RefreshCenterControls);
            this.CenterButton.Click += new System.EventHandler(this.OnIdleEvent);
            // 
            // dpiSpin
            // 
            this.dpiSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dpiSpin.Location = new System.Drawing.Point(857, 243);
            this.dpiSpin.Name = "spinCopies";
            this.dpiSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dpiSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.dpiSpin.Size = new System.Drawing.Size(50, 20);
            this.dpiSpin.StyleController = this.layoutControl;
            this.dpiSpin.TabIndex = 34;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(854, 295);
            this.saveButton.Name = "butPick";
            this.saveButton.Size = new System.Drawing.Size(53, 22);
            this.saveButton.StyleController = this.layoutControl;
            this.saveButton.TabIndex = 33;
            this.saveButton.Text = "Pick >>";
            this.saveButton.Click += new System.EventHandler(this.OnIgnoreClick);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(880, 549);
            this.browseButton.Name = "butCancel";
            this.browseButton.Size = new System.Drawing.Size(44, 22);
            this.browseButton.StyleController = this.layoutControl;
            this.browseButton.TabIndex = 32;
            this.browseButton.Text = "Cancel";
            this.browseButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(797, 549);
            this.cancelButton.Name = "butSelect";
            this.cancelButton.Size = new System.Drawing.Size(79, 22);
            this.cancelButton.StyleController = this.layoutControl;
            this.cancelButton.TabIndex = 31;
            this.cancelButton.Text = "Select Printer";
            this.cancelButton.Click += new System.EventHandler(this.OnShowPrinterInfoClick);
            // 
            // printAllButton
            // 
            this.printAllButton.Location = new System.Drawing.Point(728, 549);
            this.printAllButton.Name = "butPrint";
            this.printAllButton.Size = new System.Drawing.Size(65, 22);
            this.printAllButton.StyleController = this.layoutControl;
            this.printAllButton.TabIndex = 30;
            this.printAllButton.Text = "Print";
            this.printAllButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // cancelButton2
            // 
            this.cancelButton2.Location = new System.Drawing.Point(607, 549);
            this.cancelButton2.Name = "butUpdate";
            this.cancelButton2.Size = new System.Drawing.Size(117, 22);
            this.cancelButton2.StyleController = this.layoutControl;
            this.cancelButton2.TabIndex = 29;
            this.cancelButton2.Text = "Update Preview";
            this.cancelButton2.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // customSizeCheck
            // 
            this.customSizeCheck.Location = new System.Drawing.Point(772, 295);
            this.customSizeCheck.Name = "ceWindow";
            this.customSizeCheck.Properties.Caption = "Window";
            this.customSizeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.customSizeCheck.Properties.RadioGroupIndex = 2;
            this.customSizeCheck.Size = new System.Drawing.Size(78, 19);
            this.customSizeCheck.StyleController = this.layoutControl;
            this.customSizeCheck.TabIndex = 28;
            this.customSizeCheck.TabStop = false;
            this.customSizeCheck.CheckedChanged += new System.EventHandler(this.OnCustomSizeChanged);
            // 
            // autoSizeCheck
            // 
            this.autoSizeCheck.EditValue = true;
            this.autoSizeCheck.Location = new System.Drawing.Point(666, 295);
            this.autoSizeCheck.Name = "ceExtents";
            this.autoSizeCheck.Properties.Caption = "All";
            this.autoSizeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.autoSizeCheck.Properties.RadioGroupIndex = 2;
            this.autoSizeCheck.Size = new System.Drawing.Size(102, 19);
            this.autoSizeCheck.StyleController = this.layoutControl;
            this.autoSizeCheck.TabIndex = 27;
            this.autoSizeCheck.CheckedChanged += new System.EventHandler(this.OnPrintAreaChanged);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(809, 217);
            this.closeButton.Name = "butPenAss";
            this.closeButton.Size = new System.Drawing.Size(98, 22);
            this.closeButton.StyleController = this.layoutControl;
            this.closeButton.TabIndex = 26;
            this.closeButton.Text = "Pen Assignment";
            this.closeButton.Click += new System.EventHandler(this.OnApplyClicked);
            // 
            // duplexCheck
            // 
            this.duplexCheck.Location = new System.Drawing.Point(666, 243);
            this.duplexCheck.Name = "ceBMP";
            this.duplexCheck.Properties.Caption = "Out as Bitmap";
            this.duplexCheck.Size = new System.Drawing.Size(132, 19);
            this.duplexCheck.StyleController = this.layoutControl;
            this.duplexCheck.TabIndex = 25;
            this.duplexCheck.CheckedChanged += new System.EventHandler(this.OnReverseChanged);
            // 
            // blackWhiteCheck
            // 
            this.blackWhiteCheck.Location = new System.Drawing.Point(666, 217);
            this.blackWhiteCheck.Name = "ceBW";
            this.blackWhiteCheck.Properties.Caption = "Black and White";
            this.blackWhiteCheck.Size = new System.Drawing.Size(139, 19);
            this.blackWhiteCheck.StyleController = this.layoutControl;
            this.blackWhiteCheck.TabIndex = 24;
            this.blackWhiteCheck.CheckedChanged += new System.EventHandler(this.OnBlackWhiteChanged);
            // 
            // landscapeCheck
            // 
            this.landscapeCheck.EditValue = true;
            this.landscapeCheck.Location = new System.Drawing.Point(815, 166);
            this.landscapeCheck.Name = "ceLandscape";
            this.landscapeCheck.Properties.Caption = "Landscape";
            this.landscapeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.landscapeCheck.Properties.RadioGroupIndex = 1;
            this.landscapeCheck.Size = new System.Drawing.Size(92, 19);
            this.landscapeCheck.StyleController = this.layoutControl;
            this.landscapeCheck.TabIndex = 23;
            this.landscapeCheck.CheckedChanged += new System.EventHandler(this.OnOrientationChanged);
            // 
            // portraitCheck
            // 
            this.portraitCheck.Location = new System.Drawing.Point(666, 166);
            this.portraitCheck.Name = "cePortrait";
            this.portraitCheck.Properties.Caption = "Portrait";
            this.portraitCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.portraitCheck.Properties.RadioGroupIndex = 1;
            this.portraitCheck.Size = new System.Drawing.Size(145, 19);
            this.portraitCheck.StyleController = this.layoutControl;
            this.portraitCheck.TabIndex = 22;
            this.portraitCheck.TabStop = false;
            // 
            // previewCheck
            // 
            this.previewCheck.Location = new System.Drawing.Point(96, 549);
            this.previewCheck.Name = "cePartial";
            this.previewCheck.Properties.Caption = "Partial Preview";
            this.previewCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.previewCheck.Properties.RadioGroupIndex = 3;
            this.previewCheck.Size = new System.Drawing.Size(128, 19);
            this.previewCheck.StyleController = this.layoutControl;
            this.previewCheck.TabIndex = 21;
            this.previewCheck.TabStop = false;
            // 
            // autoRotateCheck
            // 
            this.autoRotateCheck.Location = new System.Drawing.Point(12, 549);
            this.autoRotateCheck.Name = "ceFull";
            this.autoRotateCheck.Properties.Caption = "Full Preview";
            this.autoRotateCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.autoRotateCheck.Properties.RadioGroupIndex = 3;
            this.autoRotateCheck.Size = new System.Drawing.Size(80, 19);
            this.autoRotateCheck.StyleController = this.layoutControl;
            this.autoRotateCheck.TabIndex = 20;
            this.autoRotateCheck.TabStop = false;
            this.autoRotateCheck.CheckedChanged += new System.EventHandler(this.OnFullPageChanged);
            // 
            // ScaleToFitCheck
            // 
            this.ScaleToFitCheck.Location = new System.Drawing.Point(666, 397);
            this.ScaleToFitCheck.Name = "ceScaleToFit";
            this.ScaleToFitCheck.Properties.Caption = "Scale to Fit";
            this.ScaleToFitCheck.Size = new System.Drawing.Size(161, 19);
            this.ScaleToFitCheck.StyleController = this.layoutControl;
            this.ScaleToFitCheck.TabIndex = 19;
            this.ScaleToFitCheck.CheckedChanged += new System.EventHandler(this.OnScaleToFitCheckChanged);
            // 
            // PagesAcrossSpin
            // 
            this.PagesAcrossSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PagesAcrossSpin.Location = new System.Drawing.Point(735, 373);
            this.PagesAcrossSpin.Name = "spinDU";
            this.PagesAcrossSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PagesAcrossSpin.Properties.MaxValue = new decimal(new int[] {
            650000,
            0,
            0,
            0});
            this.PagesAcrossSpin.Size = new System.Drawing.Size(136, 20);
            this.PagesAcrossSpin.StyleController = this.layoutControl;
            this.PagesAcrossSpin.TabIndex = 18;
            // 
            // PagesDownSpin
            // 
            this.PagesDownSpin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PagesDownSpin.Location = new System.Drawing.Point(735, 349);
            this.PagesDownSpin.Name = "spinPU";
            this.PagesDownSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PagesDownSpin.Properties.MaxValue = new decimal(new int[] {
            650000,
            0,
            0,
            0});
            this.PagesDownSpin.Size = new System.Drawing.Size(136, 20);
            this.PagesDownSpin.StyleController = this.layoutControl;
            this.PagesDownSpin.TabIndex = 17;
            // 
            // heightEdit
            // 
            this.heightEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.heightEdit.Location = new System.Drawing.Point(821, 93);
            this.heightEdit.Name = "spinY";
            this.heightEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.heightEdit.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.heightEdit.Size = new System.Drawing.Size(50, 20);
            this.heightEdit.StyleController = this.layoutControl;
            this.heightEdit.TabIndex = 16;
            this.heightEdit.EditValueChanged += new System.EventHandler(this.OnNoOpClick);
            this.heightEdit.TextChanged += new System.EventHandler(this.UpdateHeightEdit);
            // 
            // centerOnPageCheck
            // 
            this.centerOnPageCheck.Location = new System.Drawing.Point(666, 93);
            this.centerOnPageCheck.Name = "ceCustomSize";
            this.centerOnPageCheck.Properties.Caption = "Custom Size";
            this.centerOnPageCheck.Size = new System.Drawing.Size(80, 19);
            this.centerOnPageCheck.StyleController = this.layoutControl;
            this.centerOnPageCheck.TabIndex = 14;
            this.centerOnPageCheck.CheckedChanged += new System.EventHandler(this.UpdateEnabledState);
            // 
            // paperComboBox
            // 
            this.paperComboBox.Location = new System.Drawing.Point(699, 69);
            this.paperComboBox.Name = "cboPaper";
            this.paperComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.paperComboBox.Size = new System.Drawing.Size(208, 20);
            this.paperComboBox.StyleController = this.layoutControl;
            this.paperComboBox.TabIndex = 13;
            this.paperComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdatePaperFields);
            // 
            // InchesUnitCheck
            // 
            this.InchesUnitCheck.EditValue = true;
            this.InchesUnitCheck.Location = new System.Drawing.Point(834, 46);
            this.InchesUnitCheck.Name = "ceInches";
            this.InchesUnitCheck.Properties.Caption = "Inches";
            this.InchesUnitCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.InchesUnitCheck.Properties.RadioGroupIndex = 0;
            this.InchesUnitCheck.Size = new System.Drawing.Size(68, 19);
            this.InchesUnitCheck.StyleController = this.layoutControl;
            this.InchesUnitCheck.TabIndex = 12;
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(841, 117);
            this.printButton.Name = "butUpsideDown";
            this.printButton.Size = new System.Drawing.Size(71, 22);
            this.printButton.StyleController = this.layoutControl;
            this.printButton.TabIndex = 10;
            this.printButton.Text = "Upside Down";
            this.printButton.Click += new System.EventHandler(this.OnUpsideDownClicked);
            // 
            // leftMarginSpin
            // 
            this.leftMarginSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.leftMarginSpin.Location = new System.Drawing.Point(750, 93);
            this.leftMarginSpin.Name = "spinX";
            this.leftMarginSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.leftMarginSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.leftMarginSpin.Size = new System.Drawing.Size(50, 20);
            this.leftMarginSpin.StyleController = this.layoutControl;
            this.leftMarginSpin.TabIndex = 15;
            this.leftMarginSpin.TextChanged += new System.EventHandler(this.UpdateWidthEdit);
            // 
            // OffsetXSpin
            // 
            this.OffsetXSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OffsetXSpin.Location = new System.Drawing.Point(862, 93);
            this.OffsetXSpin.Name = "spinRight";
            this.OffsetXSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OffsetXSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.OffsetXSpin.Size = new System.Drawing.Size(50, 20);
            this.OffsetXSpin.StyleController = this.layoutControl;
            this.OffsetXSpin.TabIndex = 8;
            // 
            // OffsetYSpin
            // 
            this.OffsetYSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OffsetYSpin.Location = new System.Drawing.Point(716, 93);
            this.OffsetYSpin.Name = "spinLeft";
            this.OffsetYSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OffsetYSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.OffsetYSpin.Size = new System.Drawing.Size(87, 20);
            this.OffsetYSpin.StyleController = this.layoutControl;
            this.OffsetYSpin.TabIndex = 7;
            // 
            // millimetersCheck
            // 
            this.millimetersCheck.Location = new System.Drawing.Point(661, 46);
            this.millimetersCheck.Name = "ceMM";
            this.millimetersCheck.Properties.Caption = "MM";
            this.millimetersCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.millimetersCheck.Properties.RadioGroupIndex = 0;
            this.millimetersCheck.Size = new System.Drawing.Size(169, 19);
            this.millimetersCheck.StyleController = this.layoutControl;
            this.millimetersCheck.TabIndex = 11;
            this.millimetersCheck.TabStop = false;
            this.millimetersCheck.CheckedChanged += new System.EventHandler(this.OnPlotUnitsChanged);
            // 
            // MarginSpin
            // 
            this.MarginSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MarginSpin.Location = new System.Drawing.Point(862, 69);
            this.MarginSpin.Name = "spinBottom";
            this.MarginSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.MarginSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.MarginSpin.Size = new System.Drawing.Size(50, 20);
            this.MarginSpin.StyleController = this.layoutControl;
            this.MarginSpin.TabIndex = 6;
            // 
            // GapSpin
            // 
            this.GapSpin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GapSpin.Location = new System.Drawing.Point(716, 69);
            this.GapSpin.Name = "spinTop";
            this.GapSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.GapSpin.Properties.MaxValue = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.GapSpin.Size = new System.Drawing.Size(87, 20);
            this.GapSpin.StyleController = this.layoutControl;
            this.GapSpin.TabIndex = 5;
            // 
            // previewBox
            // 
            this.previewBox.Location = new System.Drawing.Point(12, 30);
            this.previewBox.Name = "picPreview";
            this.previewBox.Size = new System.Drawing.Size(628, 515);
            this.previewBox.TabIndex = 4;
            this.previewBox.TabStop = false;
            this.previewBox.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPreviewPaint);
            // 
            // rootGroup
            // 
            this.rootGroup.CustomizationFormText = "layoutControlGroup1";
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dimensionsItem,
            this.previewSplitter,
            this.saveItem,
            this.browseItem,
            this.previewItem,
            this.printAllItem,
            this.dpiItem,
            this.toggleItem,
            this.spacerItem,
            this.mainTabs});
            this.rootGroup.Location = new System.Drawing.Point(0, 0);
            this.rootGroup.Name = "Root";
            this.rootGroup.Size = new System.Drawing.Size(936, 583);
            this.rootGroup.TextVisible = false;
            // 
            // dimensionsItem
            // 
            this.dimensionsItem.Control = this.previewBox;
            this.dimensionsItem.CustomizationFormText = "Preview";
            this.dimensionsItem.Location = new System.Drawing.Point(0, 0);
            this.dimensionsItem.Name = "itemForPreview";
            this.dimensionsItem.Size = new System.Drawing.Size(632, 537);
            this.dimensionsItem.Text = "Preview";
            this.dimensionsItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.dimensionsItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.dimensionsItem.TextSize = new System.Drawing.Size(38, 13);
            this.dimensionsItem.TextToControlDistance = 5;
            // 
            // previewSplitter
            // 
            this.previewSplitter.AllowHotTrack = true;
            this.previewSplitter.CustomizationFormText = "splitterItem1";
            this.previewSplitter.Location = new System.Drawing.Point(632, 0);
            this.previewSplitter.Name = "splitterItem1";
            this.previewSplitter.Size = new System.Drawing.Size(5, 537);
            // 
            // saveItem
            // 
            this.saveItem.Control = this.cancelButton2;
            this.saveItem.CustomizationFormText = "layoutControlItem26";
            this.saveItem.Location = new System.Drawing.Point(595, 537);
            this.saveItem.Name = "layoutControlItem26";
            this.saveItem.Size = new System.Drawing.Size(121, 26);
            this.saveItem.TextSize = new System.Drawing.Size(0, 0);
            this.saveItem.TextVisible = false;
            // 
            // browseItem
            // 
            this.browseItem.Control = this.printAllButton;
            this.browseItem.CustomizationFormText = "layoutControlItem27";
            this.browseItem.Location = new System.Drawing.Point(716, 537);
            this.browseItem.Name = "layoutControlItem27";
            this.browseItem.Size = new System.Drawing.Size(69, 26);
            this.browseItem.TextSize = new System.Drawing.Size(0, 0);
            this.browseItem.TextVisible = false;
            // 
            // previewItem
            // 
            this.previewItem.Control = this.cancelButton;
            this.previewItem.CustomizationFormText = "layoutControlItem28";
            this.previewItem.Location = new System.Drawing.Point(785, 537);
            this.previewItem.Name = "layoutControlItem28";
            this.previewItem.Size = new System.Drawing.Size(83, 26);
            this.previewItem.TextSize = new System.Drawing.Size(0, 0);
            this.previewItem.TextVisible = false;
            // 
            // printAllItem
            // 
            this.printAllItem.Control = this.browseButton;
            this.printAllItem.CustomizationFormText = "layoutControlItem29";
            this.printAllItem.Location = new System.Drawing.Point(868, 537);
            this.printAllItem.Name = "layoutControlItem29";
            this.printAllItem.Size = new System.Drawing.Size(48, 26);
            this.printAllItem.TextSize = new System.Drawing.Size(0, 0);
            this.printAllItem.TextVisible = false;
            // 
            // dpiItem
            // 
            this.dpiItem.Control = this.previewCheck;
            this.dpiItem.CustomizationFormText = "layoutControlItem17";
            this.dpiItem.Location = new System.Drawing.Point(84, 537);
            this.dpiItem.Name = "layoutControlItem17";
            this.dpiItem.Size = new System.Drawing.Size(132, 26);
            this.dpiItem.TextSize = new System.Drawing.Size(0, 0);
            this.dpiItem.TextVisible = false;
            // 
            // toggleItem
            // 
            this.toggleItem.Control = this.autoRotateCheck;
            this.toggleItem.CustomizationFormText = "layoutControlItem18";
            this.toggleItem.Location = new System.Drawing.Point(0, 537);
            this.toggleItem.MaxSize = new System.Drawing.Size(84, 23);
            this.toggleItem.MinSize = new System.Drawing.Size(84, 23);
            this.toggleItem.Name = "layoutControlItem18";
            this.toggleItem.Size = new System.Drawing.Size(84, 26);
            this.toggleItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.toggleItem.TextSize = new System.Drawing.Size(0, 0);
            this.toggleItem.TextVisible = false;
            // 
            // spacerItem
            // 
            this.spacerItem.AllowHotTrack = false;
            this.spacerItem.CustomizationFormText = "emptySpaceItem3";
            this.spacerItem.Location = new System.Drawing.Point(216, 537);
            this.spacerItem.Name = "emptySpaceItem3";
            this.spacerItem.Size = new System.Drawing.Size(379, 26);
            this.spacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // mainTabs
            // 
            this.mainTabs.Location = new System.Drawing.Point(637, 0);
            this.mainTabs.Name = "theTabs";
            this.mainTabs.SelectedTabPage = this.layoutGroup2;
            this.mainTabs.SelectedTabPageIndex = 0;
            this.mainTabs.Size = new System.Drawing.Size(279, 537);
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroup2,
            this.marginsGroup});
            // 
            // layoutGroup2
            // 
            this.layoutGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.paperGroup});
            this.layoutGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutGroup2.Name = "groupBasic";
            this.layoutGroup2.Size = new System.Drawing.Size(255, 491);
            this.layoutGroup2.Text = "Basic";
            // 
            // paperGroup
            // 
            this.paperGroup.CustomizationFormText = "Paper Size";
            this.paperGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.manualScaleItem,
            this.leftMarginItem,
            this.centerItem,
            this.topMarginItem,
            this.infoLabelItem,
            this.tabSpacerItem,
            this.optionsGroup,
            this.centerHorizontalItem,
            this.centerVerticalItem});
            this.paperGroup.Location = new System.Drawing.Point(0, 0);
            this.paperGroup.Name = "layoutControlGroup5";
            this.paperGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.paperGroup.Size = new System.Drawing.Size(255, 491);
            this.paperGroup.Text = "Paper Size";
            // 
            // manualScaleItem
            // 
            this.manualScaleItem.Control = this.paperComboBox;
            this.manualScaleItem.CustomizationFormText = "Paper";
            this.manualScaleItem.Location = new System.Drawing.Point(0, 0);
            this.manualScaleItem.Name = "layoutControlItem10";
            this.manualScaleItem.Size = new System.Drawing.Size(245, 24);
            this.manualScaleItem.Text = "Paper";
            this.manualScaleItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.manualScaleItem.TextSize = new System.Drawing.Size(28, 13);
            this.manualScaleItem.TextToControlDistance = 5;
            // 
            // leftMarginItem
            // 
            this.leftMarginItem.Control = this.leftMarginSpin;
            this.leftMarginItem.CustomizationFormText = "layoutControlItem12";
            this.leftMarginItem.Location = new System.Drawing.Point(84, 24);
            this.leftMarginItem.Name = "layoutControlItem12";
            this.leftMarginItem.Size = new System.Drawing.Size(54, 24);
            this.leftMarginItem.TextSize = new System.Drawing.Size(0, 0);
            this.leftMarginItem.TextVisible = false;
            // 
            // centerItem
            // 
            this.centerItem.Control = this.heightEdit;
            this.centerItem.CustomizationFormText = "By";
            this.centerItem.Location = new System.Drawing.Point(138, 24);
            this.centerItem.Name = "layoutControlItem13";
            this.centerItem.Size = new System.Drawing.Size(71, 24);
            this.centerItem.Text = "By";
            this.centerItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.centerItem.TextSize = new System.Drawing.Size(12, 13);
            this.centerItem.TextToControlDistance = 5;
            // 
            // topMarginItem
            // 
            this.topMarginItem.Control = this.centerOnPageCheck;
            this.topMarginItem.CustomizationFormText = "layoutControlItem11";
            this.topMarginItem.Location = new System.Drawing.Point(0, 24);
            this.topMarginItem.Name = "layoutControlItem11";
            this.topMarginItem.Size = new System.Drawing.Size(84, 24);
            this.topMarginItem.TextSize = new System.Drawing.Size(0, 0);
            this.topMarginItem.TextVisible = false;
            // 
            // infoLabelItem
            // 
            this.infoLabelItem.AllowHotTrack = false;
            this.infoLabelItem.CustomizationFormText = "unit";
            this.infoLabelItem.Location = new System.Drawing.Point(209, 24);
            this.infoLabelItem.MaxSize = new System.Drawing.Size(36, 17);
            this.infoLabelItem.MinSize = new System.Drawing.Size(36, 17);
            this.infoLabelItem.Name = "lblUnit1";
            this.infoLabelItem.Size = new System.Drawing.Size(36, 24);
            this.infoLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.infoLabelItem.Text = "Inches";
            this.infoLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.infoLabelItem.TextSize = new System.Drawing.Size(32, 13);
            // 
            // tabSpacerItem
            // 
            this.tabSpacerItem.AllowHotTrack = false;
            this.tabSpacerItem.Location = new System.Drawing.Point(0, 159);
            this.tabSpacerItem.Name = "emptySpaceItem6";
            this.tabSpacerItem.Size = new System.Drawing.Size(245, 304);
            this.tabSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // optionsGroup
            // 
            this.optionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.optionsTabItem,
            this.printTabItem});
            this.optionsGroup.Location = new System.Drawing.Point(0, 48);
            this.optionsGroup.Name = "layoutControlGroup2";
            this.optionsGroup.Size = new System.Drawing.Size(245, 65);
            this.optionsGroup.Text = "Scaling";
            // 
            // optionsTabItem
            // 
            this.optionsTabItem.Control = this.AutoSizeCheck;
            this.optionsTabItem.Location = new System.Drawing.Point(110, 0);
            this.optionsTabItem.Name = "layoutControlItem33";
            this.optionsTabItem.Size = new System.Drawing.Size(111, 23);
            this.optionsTabItem.TextSize = new System.Drawing.Size(0, 0);
            this.optionsTabItem.TextVisible = false;
            // 
            // printTabItem
            // 
            this.printTabItem.Control = this.ExtendCheck;
            this.printTabItem.Location = new System.Drawing.Point(0, 0);
            this.printTabItem.Name = "layoutControlItem32";
            this.printTabItem.Size = new System.Drawing.Size(110, 23);
            this.printTabItem.TextSize = new System.Drawing.Size(0, 0);
            this.printTabItem.TextVisible = false;
            // 
            // centerHorizontalItem
            // 
            this.centerHorizontalItem.Control = this.LayerVisibleCheck;
            this.centerHorizontalItem.Location = new System.Drawing.Point(0, 113);
            this.centerHorizontalItem.Name = "layoutControlItem34";
            this.centerHorizontalItem.Size = new System.Drawing.Size(245, 23);
            this.centerHorizontalItem.TextSize = new System.Drawing.Size(0, 0);
            this.centerHorizontalItem.TextVisible = false;
            // 
            // centerVerticalItem
            // 
            this.centerVerticalItem.Control = this.ShearLinesCheck;
            this.centerVerticalItem.Location = new System.Drawing.Point(0, 136);
            this.centerVerticalItem.Name = "layoutControlItem35";
            this.centerVerticalItem.Size = new System.Drawing.Size(245, 23);
            this.centerVerticalItem.TextSize = new System.Drawing.Size(0, 0);
            this.centerVerticalItem.TextVisible = false;
            // 
            // marginsGroup
            // 
            this.marginsGroup.CustomizationFormText = "Plot Margins";
            this.marginsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.marginTopItem,
            this.marginBottomItem,
            this.marginLeftItem,
            this.marginRightItem,
            this.marginSpacingItem,
            this.marginCopiesItem,
            this.marginPreviewItem,
            this.marginSpacer,
            this.marginExtraItem,
            this.printOptionsGroup,
            this.tailSpacer,
            this.layoutGroup,
            this.actionGroup,
            this.buttonGroup});
            this.marginsGroup.Location = new System.Drawing.Point(0, 0);
            this.marginsGroup.Name = "groupAdvanced";
            this.marginsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.marginsGroup.Size = new System.Drawing.Size(255, 491);
            this.marginsGroup.Text = "Advanced";
            // 
            // marginTopItem
            // 
            this.marginTopItem.Control = this.millimetersCheck;
            this.marginTopItem.CustomizationFormText = "layoutControlItem8";
            this.marginTopItem.Location = new System.Drawing.Point(0, 0);
            this.marginTopItem.Name = "layoutControlItem8";
            this.marginTopItem.Size = new System.Drawing.Size(173, 23);
            this.marginTopItem.TextSize = new System.Drawing.Size(0, 0);
            this.marginTopItem.TextVisible = false;
            // 
            // marginBottomItem
            // 
            this.marginBottomItem.Control = this.MarginSpin;
            this.marginBottomItem.CustomizationFormText = "Bottom";
            this.marginBottomItem.Location = new System.Drawing.Point(146, 23);
            this.marginBottomItem.Name = "layoutControlItem6";
            this.marginBottomItem.Size = new System.Drawing.Size(109, 24);
            this.marginBottomItem.Text = "Bottom";
            this.marginBottomItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.marginBottomItem.TextSize = new System.Drawing.Size(50, 20);
            this.marginBottomItem.TextToControlDistance = 5;
            // 
            // marginLeftItem
            // 
            this.marginLeftItem.Control = this.InchesUnitCheck;
            this.marginLeftItem.CustomizationFormText = "layoutControlItem9";
            this.marginLeftItem.Location = new System.Drawing.Point(173, 0);
            this.marginLeftItem.Name = "layoutControlItem9";
            this.marginLeftItem.Size = new System.Drawing.Size(72, 23);
            this.marginLeftItem.TextSize = new System.Drawing.Size(0, 0);
            this.marginLeftItem.TextVisible = false;
            // 
            // marginRightItem
            // 
            this.marginRightItem.Control = this.OffsetXSpin;
            this.marginRightItem.CustomizationFormText = "Right";
            this.marginRightItem.Location = new System.Drawing.Point(146, 47);
            this.marginRightItem.Name = "layoutControlItem5";
            this.marginRightItem.Size = new System.Drawing.Size(109, 24);
            this.marginRightItem.Text = "Right";
            this.marginRightItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.marginRightItem.TextSize = new System.Drawing.Size(50, 20);
            this.marginRightItem.TextToControlDistance = 5;
            // 
            // marginSpacingItem
            // 
            this.marginSpacingItem.Control = this.OffsetYSpin;
            this.marginSpacingItem.CustomizationFormText = "Left";
            this.marginSpacingItem.Location = new System.Drawing.Point(0, 47);
            this.marginSpacingItem.Name = "layoutControlItem4";
            this.marginSpacingItem.Size = new System.Drawing.Size(146, 24);
            this.marginSpacingItem.Text = "Left";
            this.marginSpacingItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.marginSpacingItem.TextSize = new System.Drawing.Size(50, 20);
            this.marginSpacingItem.TextToControlDistance = 5;
            // 
            // marginCopiesItem
            // 
            this.marginCopiesItem.Control = this.GapSpin;
            this.marginCopiesItem.CustomizationFormText = "Top";
            this.marginCopiesItem.Location = new System.Drawing.Point(0, 23);
            this.marginCopiesItem.Name = "layoutControlItem7";
            this.marginCopiesItem.Size = new System.Drawing.Size(146, 24);
            this.marginCopiesItem.Text = "Top";
            this.marginCopiesItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.marginCopiesItem.TextSize = new System.Drawing.Size(50, 20);
            this.marginCopiesItem.TextToControlDistance = 5;
            // 
            // marginPreviewItem
            // 
            this.marginPreviewItem.Control = this.printButton;
            this.marginPreviewItem.CustomizationFormText = "layoutControlItem2";
            this.marginPreviewItem.Location = new System.Drawing.Point(180, 71);
            this.marginPreviewItem.Name = "layoutControlItem2";
            this.marginPreviewItem.Size = new System.Drawing.Size(75, 26);
            this.marginPreviewItem.TextSize = new System.Drawing.Size(0, 0);
            this.marginPreviewItem.TextVisible = false;
            // 
            // marginSpacer
            // 
            this.marginSpacer.AllowHotTrack = false;
            this.marginSpacer.CustomizationFormText = "emptySpaceItem4";
            this.marginSpacer.Location = new System.Drawing.Point(245, 0);
            this.marginSpacer.Name = "emptySpaceItem4";
            this.marginSpacer.Size = new System.Drawing.Size(10, 23);
            this.marginSpacer.TextSize = new System.Drawing.Size(0, 0);
            // 
            // marginExtraItem
            // 
            this.marginExtraItem.Control = this.CenterButton;
            this.marginExtraItem.CustomizationFormText = "layoutControlItem3";
            this.marginExtraItem.Location = new System.Drawing.Point(0, 71);
            this.marginExtraItem.Name = "layoutControlItem3";
            this.marginExtraItem.Size = new System.Drawing.Size(180, 26);
            this.marginExtraItem.TextSize = new System.Drawing.Size(0, 0);
            this.marginExtraItem.TextVisible = false;
            // 
            // printOptionsGroup
            // 
            this.printOptionsGroup.CustomizationFormText = "Orientation";
            this.printOptionsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.copiesItem,
            this.spacingItem});
            this.printOptionsGroup.Location = new System.Drawing.Point(0, 97);
            this.printOptionsGroup.Name = "layoutControlGroup4";
            this.printOptionsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.printOptionsGroup.Size = new System.Drawing.Size(255, 51);
            this.printOptionsGroup.Text = "Orientation";
            // 
            // copiesItem
            // 
            this.copiesItem.Control = this.landscapeCheck;
            this.copiesItem.CustomizationFormText = "layoutControlItem20";
            this.copiesItem.Location = new System.Drawing.Point(149, 0);
            this.copiesItem.Name = "layoutControlItem20";
            this.copiesItem.Size = new System.Drawing.Size(96, 23);
            this.copiesItem.TextSize = new System.Drawing.Size(0, 0);
            this.copiesItem.TextVisible = false;
            // 
            // spacingItem
            // 
            this.spacingItem.Control = this.portraitCheck;
            this.spacingItem.CustomizationFormText = "layoutControlItem19";
            this.spacingItem.Location = new System.Drawing.Point(0, 0);
            this.spacingItem.Name = "layoutControlItem19";
            this.spacingItem.Size = new System.Drawing.Size(149, 23);
            this.spacingItem.TextSize = new System.Drawing.Size(0, 0);
            this.spacingItem.TextVisible = false;
            // 
            // tailSpacer
            // 
            this.tailSpacer.AllowHotTrack = false;
            this.tailSpacer.Location = new System.Drawing.Point(0, 382);
            this.tailSpacer.Name = "emptySpaceItem5";
            this.tailSpacer.Size = new System.Drawing.Size(255, 109);
            this.tailSpacer.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroup
            // 
            this.layoutGroup.CustomizationFormText = "Options";
            this.layoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.blackWhiteItem,
            this.printerNameItem,
            this.statusItem,
            this.dpiSpinItem});
            this.layoutGroup.Location = new System.Drawing.Point(0, 148);
            this.layoutGroup.Name = "layoutControlGroup7";
            this.layoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroup.Size = new System.Drawing.Size(255, 78);
            this.layoutGroup.Text = "Options";
            // 
            // blackWhiteItem
            // 
            this.blackWhiteItem.Control = this.blackWhiteCheck;
            this.blackWhiteItem.CustomizationFormText = "layoutControlItem21";
            this.blackWhiteItem.Location = new System.Drawing.Point(0, 0);
            this.blackWhiteItem.Name = "layoutControlItem21";
            this.blackWhiteItem.Size = new System.Drawing.Size(143, 26);
            this.blackWhiteItem.TextSize = new System.Drawing.Size(0, 0);
            this.blackWhiteItem.TextVisible = false;
            // 
            // printerNameItem
            // 
            this.printerNameItem.Control = this.duplexCheck;
            this.printerNameItem.CustomizationFormText = "layoutControlItem22";
            this.printerNameItem.Location = new System.Drawing.Point(0, 26);
            this.printerNameItem.Name = "layoutControlItem22";
            this.printerNameItem.Size = new System.Drawing.Size(136, 24);
            this.printerNameItem.TextSize = new System.Drawing.Size(0, 0);
            this.printerNameItem.TextVisible = false;
            // 
            // statusItem
            // 
            this.statusItem.Control = this.closeButton;
            this.statusItem.CustomizationFormText = "layoutControlItem23";
            this.statusItem.Location = new System.Drawing.Point(143, 0);
            this.statusItem.Name = "layoutControlItem23";
            this.statusItem.Size = new System.Drawing.Size(102, 26);
            this.statusItem.TextSize = new System.Drawing.Size(0, 0);
            this.statusItem.TextVisible = false;
            // 
            // dpiSpinItem
            // 
            this.dpiSpinItem.Control = this.dpiSpin;
            this.dpiSpinItem.CustomizationFormText = "Copies";
            this.dpiSpinItem.Location = new System.Drawing.Point(136, 26);
            this.dpiSpinItem.Name = "layoutControlItem1";
            this.dpiSpinItem.Size = new System.Drawing.Size(109, 24);
            this.dpiSpinItem.Text = "Copies";
            this.dpiSpinItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dpiSpinItem.TextSize = new System.Drawing.Size(50, 20);
            this.dpiSpinItem.TextToControlDistance = 5;
            // 
            // actionGroup
            // 
            this.actionGroup.CustomizationFormText = "Print Area";
            this.actionGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cancelItem,
            this.closeItem,
            this.zoomItem});
            this.actionGroup.Location = new System.Drawing.Point(0, 226);
            this.actionGroup.Name = "layoutControlGroup8";
            this.actionGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.actionGroup.Size = new System.Drawing.Size(255, 54);
            this.actionGroup.Text = "Print Area";
            // 
            // cancelItem
            // 
            this.cancelItem.Control = this.autoSizeCheck;
            this.cancelItem.CustomizationFormText = "layoutControlItem24";
            this.cancelItem.Location = new System.Drawing.Point(0, 0);
            this.cancelItem.Name = "layoutControlItem24";
            this.cancelItem.Size = new System.Drawing.Size(106, 26);
            this.cancelItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelItem.TextVisible = false;
            // 
            // closeItem
            // 
            this.closeItem.Control = this.customSizeCheck;
            this.closeItem.CustomizationFormText = "layoutControlItem25";
            this.closeItem.Location = new System.Drawing.Point(106, 0);
            this.closeItem.Name = "layoutControlItem25";
            this.closeItem.Size = new System.Drawing.Size(82, 26);
            this.closeItem.TextSize = new System.Drawing.Size(0, 0);
            this.closeItem.TextVisible = false;
            // 
            // zoomItem
            // 
            this.zoomItem.Control = this.saveButton;
            this.zoomItem.CustomizationFormText = "layoutControlItem30";
            this.zoomItem.Location = new System.Drawing.Point(188, 0);
            this.zoomItem.Name = "layoutControlItem30";
            this.zoomItem.Size = new System.Drawing.Size(57, 26);
            this.zoomItem.TextSize = new System.Drawing.Size(0, 0);
            this.zoomItem.TextVisible = false;
            // 
            // buttonGroup
            // 
            this.buttonGroup.CustomizationFormText = "Scale";
            this.buttonGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.paperSizeItem,
            this.printBorderItem,
            this.printGridItem,
            this.heightUnitLabelItem,
            this.bottomSpacerItem,
            this.refreshItem,
            this.rightSpacerItem});
            this.buttonGroup.Location = new System.Drawing.Point(0, 280);
            this.buttonGroup.Name = "layoutControlGroup6";
            this.buttonGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.buttonGroup.Size = new System.Drawing.Size(255, 102);
            this.buttonGroup.Text = "Scale";
            // 
            // paperSizeItem
            // 
            this.paperSizeItem.Control = this.ScaleToFitCheck;
            this.paperSizeItem.CustomizationFormText = "layoutControlItem14";
            this.paperSizeItem.Location = new System.Drawing.Point(0, 48);
            this.paperSizeItem.Name = "layoutControlItem14";
            this.paperSizeItem.Size = new System.Drawing.Size(165, 26);
            this.paperSizeItem.TextSize = new System.Drawing.Size(0, 0);
            this.paperSizeItem.TextVisible = false;
            // 
            // printBorderItem
            // 
            this.printBorderItem.Control = this.PagesAcrossSpin;
            this.printBorderItem.CustomizationFormText = "Drawing Units";
            this.printBorderItem.Location = new System.Drawing.Point(0, 24);
            this.printBorderItem.Name = "layoutControlItem15";
            this.printBorderItem.Size = new System.Drawing.Size(209, 24);
            this.printBorderItem.Text = "Drawing Units";
            this.printBorderItem.TextSize = new System.Drawing.Size(66, 13);
            // 
            // printGridItem
            // 
            this.printGridItem.Control = this.PagesDownSpin;
            this.printGridItem.CustomizationFormText = "Printer Units";
            this.printGridItem.Location = new System.Drawing.Point(0, 0);
            this.printGridItem.Name = "layoutControlItem16";
            this.printGridItem.Size = new System.Drawing.Size(209, 24);
            this.printGridItem.Text = "Printer Units";
            this.printGridItem.TextSize = new System.Drawing.Size(66, 13);
            // 
            // heightUnitLabelItem
            // 
            this.heightUnitLabelItem.AllowHotTrack = false;
            this.heightUnitLabelItem.CustomizationFormText = "unit";
            this.heightUnitLabelItem.Location = new System.Drawing.Point(209, 0);
            this.heightUnitLabelItem.MaxSize = new System.Drawing.Size(36, 17);
            this.heightUnitLabelItem.MinSize = new System.Drawing.Size(36, 17);
            this.heightUnitLabelItem.Name = "lblUnit2";
            this.heightUnitLabelItem.Size = new System.Drawing.Size(36, 24);
            this.heightUnitLabelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.heightUnitLabelItem.Text = "Inches";
            this.heightUnitLabelItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.heightUnitLabelItem.TextSize = new System.Drawing.Size(32, 13);
            // 
            // bottomSpacerItem
            // 
            this.bottomSpacerItem.AllowHotTrack = false;
            this.bottomSpacerItem.CustomizationFormText = "emptySpaceItem7";
            this.bottomSpacerItem.Location = new System.Drawing.Point(209, 24);
            this.bottomSpacerItem.MaxSize = new System.Drawing.Size(36, 0);
            this.bottomSpacerItem.MinSize = new System.Drawing.Size(36, 10);
            this.bottomSpacerItem.Name = "emptySpaceItem7";
            this.bottomSpacerItem.Size = new System.Drawing.Size(36, 24);
            this.bottomSpacerItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.bottomSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // refreshItem
            // 
            this.refreshItem.Control = this.refreshButton;
            this.refreshItem.CustomizationFormText = "layoutControlItem31";
            this.refreshItem.Location = new System.Drawing.Point(209, 48);
            this.refreshItem.Name = "layoutControlItem31";
            this.refreshItem.Size = new System.Drawing.Size(36, 26);
            this.refreshItem.TextSize = new System.Drawing.Size(0, 0);
            this.refreshItem.TextVisible = false;
            // 
            // rightSpacerItem
            // 
            this.rightSpacerItem.AllowHotTrack = false;
            this.rightSpacerItem.CustomizationFormText = "emptySpaceItem2";
            this.rightSpacerItem.Location = new System.Drawing.Point(165, 48);
            this.rightSpacerItem.Name = "emptySpaceItem2";
            this.rightSpacerItem.Size = new System.Drawing.Size(44, 26);
            this.rightSpacerItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmPrintManager2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 583);
            this.Controls.Add(this.layoutControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintManager2";
            this.Text = "frmPrintManager2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnLayoutRestore);
            this.Shown += new System.EventHandler(this.OnPaperChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dpiSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customSizeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSizeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duplexCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackWhiteCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.landscapeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portraitCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRotateCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleToFitCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesAcrossSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesDownSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerOnPageCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InchesUnitCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetXSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetYSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.millimetersCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarginSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GapSpin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimensionsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printOptionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copiesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacingItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.manualScaleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftMarginItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topMarginItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperSizeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBorderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUnitLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blackWhiteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printerNameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiSpinItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browseItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printAllItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginTopItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginBottomItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginLeftItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginRightItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginSpacingItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginCopiesItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginPreviewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marginExtraItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tailSpacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSpacerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtendCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTabItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoSizeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTabItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayerVisibleCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerHorizontalItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShearLinesCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.centerVerticalItem)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.SimpleButton refreshButton;
        private DevExpress.XtraEditors.CheckButton CenterButton;
        private DevExpress.XtraEditors.SpinEdit dpiSpin;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton browseButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton printAllButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton2;
        private DevExpress.XtraEditors.CheckEdit customSizeCheck;
        private DevExpress.XtraEditors.CheckEdit autoSizeCheck;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraEditors.CheckEdit duplexCheck;
        private DevExpress.XtraEditors.CheckEdit blackWhiteCheck;
        private DevExpress.XtraEditors.CheckEdit landscapeCheck;
        private DevExpress.XtraEditors.CheckEdit portraitCheck;
        private DevExpress.XtraEditors.CheckEdit previewCheck;
        private DevExpress.XtraEditors.CheckEdit autoRotateCheck;
        private DevExpress.XtraEditors.CheckEdit ScaleToFitCheck;
        private DevExpress.XtraEditors.SpinEdit PagesAcrossSpin;
        private DevExpress.XtraEditors.SpinEdit PagesDownSpin;
        private DevExpress.XtraEditors.SpinEdit heightEdit;
        private DevExpress.XtraEditors.CheckEdit centerOnPageCheck;
        private DevExpress.XtraEditors.ComboBoxEdit paperComboBox;
        private DevExpress.XtraEditors.CheckEdit InchesUnitCheck;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.SpinEdit leftMarginSpin;
        private DevExpress.XtraEditors.SpinEdit OffsetXSpin;
        private DevExpress.XtraEditors.SpinEdit OffsetYSpin;
        private DevExpress.XtraEditors.CheckEdit millimetersCheck;
        private DevExpress.XtraEditors.SpinEdit MarginSpin;
        private DevExpress.XtraEditors.SpinEdit GapSpin;
        private System.Windows.Forms.PictureBox previewBox;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.LayoutControlItem dimensionsItem;
        private DevExpress.XtraLayout.SplitterItem previewSplitter;
        private DevExpress.XtraLayout.LayoutControlGroup printOptionsGroup;
        private DevExpress.XtraLayout.LayoutControlItem copiesItem;
        private DevExpress.XtraLayout.LayoutControlItem spacingItem;
        private DevExpress.XtraLayout.LayoutControlGroup paperGroup;
        private DevExpress.XtraLayout.LayoutControlItem manualScaleItem;
        private DevExpress.XtraLayout.LayoutControlItem leftMarginItem;
        private DevExpress.XtraLayout.LayoutControlItem centerItem;
        private DevExpress.XtraLayout.LayoutControlItem topMarginItem;
        private DevExpress.XtraLayout.SimpleLabelItem infoLabelItem;
        private DevExpress.XtraLayout.LayoutControlGroup buttonGroup;
        private DevExpress.XtraLayout.LayoutControlItem paperSizeItem;
        private DevExpress.XtraLayout.LayoutControlItem printBorderItem;
        private DevExpress.XtraLayout.LayoutControlItem printGridItem;
        private DevExpress.XtraLayout.SimpleLabelItem heightUnitLabelItem;
        private DevExpress.XtraLayout.EmptySpaceItem bottomSpacerItem;
        private DevExpress.XtraLayout.LayoutControlItem refreshItem;
        private DevExpress.XtraLayout.EmptySpaceItem rightSpacerItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem blackWhiteItem;
        private DevExpress.XtraLayout.LayoutControlItem printerNameItem;
        private DevExpress.XtraLayout.LayoutControlItem statusItem;
        private DevExpress.XtraLayout.LayoutControlItem dpiSpinItem;
        private DevExpress.XtraLayout.LayoutControlItem saveItem;
        private DevExpress.XtraLayout.LayoutControlItem browseItem;
        private DevExpress.XtraLayout.LayoutControlItem previewItem;
        private DevExpress.XtraLayout.LayoutControlItem printAllItem;
        private DevExpress.XtraLayout.LayoutControlGroup actionGroup;
        private DevExpress.XtraLayout.LayoutControlItem cancelItem;
        private DevExpress.XtraLayout.LayoutControlItem closeItem;
        private DevExpress.XtraLayout.LayoutControlItem zoomItem;
        private DevExpress.XtraLayout.LayoutControlItem dpiItem;
        private DevExpress.XtraLayout.LayoutControlItem toggleItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.XtraLayout.TabbedControlGroup mainTabs;
        private DevExpress.XtraLayout.LayoutControlGroup marginsGroup;
        private DevExpress.XtraLayout.LayoutControlItem marginTopItem;
        private DevExpress.XtraLayout.LayoutControlItem marginBottomItem;
        private DevExpress.XtraLayout.LayoutControlItem marginLeftItem;
        private DevExpress.XtraLayout.LayoutControlItem marginRightItem;
        private DevExpress.XtraLayout.LayoutControlItem marginSpacingItem;
        private DevExpress.XtraLayout.LayoutControlItem marginCopiesItem;
        private DevExpress.XtraLayout.LayoutControlItem marginPreviewItem;
        private DevExpress.XtraLayout.EmptySpaceItem marginSpacer;
        private DevExpress.XtraLayout.LayoutControlItem marginExtraItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem tailSpacer;
        private DevExpress.XtraLayout.EmptySpaceItem tabSpacerItem;
        private DevExpress.XtraEditors.CheckEdit ExtendCheck;
        private DevExpress.XtraLayout.LayoutControlItem printTabItem;
        private DevExpress.XtraEditors.CheckEdit AutoSizeCheck;
        private DevExpress.XtraLayout.LayoutControlItem optionsTabItem;
        private DevExpress.XtraLayout.LayoutControlGroup optionsGroup;
        private DevExpress.XtraEditors.CheckEdit LayerVisibleCheck;
        private DevExpress.XtraLayout.LayoutControlItem centerHorizontalItem;
        private DevExpress.XtraEditors.CheckEdit ShearLinesCheck;
        private DevExpress.XtraLayout.LayoutControlItem centerVerticalItem;
    }
}
