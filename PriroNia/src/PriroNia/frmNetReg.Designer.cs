namespace PriroNia
{
    partial class frmNetReg
    {
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetReg));
          DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
          DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
          DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
          DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
          DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
          DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
          DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
          DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
          DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
          DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
          DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
          DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
          DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
          DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
          this.PhoneInstructionsTextBox = new System.Windows.Forms.TextBox();
          this.RegCodeTextBox = new System.Windows.Forms.TextBox();
          this.LeaseComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
          this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
          this.ExpireOnShutdownCheckEdit = new DevExpress.XtraEditors.CheckEdit();
          this.MachineIdEdit = new DevExpress.XtraEditors.TextEdit();
          this.ContinueButton = new DevExpress.XtraEditors.SimpleButton();
          this.ProcessButton = new DevExpress.XtraEditors.SimpleButton();
          this.KeycodeEdit = new DevExpress.XtraEditors.TextEdit();
          this.ConfigureProxyButton = new DevExpress.XtraEditors.SimpleButton();
          this.ProxyGroupBox = new System.Windows.Forms.GroupBox();
          this.PhoneContinueButton = new DevExpress.XtraEditors.SimpleButton();
          this.PhonePictureBox = new System.Windows.Forms.PictureBox();
          this.PrimaryButton = new DevExpress.XtraEditors.SimpleButton();
          this.StatusGroupBox = new System.Windows.Forms.GroupBox();
          this.StatusMemo = new DevExpress.XtraEditors.MemoEdit();
          this.StatusPictureBox = new System.Windows.Forms.PictureBox();
          this.UseProxyCheckBox = new System.Windows.Forms.CheckBox();
          this.proxyGroupBox = new System.Windows.Forms.GroupBox();
          this.ProxyPortTextBox = new System.Windows.Forms.MaskedTextBox();
          this.ProxyHostTextBox = new System.Windows.Forms.TextBox();
          this.ProxyPasswordTextBox = new System.Windows.Forms.TextBox();
          this.ProxyUserTextBox = new System.Windows.Forms.TextBox();
          this.TestButton = new System.Windows.Forms.Button();
          this.PortLabel = new System.Windows.Forms.Label();
          this.HostLabel = new System.Windows.Forms.Label();
          this.PasswordLabel = new System.Windows.Forms.Label();
          this.UserNameLabel = new System.Windows.Forms.Label();
          this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
          this.tabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
          this.registerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
          this.statusItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.phoneItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.keycodeItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.machineIdGroup = new DevExpress.XtraLayout.LayoutControlGroup();
          this.machineIdItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.leaseGroup = new DevExpress.XtraLayout.LayoutControlGroup();
          this.leaseItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.expireOnShutdownItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
          this.proxyLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
          this.proxyGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.useProxyItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.primaryButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.configureProxyButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.processButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.continueButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
          this.toolTip = new System.Windows.Forms.ToolTip(this.components);
          this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
          this.tmrWebActivate = new System.Windows.Forms.Timer(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.LeaseComboBox.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
          this.layoutControl.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.ExpireOnShutdownCheckEdit.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.MachineIdEdit.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.KeycodeEdit.Properties)).BeginInit();
          this.ProxyGroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.PhonePictureBox)).BeginInit();
          this.StatusGroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.StatusMemo.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.StatusPictureBox)).BeginInit();
          this.proxyGroupBox.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.tabbedGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.registerGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.statusItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.keycodeItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.machineIdGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.machineIdItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.leaseGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.leaseItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.expireOnShutdownItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.proxyLayoutGroup)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.proxyGroupItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.useProxyItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.primaryButtonItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.configureProxyButtonItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.processButtonItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.continueButtonItem)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
          this.SuspendLayout();
          // 
          // PhoneInstructionsTextBox
          // 
          this.PhoneInstructionsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.PhoneInstructionsTextBox.Location = new System.Drawing.Point(91, 19);
          this.PhoneInstructionsTextBox.Multiline = true;
          this.PhoneInstructionsTextBox.Name = "textBox2";
          this.PhoneInstructionsTextBox.Size = new System.Drawing.Size(272, 73);
          this.PhoneInstructionsTextBox.TabIndex = 2;
          this.PhoneInstructionsTextBox.Text = resources.GetString("textBox2.Text");
          // 
          // RegCodeTextBox
          // 
          this.RegCodeTextBox.Location = new System.Drawing.Point(7, 100);
          this.RegCodeTextBox.Name = "txtRegCode";
          this.RegCodeTextBox.PasswordChar = '*';
          this.RegCodeTextBox.Size = new System.Drawing.Size(241, 21);
          this.RegCodeTextBox.TabIndex = 0;
          // 
          // LeaseComboBox
          // 
          this.LeaseComboBox.Location = new System.Drawing.Point(214, 117);
          this.LeaseComboBox.Name = "comboBoxEdit1";
          this.LeaseComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
          this.LeaseComboBox.Size = new System.Drawing.Size(177, 22);
          this.LeaseComboBox.StyleController = this.layoutControl;
          toolTipTitleItem3.Text = "License Lease Period";
          toolTipItem2.LeftIndent = 6;
          toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
          toolTipTitleItem4.LeftIndent = 6;
          toolTipTitleItem4.Text = resources.GetString("toolTipTitleItem3.Text");
          superToolTip1.Items.Add(toolTipTitleItem3);
          superToolTip1.Items.Add(toolTipItem2);
          superToolTip1.Items.Add(toolTipSeparatorItem2);
          superToolTip1.Items.Add(toolTipTitleItem4);
          this.LeaseComboBox.SuperTip = superToolTip1;
          this.LeaseComboBox.TabIndex = 0;
          this.LeaseComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLeaseSelectedIndexChanged);
          this.LeaseComboBox.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnLeaseButtonClick);
          // 
          // layoutControl
          // 
          this.layoutControl.Controls.Add(this.ExpireOnShutdownCheckEdit);
          this.layoutControl.Controls.Add(this.MachineIdEdit);
          this.layoutControl.Controls.Add(this.ContinueButton);
          this.layoutControl.Controls.Add(this.LeaseComboBox);
          this.layoutControl.Controls.Add(this.ProcessButton);
          this.layoutControl.Controls.Add(this.KeycodeEdit);
          this.layoutControl.Controls.Add(this.ConfigureProxyButton);
          this.layoutControl.Controls.Add(this.ProxyGroupBox);
          this.layoutControl.Controls.Add(this.PrimaryButton);
          this.layoutControl.Controls.Add(this.StatusGroupBox);
          this.layoutControl.Controls.Add(this.UseProxyCheckBox);
          this.layoutControl.Controls.Add(this.proxyGroupBox);
          this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
          this.layoutControl.Location = new System.Drawing.Point(0, 0);
          this.layoutControl.Name = "layoutControl1";
          this.layoutControl.Root = this.rootGroup;
          this.layoutControl.Size = new System.Drawing.Size(422, 463);
          this.layoutControl.TabIndex = 14;
          this.layoutControl.Text = "layoutControl1";
          // 
          // ExpireOnShutdownCheckEdit
          // 
          this.ExpireOnShutdownCheckEdit.EditValue = true;
          this.ExpireOnShutdownCheckEdit.Location = new System.Drawing.Point(214, 143);
          this.ExpireOnShutdownCheckEdit.Name = "ceExpireOnShutdown";
          this.ExpireOnShutdownCheckEdit.Properties.Caption = "Expire My Lease on Shutdown";
          this.ExpireOnShutdownCheckEdit.Size = new System.Drawing.Size(177, 19);
          this.ExpireOnShutdownCheckEdit.StyleController = this.layoutControl;
          toolTipTitleItem7.Text = "Expire on Shutdown";
          toolTipItem4.LeftIndent = 6;
          toolTipItem4.Text = "When checked, if you are web connected when you shut down Northwind you will release your lease making it available to other machines";
          toolTipTitleItem6.LeftIndent = 6;
          toolTipTitleItem6.Text = "If you want to wait for the lease period to expire, leave this unchecked";
          superToolTip2.Items.Add(toolTipTitleItem7);
          superToolTip2.Items.Add(toolTipItem4);
          superToolTip2.Items.Add(toolTipSeparatorItem1);
          superToolTip2.Items.Add(toolTipTitleItem6);
          this.ExpireOnShutdownCheckEdit.SuperTip = superToolTip2;
          this.ExpireOnShutdownCheckEdit.TabIndex = 21;
          this.ExpireOnShutdownCheckEdit.CheckedChanged += new System.EventHandler(this.OnExpireOnShutdownCheckedChanged);
          // 
          // MachineIdEdit
          // 
          this.MachineIdEdit.EditValue = "####-####";
          this.MachineIdEdit.Location = new System.Drawing.Point(31, 117);
          this.MachineIdEdit.Name = "lblMID";
          this.MachineIdEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.MachineIdEdit.Properties.Appearance.Options.UseFont = true;
          this.MachineIdEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.MachineIdEdit.Properties.ReadOnly = true;
          this.MachineIdEdit.Size = new System.Drawing.Size(165, 30);
          this.MachineIdEdit.StyleController = this.layoutControl;
          toolTipTitleItem5.Text = "Machine ID";
          toolTipItem3.LeftIndent = 6;
          toolTipItem3.Text = "Northwind support personnel will ask you for this number when activating by phone";
          superToolTip3.Items.Add(toolTipTitleItem5);
          superToolTip3.Items.Add(toolTipItem3);
          this.MachineIdEdit.SuperTip = superToolTip3;
          this.MachineIdEdit.TabIndex = 20;
          // 
          // ContinueButton
          // 
          this.ContinueButton.Location = new System.Drawing.Point(322, 429);
          this.ContinueButton.Name = "btnCancel";
          this.ContinueButton.Size = new System.Drawing.Size(88, 22);
          this.ContinueButton.StyleController = this.layoutControl;
          this.ContinueButton.TabIndex = 19;
          this.ContinueButton.Text = "Cancel";
          this.ContinueButton.Click += new System.EventHandler(this.OnCancelClick);
          // 
          // ProcessButton
          // 
          this.ProcessButton.Location = new System.Drawing.Point(211, 429);
          this.ProcessButton.Name = "btnByPhone";
          this.ProcessButton.Size = new System.Drawing.Size(107, 22);
          this.ProcessButton.StyleController = this.layoutControl;
          this.ProcessButton.TabIndex = 18;
          this.ProcessButton.Text = "Register By Phone";
          this.ProcessButton.Click += new System.EventHandler(this.ToggleProxyControls);
          // 
          // KeycodeEdit
          // 
          this.KeycodeEdit.Location = new System.Drawing.Point(24, 62);
          this.KeycodeEdit.Name = "txtKey";
          this.KeycodeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.KeycodeEdit.Properties.Appearance.Options.UseFont = true;
          this.KeycodeEdit.Properties.Mask.EditMask = "####-####-####-####-####-####-####";
          this.KeycodeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
          this.KeycodeEdit.Size = new System.Drawing.Size(374, 26);
          this.KeycodeEdit.StyleController = this.layoutControl;
          this.KeycodeEdit.TabIndex = 14;
          this.KeycodeEdit.EditValueChanged += new System.EventHandler(this.OnKeycodeEditValueChanged);
          this.KeycodeEdit.Validating += new System.ComponentModel.CancelEventHandler(this.OnKeycodeValidating);
          // 
          // ConfigureProxyButton
          // 
          this.ConfigureProxyButton.Location = new System.Drawing.Point(103, 429);
          this.ConfigureProxyButton.Name = "btnWeb";
          this.ConfigureProxyButton.Size = new System.Drawing.Size(104, 22);
          this.ConfigureProxyButton.StyleController = this.layoutControl;
          this.ConfigureProxyButton.TabIndex = 17;
          this.ConfigureProxyButton.Text = "Register By Web";
          this.ConfigureProxyButton.Click += new System.EventHandler(this.OnActivateClicked);
          // 
          // ProxyGroupBox
          // 
          this.ProxyGroupBox.Controls.Add(this.PhoneContinueButton);
          this.ProxyGroupBox.Controls.Add(this.PhoneInstructionsTextBox);
          this.ProxyGroupBox.Controls.Add(this.RegCodeTextBox);
          this.ProxyGroupBox.Controls.Add(this.PhonePictureBox);
          this.ProxyGroupBox.Location = new System.Drawing.Point(24, 288);
          this.ProxyGroupBox.Name = "pnlPhone";
          this.ProxyGroupBox.Size = new System.Drawing.Size(374, 125);
          this.ProxyGroupBox.TabIndex = 12;
          this.ProxyGroupBox.TabStop = false;
          this.ProxyGroupBox.Text = "Phone Activation:";
          // 
          // PhoneContinueButton
          // 
          this.PhoneContinueButton.Location = new System.Drawing.Point(263, 98);
          this.PhoneContinueButton.Name = "btnContinue";
          this.PhoneContinueButton.Size = new System.Drawing.Size(100, 23);
          this.PhoneContinueButton.TabIndex = 4;
          this.PhoneContinueButton.Text = "Continue";
          this.PhoneContinueButton.Click += new System.EventHandler(this.OnActivateClick);
          // 
          // PhonePictureBox
          // 
          this.PhonePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
          this.PhonePictureBox.Location = new System.Drawing.Point(7, 19);
          this.PhonePictureBox.Name = "pictureBox2";
          this.PhonePictureBox.Size = new System.Drawing.Size(71, 73);
          this.PhonePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.PhonePictureBox.TabIndex = 3;
          this.PhonePictureBox.TabStop = false;
          // 
          // PrimaryButton
          // 
          this.PrimaryButton.Location = new System.Drawing.Point(12, 429);
          this.PrimaryButton.Name = "btnTryBuyDeAct";
          this.PrimaryButton.Size = new System.Drawing.Size(87, 22);
          this.PrimaryButton.StyleController = this.layoutControl;
          this.PrimaryButton.TabIndex = 15;
          this.PrimaryButton.Text = "Continue Trial";
          this.PrimaryButton.Visible = false;
          this.PrimaryButton.Click += new System.EventHandler(this.OnDialogClosed);
          // 
          // StatusGroupBox
          // 
          this.StatusGroupBox.Controls.Add(this.StatusMemo);
          this.StatusGroupBox.Controls.Add(this.StatusPictureBox);
          this.StatusGroupBox.Location = new System.Drawing.Point(24, 173);
          this.StatusGroupBox.Name = "groupBox1";
          this.StatusGroupBox.Size = new System.Drawing.Size(374, 101);
          this.StatusGroupBox.TabIndex = 10;
          this.StatusGroupBox.TabStop = false;
          this.StatusGroupBox.Text = "Status:";
          // 
          // StatusMemo
          // 
          this.StatusMemo.Location = new System.Drawing.Point(70, 19);
          this.StatusMemo.Name = "lblStatus";
          this.StatusMemo.Properties.ReadOnly = true;
          this.StatusMemo.Size = new System.Drawing.Size(298, 74);
          this.StatusMemo.TabIndex = 9;
          // 
          // StatusPictureBox
          // 
          this.StatusPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
          this.StatusPictureBox.Location = new System.Drawing.Point(6, 18);
          this.StatusPictureBox.Name = "pictureBox1";
          this.StatusPictureBox.Size = new System.Drawing.Size(58, 75);
          this.StatusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.StatusPictureBox.TabIndex = 7;
          this.StatusPictureBox.TabStop = false;
          // 
          // UseProxyCheckBox
          // 
          this.UseProxyCheckBox.Location = new System.Drawing.Point(24, 46);
          this.UseProxyCheckBox.Name = "checkBox1";
          this.UseProxyCheckBox.Size = new System.Drawing.Size(374, 20);
          this.UseProxyCheckBox.TabIndex = 1;
          this.UseProxyCheckBox.Text = "Connect Through Proxy";
          this.UseProxyCheckBox.UseVisualStyleBackColor = true;
          this.UseProxyCheckBox.CheckedChanged += new System.EventHandler(this.OnProxyCheckedChanged);
          // 
          // proxyGroupBox
          // 
          this.proxyGroupBox.Controls.Add(this.ProxyPortTextBox);
          this.proxyGroupBox.Controls.Add(this.ProxyHostTextBox);
          this.proxyGroupBox.Controls.Add(this.ProxyPasswordTextBox);
          this.proxyGroupBox.Controls.Add(this.ProxyUserTextBox);
          this.proxyGroupBox.Controls.Add(this.TestButton);
          this.proxyGroupBox.Controls.Add(this.PortLabel);
          this.proxyGroupBox.Controls.Add(this.HostLabel);
          this.proxyGroupBox.Controls.Add(this.PasswordLabel);
          this.proxyGroupBox.Controls.Add(this.UserNameLabel);
          this.proxyGroupBox.Location = new System.Drawing.Point(24, 70);
          this.proxyGroupBox.Name = "groupBox3";
          this.proxyGroupBox.Size = new System.Drawing.Size(374, 343);
          this.proxyGroupBox.TabIndex = 2;
          this.proxyGroupBox.TabStop = false;
          this.proxyGroupBox.Text = "Proxy Settings";
          // 
          // ProxyPortTextBox
          // 
          this.ProxyPortTextBox.Location = new System.Drawing.Point(81, 109);
          this.ProxyPortTextBox.Mask = "####";
          this.ProxyPortTextBox.Name = "txtPort";
          this.ProxyPortTextBox.Size = new System.Drawing.Size(65, 21);
          this.ProxyPortTextBox.TabIndex = 9;
          // 
          // ProxyHostTextBox
          // 
          this.ProxyHostTextBox.Location = new System.Drawing.Point(81, 79);
          this.ProxyHostTextBox.Name = "txtHost";
          this.ProxyHostTextBox.Size = new System.Drawing.Size(200, 21);
          this.ProxyHostTextBox.TabIndex = 8;
          // 
          // ProxyPasswordTextBox
          // 
          this.ProxyPasswordTextBox.Location = new System.Drawing.Point(81, 47);
          this.ProxyPasswordTextBox.Name = "txtPassWord";
          this.ProxyPasswordTextBox.PasswordChar = '*';
          this.ProxyPasswordTextBox.Size = new System.Drawing.Size(200, 21);
          this.ProxyPasswordTextBox.TabIndex = 7;
          // 
          // ProxyUserTextBox
          // 
          this.ProxyUserTextBox.Location = new System.Drawing.Point(81, 21);
          this.ProxyUserTextBox.Name = "txtUserName";
          this.ProxyUserTextBox.Size = new System.Drawing.Size(200, 21);
          this.ProxyUserTextBox.TabIndex = 6;
          // 
          // TestButton
          // 
          this.TestButton.Location = new System.Drawing.Point(200, 108);
          this.TestButton.Name = "btnTest";
          this.TestButton.Size = new System.Drawing.Size(81, 21);
          this.TestButton.TabIndex = 5;
          this.TestButton.Text = "Test";
          this.TestButton.UseVisualStyleBackColor = true;
          this.TestButton.Click += new System.EventHandler(this.OnTestConnectionClick);
          // 
          // PortLabel
          // 
          this.PortLabel.AutoSize = true;
          this.PortLabel.Location = new System.Drawing.Point(16, 109);
          this.PortLabel.Name = "label5";
          this.PortLabel.Size = new System.Drawing.Size(31, 13);
          this.PortLabel.TabIndex = 3;
          this.PortLabel.Text = "Port:";
          // 
          // HostLabel
          // 
          this.HostLabel.AutoSize = true;
          this.HostLabel.Location = new System.Drawing.Point(13, 82);
          this.HostLabel.Name = "label4";
          this.HostLabel.Size = new System.Drawing.Size(33, 13);
          this.HostLabel.TabIndex = 2;
          this.HostLabel.Text = "Host:";
          // 
          // PasswordLabel
          // 
          this.PasswordLabel.AutoSize = true;
          this.PasswordLabel.Location = new System.Drawing.Point(13, 53);
          this.PasswordLabel.Name = "label3";
          this.PasswordLabel.Size = new System.Drawing.Size(57, 13);
          this.PasswordLabel.TabIndex = 1;
          this.PasswordLabel.Text = "Password:";
          // 
          // UserNameLabel
          // 
          this.UserNameLabel.AutoSize = true;
          this.UserNameLabel.Location = new System.Drawing.Point(6, 24);
          this.UserNameLabel.Name = "label2";
          this.UserNameLabel.Size = new System.Drawing.Size(63, 13);
          this.UserNameLabel.TabIndex = 0;
          this.UserNameLabel.Text = "User Name:";
          // 
          // rootGroup
          // 
          this.rootGroup.CustomizationFormText = "layoutControlGroup1";
          this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
          this.rootGroup.GroupBordersVisible = false;
          this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedGroup,
            this.primaryButtonItem,
            this.configureProxyButtonItem,
            this.processButtonItem,
            this.continueButtonItem});
          this.rootGroup.Location = new System.Drawing.Point(0, 0);
          this.rootGroup.Name = "Root";
          this.rootGroup.Size = new System.Drawing.Size(422, 463);
          this.rootGroup.TextVisible = false;
          // 
          // tabbedGroup
          // 
          this.tabbedGroup.CustomizationFormText = "tabbedControlGroup1";
          this.tabbedGroup.Location = new System.Drawing.Point(0, 0);
          this.tabbedGroup.Name = "tabbedControlGroup1";
          this.tabbedGroup.SelectedTabPage = this.registerGroup;
          this.tabbedGroup.SelectedTabPageIndex = 0;
          this.tabbedGroup.Size = new System.Drawing.Size(402, 417);
          this.tabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.registerGroup,
            this.proxyLayoutGroup});
          // 
          // registerGroup
          // 
          this.registerGroup.CustomizationFormText = "Register";
          this.registerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusItem,
            this.phoneItem,
            this.keycodeItem,
            this.machineIdGroup,
            this.leaseGroup,
            this.emptySpaceItem});
          this.registerGroup.Location = new System.Drawing.Point(0, 0);
          this.registerGroup.Name = "layoutControlGroup3";
          this.registerGroup.Size = new System.Drawing.Size(378, 371);
          this.registerGroup.Text = "Register";
          // 
          // statusItem
          // 
          this.statusItem.Control = this.StatusGroupBox;
          this.statusItem.CustomizationFormText = "layoutControlItem6";
          this.statusItem.Location = new System.Drawing.Point(0, 127);
          this.statusItem.Name = "layoutControlItem6";
          this.statusItem.Size = new System.Drawing.Size(378, 105);
          this.statusItem.TextSize = new System.Drawing.Size(0, 0);
          this.statusItem.TextVisible = false;
          // 
          // phoneItem
          // 
          this.phoneItem.Control = this.ProxyGroupBox;
          this.phoneItem.CustomizationFormText = "layoutControlItem8";
          this.phoneItem.Location = new System.Drawing.Point(0, 242);
          this.phoneItem.Name = "layoutControlItem8";
          this.phoneItem.Size = new System.Drawing.Size(378, 129);
          this.phoneItem.TextSize = new System.Drawing.Size(0, 0);
          this.phoneItem.TextVisible = false;
          // 
          // keycodeItem
          // 
          this.keycodeItem.Control = this.KeycodeEdit;
          this.keycodeItem.CustomizationFormText = "Enter Your Key:";
          this.keycodeItem.Location = new System.Drawing.Point(0, 0);
          this.keycodeItem.Name = "layoutControlItem9";
          this.keycodeItem.Size = new System.Drawing.Size(378, 46);
          this.keycodeItem.Text = "Enter Your Key:";
          this.keycodeItem.TextLocation = DevExpress.Utils.Locations.Top;
          this.keycodeItem.TextSize = new System.Drawing.Size(76, 13);
          // 
          // machineIdGroup
          // 
          this.machineIdGroup.CustomizationFormText = "Your Machine's Unique ID:";
          this.machineIdGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.machineIdItem});
          this.machineIdGroup.Location = new System.Drawing.Point(0, 46);
          this.machineIdGroup.Name = "layoutControlGroup4";
          this.machineIdGroup.OptionsToolTip.ToolTip = "Northwind support personnel will need this number if activting by phone";
          this.machineIdGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
          this.machineIdGroup.Size = new System.Drawing.Size(183, 81);
          this.machineIdGroup.Text = "Your Machine's Unique ID:";
          // 
          // machineIdItem
          // 
          this.machineIdItem.Control = this.MachineIdEdit;
          this.machineIdItem.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
          this.machineIdItem.CustomizationFormText = "layoutControlItem4";
          this.machineIdItem.Location = new System.Drawing.Point(0, 0);
          this.machineIdItem.Name = "layoutControlItem4";
          this.machineIdItem.Size = new System.Drawing.Size(169, 49);
          this.machineIdItem.TextSize = new System.Drawing.Size(0, 0);
          this.machineIdItem.TextVisible = false;
          // 
          // leaseGroup
          // 
          this.leaseGroup.CustomizationFormText = "License Lease Period:";
          this.leaseGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.leaseItem,
            this.expireOnShutdownItem});
          this.leaseGroup.Location = new System.Drawing.Point(183, 46);
          this.leaseGroup.Name = "layoutControlGroup5";
          this.leaseGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
          this.leaseGroup.Size = new System.Drawing.Size(195, 81);
          this.leaseGroup.Text = "License Lease Period Expires:";
          // 
          // leaseItem
          // 
          this.leaseItem.Control = this.LeaseComboBox;
          this.leaseItem.CustomizationFormText = "layoutControlItem3";
          this.leaseItem.Location = new System.Drawing.Point(0, 0);
          this.leaseItem.Name = "layoutControlItem3";
          this.leaseItem.Size = new System.Drawing.Size(181, 26);
          this.leaseItem.TextSize = new System.Drawing.Size(0, 0);
          this.leaseItem.TextVisible = false;
          // 
          // expireOnShutdownItem
          // 
          this.expireOnShutdownItem.Control = this.ExpireOnShutdownCheckEdit;
          this.expireOnShutdownItem.CustomizationFormText = "layoutControlItem12";
          this.expireOnShutdownItem.Location = new System.Drawing.Point(0, 26);
          this.expireOnShutdownItem.Name = "layoutControlItem12";
          this.expireOnShutdownItem.Size = new System.Drawing.Size(181, 23);
          this.expireOnShutdownItem.TextSize = new System.Drawing.Size(0, 0);
          this.expireOnShutdownItem.TextVisible = false;
          // 
          // emptySpaceItem
          // 
          this.emptySpaceItem.AllowHotTrack = false;
          this.emptySpaceItem.CustomizationFormText = "emptySpaceItem1";
          this.emptySpaceItem.Location = new System.Drawing.Point(0, 232);
          this.emptySpaceItem.Name = "emptySpaceItem1";
          this.emptySpaceItem.Size = new System.Drawing.Size(378, 10);
          this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
          // 
          // proxyLayoutGroup
          // 
          this.proxyLayoutGroup.CustomizationFormText = "Configure Proxy";
          this.proxyLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.proxyGroupItem,
            this.useProxyItem});
          this.proxyLayoutGroup.Location = new System.Drawing.Point(0, 0);
          this.proxyLayoutGroup.Name = "layoutControlGroup2";
          this.proxyLayoutGroup.Size = new System.Drawing.Size(378, 371);
          this.proxyLayoutGroup.Text = "Configure Proxy";
          // 
          // proxyGroupItem
          // 
          this.proxyGroupItem.Control = this.proxyGroupBox;
          this.proxyGroupItem.CustomizationFormText = "layoutControlItem1";
          this.proxyGroupItem.Location = new System.Drawing.Point(0, 24);
          this.proxyGroupItem.Name = "layoutControlItem1";
          this.proxyGroupItem.Size = new System.Drawing.Size(378, 347);
          this.proxyGroupItem.TextSize = new System.Drawing.Size(0, 0);
          this.proxyGroupItem.TextVisible = false;
          // 
          // useProxyItem
          // 
          this.useProxyItem.Control = this.UseProxyCheckBox;
          this.useProxyItem.CustomizationFormText = "layoutControlItem2";
          this.useProxyItem.Location = new System.Drawing.Point(0, 0);
          this.useProxyItem.Name = "layoutControlItem2";
          this.useProxyItem.Size = new System.Drawing.Size(378, 24);
          this.useProxyItem.TextSize = new System.Drawing.Size(0, 0);
          this.useProxyItem.TextVisible = false;
          // 
          // primaryButtonItem
          // 
          this.primaryButtonItem.Control = this.PrimaryButton;
          this.primaryButtonItem.CustomizationFormText = "layoutControlItem5";
          this.primaryButtonItem.Location = new System.Drawing.Point(0, 417);
          this.primaryButtonItem.Name = "itemForTryBuyDeact";
          this.primaryButtonItem.Size = new System.Drawing.Size(91, 26);
          this.primaryButtonItem.TextSize = new System.Drawing.Size(0, 0);
          this.primaryButtonItem.TextVisible = false;
          // 
          // configureProxyButtonItem
          // 
          this.configureProxyButtonItem.Control = this.ConfigureProxyButton;
          this.configureProxyButtonItem.CustomizationFormText = "layoutControlItem7";
          this.configureProxyButtonItem.Location = new System.Drawing.Point(91, 417);
          this.configureProxyButtonItem.Name = "layoutControlItem7";
          this.configureProxyButtonItem.Size = new System.Drawing.Size(108, 26);
          this.configureProxyButtonItem.TextSize = new System.Drawing.Size(0, 0);
          this.configureProxyButtonItem.TextVisible = false;
          // 
          // processButtonItem
          // 
          this.processButtonItem.Control = this.ProcessButton;
          this.processButtonItem.CustomizationFormText = "layoutControlItem10";
          this.processButtonItem.Location = new System.Drawing.Point(199, 417);
          this.processButtonItem.Name = "layoutControlItem10";
          this.processButtonItem.Size = new System.Drawing.Size(111, 26);
          this.processButtonItem.TextSize = new System.Drawing.Size(0, 0);
          this.processButtonItem.TextVisible = false;
          // 
          // continueButtonItem
          // 
          this.continueButtonItem.Control = this.ContinueButton;
          this.continueButtonItem.CustomizationFormText = "layoutControlItem11";
          this.continueButtonItem.Location = new System.Drawing.Point(310, 417);
          this.continueButtonItem.Name = "layoutControlItem11";
          this.continueButtonItem.Size = new System.Drawing.Size(92, 26);
          this.continueButtonItem.TextSize = new System.Drawing.Size(0, 0);
          this.continueButtonItem.TextVisible = false;
          // 
          // tmrWebActivate
          // 
          this.tmrWebActivate.Tick += new System.EventHandler(this.OnActivationTimerTick);
          // 
          // frmNetReg
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(422, 463);
          this.Controls.Add(this.layoutControl);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "frmNetReg";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "PriroNia Registration";
          this.Load += new System.EventHandler(this.OnFormLoad);
          ((System.ComponentModel.ISupportInitialize)(this.LeaseComboBox.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
          this.layoutControl.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.ExpireOnShutdownCheckEdit.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.MachineIdEdit.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.KeycodeEdit.Properties)).EndInit();
          this.ProxyGroupBox.ResumeLayout(false);
          this.ProxyGroupBox.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.PhonePictureBox)).EndInit();
          this.StatusGroupBox.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.StatusMemo.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.StatusPictureBox)).EndInit();
          this.proxyGroupBox.ResumeLayout(false);
          this.proxyGroupBox.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.tabbedGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.registerGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.statusItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.phoneItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.keycodeItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.machineIdGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.machineIdItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.leaseGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.leaseItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.expireOnShutdownItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.proxyLayoutGroup)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.proxyGroupItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.useProxyItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.primaryButtonItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.configureProxyButtonItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.processButtonItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.continueButtonItem)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
          this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox PhoneInstructionsTextBox;
        private System.Windows.Forms.TextBox RegCodeTextBox;
        private DevExpress.XtraEditors.ComboBoxEdit LeaseComboBox;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.CheckEdit ExpireOnShutdownCheckEdit;
        private DevExpress.XtraEditors.TextEdit MachineIdEdit;
        private DevExpress.XtraEditors.SimpleButton ContinueButton;
        private DevExpress.XtraEditors.SimpleButton ProcessButton;
        private DevExpress.XtraEditors.TextEdit KeycodeEdit;
        private DevExpress.XtraEditors.SimpleButton ConfigureProxyButton;
        private System.Windows.Forms.GroupBox ProxyGroupBox;
        private DevExpress.XtraEditors.SimpleButton PhoneContinueButton;
        private System.Windows.Forms.PictureBox PhonePictureBox;
        private DevExpress.XtraEditors.SimpleButton PrimaryButton;
        private System.Windows.Forms.GroupBox StatusGroupBox;
        private DevExpress.XtraEditors.MemoEdit StatusMemo;
        private System.Windows.Forms.PictureBox StatusPictureBox;
        private System.Windows.Forms.CheckBox UseProxyCheckBox;
        private System.Windows.Forms.GroupBox proxyGroupBox;
        private System.Windows.Forms.MaskedTextBox ProxyPortTextBox;
        private System.Windows.Forms.TextBox ProxyHostTextBox;
        private System.Windows.Forms.TextBox ProxyPasswordTextBox;
        private System.Windows.Forms.TextBox ProxyUserTextBox;
        private System.Windows.Forms.Button TestButton;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.Label HostLabel;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup registerGroup;
        private DevExpress.XtraLayout.LayoutControlItem statusItem;
        private DevExpress.XtraLayout.LayoutControlItem phoneItem;
        private DevExpress.XtraLayout.LayoutControlItem keycodeItem;
        private DevExpress.XtraLayout.LayoutControlGroup machineIdGroup;
        private DevExpress.XtraLayout.LayoutControlItem machineIdItem;
        private DevExpress.XtraLayout.LayoutControlGroup leaseGroup;
        private DevExpress.XtraLayout.LayoutControlItem leaseItem;
        private DevExpress.XtraLayout.LayoutControlItem expireOnShutdownItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlGroup proxyLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem proxyGroupItem;
        private DevExpress.XtraLayout.LayoutControlItem useProxyItem;
        private DevExpress.XtraLayout.LayoutControlItem primaryButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem configureProxyButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem processButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem continueButtonItem;
        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
        private System.Windows.Forms.Timer tmrWebActivate;
    }
}
