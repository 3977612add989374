/*
 * An about dialog shows version text, the running process's loaded modules and registration
 * details on separate tabs. The constructor builds the controls, sets the title and version label,
 * and fills the module list. Registration boxes are filled later, when the Load event calls
 * privateLoad, from the shared PublicStaticVars.NetRegForm settings. The Assembly* properties read
 * attributes of the executing assembly.
 */
namespace Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using PriroNia;

    internal partial class AboutBox : XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the labels and list box that the
        /// following lines write to.
        /// </summary>
        public AboutBox()
        {
            this.InitializeComponent();
            lblDrawingVersion.Text = "Drawing Engine Version Goes Here";
            // The title is "About " plus AssemblyTitle, since formatting with "{0}" passes the
            // string through unchanged.
            Text = $"About {string.Format("{0}", AssemblyTitle)}";
            labelVersion.Text = string.Format("Version {0}", Application.ProductVersion);
            lblDrawingVersion.Text = getDrawingVersion();
            loadModules();
        }

        /// <summary>
        /// Returns early, leaving every box blank, when the shared registration form is null or
        /// already disposed. Otherwise it copies the key, machine ID and AppMode into the text
        /// boxes.
        /// </summary>
        private void loadRegistration()
        {
            if (PublicStaticVars.NetRegForm == null)
            {
                return;
            }
            if (PublicStaticVars.NetRegForm.IsDisposed)
            {
                return;
            }
            txtLicenseKey.Text = PublicStaticVars.NetRegForm.regSettings.Key;
            txtHWSig.Text = PublicStaticVars.NetRegForm.regSettings.MachineID;
            txtProgramLevel.Text = PublicStaticVars.AppMode.ToString();
            if (PublicStaticVars.NetRegForm == null)
            {
                return;
            }
            // LeaseExpiration counts seconds from 1970-01-01 00:00:00. For example, 86400 becomes
            // 1970-01-02 00:00:00, shown in the current culture's format.
            DateTime time = new DateTime(1970, 1, 1, 0, 0, 0);
            DateTime time2 = time.AddSeconds((double) PublicStaticVars.NetRegForm.regSettings.LeaseExpiration);
            // Two values are markers, not dates: 0 shows "Not Activated" and int.MaxValue shows
            // "Never". Any other value shows the computed date.
            if (PublicStaticVars.NetRegForm.regSettings.LeaseExpiration == 0)
            {
                txtLeaseExpires.Text = "Not Activated";
            }
            else
            {
                if (PublicStaticVars.NetRegForm.regSettings.LeaseExpiration == int.MaxValue)
                {
                    txtLeaseExpires.Text = "Never";
                }
                else
                {
                    txtLeaseExpires.Text = time2.ToString();
                }
            }
        }

        public string AssemblyTitle
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (customAttributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute) customAttributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// This property and the next three return the first matching attribute's value, or "" when
        /// the assembly has no such attribute.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute) customAttributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute) customAttributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute) customAttributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute) customAttributes[0]).Company;
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing the form ends the dialog and gives its owner back. This button is also the
        /// AcceptButton, so Enter closes the dialog.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) => Close();

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the form's Load event, so registration values are read when the dialog is
        /// shown, not when it is constructed.
        /// </summary>
        private void privateLoad(object sender, EventArgs e) => loadRegistration();

        private string getDrawingVersion()
        {
            return null;
        }

        /// <summary>
        /// Each entry is the module's full path, a space, then its file version. A null version
        /// interpolates as empty text.
        /// </summary>
        private void loadModules()
        {
            foreach (ProcessModule module in Process.GetCurrentProcess().Modules)
            {
                lbModules.Items.Add($"{module.FileName} {module.FileVersionInfo.FileVersion}");
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int divisor = 0;
            int num2 = 1 / divisor;
        }

        private void butControlActivation_Click(object sender, EventArgs e) => ApplicationLauncher.StartupController.CheckRegistration();

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control is created, then its initialization and layout are suspended. Localized
        /// text and sizes come from the AboutBox resources, and the handlers are wired: Close,
        /// activation, Load to privateLoad. Initialization and layout are resumed at the end. The
        /// third tab page starts hidden, and simpleButton1 is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AboutBox));
            this.layoutControl1 = new LayoutControl();
            this.simpleButton1 = new SimpleButton();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.layoutControl2 = new LayoutControl();
            this.pictureBox1 = new PictureBox();
            this.lblDrawingVersion = new LabelControl();
            this.labelVersion = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.xtraTabPage2 = new XtraTabPage();
            this.richTextBox2 = new RichTextBox();
            this.xtraTabPage3 = new XtraTabPage();
            this.richTextBox1 = new RichTextBox();
            this.xtraTabPage4 = new XtraTabPage();
            this.layoutControl3 = new LayoutControl();
            this.butControlActivation = new SimpleButton();
            this.txtLeaseExpires = new TextEdit();
            this.txtProgramLevel = new TextEdit();
            this.txtHWSig = new TextEdit();
            this.txtLicenseKey = new TextEdit();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.xtraTabPage5 = new XtraTabPage();
            this.lbModules = new ListBoxControl();
            this.xtraTabPage6 = new XtraTabPage();
            this.simpleButton2 = new SimpleButton();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize) this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize) this.xtraTabControl1).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((ISupportInitialize) this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem10).BeginInit();
            ((ISupportInitialize) this.layoutControlItem11).BeginInit();
            ((ISupportInitialize) this.layoutControlItem4).BeginInit();
            ((ISupportInitialize) this.Root).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem2).BeginInit();
            ((ISupportInitialize) this.layoutControlItem5).BeginInit();
            ((ISupportInitialize) this.layoutControlItem6).BeginInit();
            ((ISupportInitialize) this.layoutControlItem3).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((ISupportInitialize) this.layoutControl3).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize) this.txtLeaseExpires.Properties).BeginInit();
            ((ISupportInitialize) this.txtProgramLevel.Properties).BeginInit();
            ((ISupportInitialize) this.txtHWSig.Properties).BeginInit();
            ((ISupportInitialize) this.txtLicenseKey.Properties).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup3).BeginInit();
            ((ISupportInitialize) this.layoutControlItem7).BeginInit();
            ((ISupportInitialize) this.layoutControlItem8).BeginInit();
            ((ISupportInitialize) this.layoutControlItem9).BeginInit();
            ((ISupportInitialize) this.layoutControlItem12).BeginInit();
            ((ISupportInitialize) this.layoutControlItem13).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem4).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem3).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((ISupportInitialize) this.lbModules).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((ISupportInitialize) this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.layoutControlItem2).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            manager.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            manager.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            manager.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6 });
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            manager.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.layoutControl2.Controls.Add(this.pictureBox1);
            this.layoutControl2.Controls.Add(this.lblDrawingVersion);
            this.layoutControl2.Controls.Add(this.labelVersion);
            this.layoutControl2.Controls.Add(this.labelControl3);
            manager.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.HiddenItems.AddRange(new BaseLayoutItem[] { this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem4 });
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            manager.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            manager.ApplyResources(this.lblDrawingVersion, "lblDrawingVersion");
            this.lblDrawingVersion.Name = "lblDrawingVersion";
            this.lblDrawingVersion.StyleController = this.layoutControl2;
            this.labelVersion.Appearance.Font = (Font) manager.GetObject("labelVersion.Appearance.Font");
            this.labelVersion.Appearance.Options.UseFont = true;
            manager.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.StyleController = this.layoutControl2;
            manager.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl2;
            manager.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new Point(154, 128);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(232, 108);
            this.layoutControlItem10.TextSize = new Size(100, 38);
            manager.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new Point(0, 200);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(415, 31);
            this.layoutControlItem11.TextSize = new Size(232, 25);
            this.layoutControlItem4.Control = this.lblDrawingVersion;
            manager.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new Point(0, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(428, 17);
            this.layoutControlItem4.TextSize = new Size(232, 25);
            manager.ApplyResources(this.Root, "layoutControlGroup2");
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem2, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem3 });
            this.Root.Name = "Root";
            this.Root.Size = new Size(898, 442);
            this.Root.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            manager.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new Point(330, 189);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(528, 215);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.layoutControlItem5.Control = this.labelControl3;
            manager.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new Point(0, 35);
            this.layoutControlItem5.MaxSize = new Size(0, 154);
            this.layoutControlItem5.MinSize = new Size(222, 154);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(858, 154);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem6.Control = this.pictureBox1;
            manager.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new Point(0, 189);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(330, 215);
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem3.Control = this.labelVersion;
            manager.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(858, 35);
            this.layoutControlItem3.TextSize = new Size(177, 25);
            this.xtraTabPage2.Controls.Add(this.richTextBox2);
            manager.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            manager.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.TextChanged += new EventHandler(this.richTextBox2_TextChanged);
            this.xtraTabPage3.Controls.Add(this.richTextBox1);
            manager.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.PageVisible = false;
            manager.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TextChanged += new EventHandler(this.richTextBox1_TextChanged);
            this.xtraTabPage4.Controls.Add(this.layoutControl3);
            manager.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.layoutControl3.Controls.Add(this.butControlActivation);
            this.layoutControl3.Controls.Add(this.txtLeaseExpires);
            this.layoutControl3.Controls.Add(this.txtProgramLevel);
            this.layoutControl3.Controls.Add(this.txtHWSig);
            this.layoutControl3.Controls.Add(this.txtLicenseKey);
            manager.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            manager.ApplyResources(this.butControlActivation, "butControlActivation");
            this.butControlActivation.Name = "butControlActivation";
            this.butControlActivation.StyleController = this.layoutControl3;
            this.butControlActivation.Click += new EventHandler(this.butControlActivation_Click);
            manager.ApplyResources(this.txtLeaseExpires, "txtLeaseExpires");
            this.txtLeaseExpires.Name = "txtLeaseExpires";
            this.txtLeaseExpires.Properties.ReadOnly = true;
            this.txtLeaseExpires.StyleController = this.layoutControl3;
            manager.ApplyResources(this.txtProgramLevel, "txtProgramLevel");
            this.txtProgramLevel.Name = "txtProgramLevel";
            this.txtProgramLevel.Properties.ReadOnly = true;
            this.txtProgramLevel.StyleController = this.layoutControl3;
            manager.ApplyResources(this.txtHWSig, "txtHWSig");
            this.txtHWSig.Name = "txtHWSig";
            this.txtHWSig.Properties.ReadOnly = true;
            this.txtHWSig.StyleController = this.layoutControl3;
            manager.ApplyResources(this.txtLicenseKey, "txtLicenseKey");
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Properties.ReadOnly = true;
            this.txtLicenseKey.StyleController = this.layoutControl3;
            manager.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem12, this.layoutControlItem13, this.emptySpaceItem4, this.emptySpaceItem3 });
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(898, 441);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem7.Control = this.txtLicenseKey;
            manager.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(858, 48);
            this.layoutControlItem7.TextSize = new Size(211, 25);
            this.layoutControlItem8.Control = this.txtHWSig;
            manager.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(858, 48);
            this.layoutControlItem8.TextSize = new Size(211, 25);
            this.layoutControlItem9.Control = this.txtProgramLevel;
            manager.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new Point(0, 96);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(858, 48);
            this.layoutControlItem9.TextSize = new Size(211, 25);
            this.layoutControlItem12.Control = this.txtLeaseExpires;
            manager.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new Point(0, 144);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(858, 48);
            this.layoutControlItem12.TextSize = new Size(211, 25);
            this.layoutControlItem13.Control = this.butControlActivation;
            manager.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new Point(500, 351);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(358, 52);
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            manager.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.Location = new Point(0, 351);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(500, 52);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            manager.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new Point(0, 192);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(858, 159);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            this.xtraTabPage5.Controls.Add(this.lbModules);
            manager.ApplyResources(this.xtraTabPage5, "xtraTabPage5");
            this.xtraTabPage5.Name = "xtraTabPage5";
            manager.ApplyResources(this.lbModules, "lbModules");
            this.lbModules.HorizontalScrollbar = true;
            this.lbModules.Name = "lbModules";
            this.xtraTabPage6.Controls.Add(this.simpleButton2);
            manager.ApplyResources(this.xtraTabPage6, "xtraTabPage6");
            this.xtraTabPage6.Name = "xtraTabPage6";
            manager.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            manager.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem1 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(958, 595);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.xtraTabControl1;
            manager.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(918, 505);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.simpleButton1;
            manager.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new Point(672, 505);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(246, 52);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            manager.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new Point(0, 505);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(672, 52);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.AcceptButton = this.simpleButton1;
            manager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "AboutBox1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.Load += new EventHandler(this.privateLoad);
            ((ISupportInitialize) this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) this.xtraTabControl1).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize) this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.layoutControlItem10).EndInit();
            ((ISupportInitialize) this.layoutControlItem11).EndInit();
            ((ISupportInitialize) this.layoutControlItem4).EndInit();
            ((ISupportInitialize) this.Root).EndInit();
            ((ISupportInitialize) this.emptySpaceItem2).EndInit();
            ((ISupportInitialize) this.layoutControlItem5).EndInit();
            ((ISupportInitialize) this.layoutControlItem6).EndInit();
            ((ISupportInitialize) this.layoutControlItem3).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((ISupportInitialize) this.layoutControl3).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize) this.txtLeaseExpires.Properties).EndInit();
            ((ISupportInitialize) this.txtProgramLevel.Properties).EndInit();
            ((ISupportInitialize) this.txtHWSig.Properties).EndInit();
            ((ISupportInitialize) this.txtLicenseKey.Properties).EndInit();
            ((ISupportInitialize) this.layoutControlGroup3).EndInit();
            ((ISupportInitialize) this.layoutControlItem7).EndInit();
            ((ISupportInitialize) this.layoutControlItem8).EndInit();
            ((ISupportInitialize) this.layoutControlItem9).EndInit();
            ((ISupportInitialize) this.layoutControlItem12).EndInit();
            ((ISupportInitialize) this.layoutControlItem13).EndInit();
            ((ISupportInitialize) this.emptySpaceItem4).EndInit();
            ((ISupportInitialize) this.emptySpaceItem3).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((ISupportInitialize) this.lbModules).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((ISupportInitialize) this.layoutControlGroup1).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.layoutControlItem2).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
