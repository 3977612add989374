using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;



namespace LicenseActivation
{
	/// <summary>
	/// Information window with tabs for product details, license data and the loaded process
	/// modules. License values are read from PriroNia.PublicStaticVars each time the form loads,
	/// so the text boxes show a snapshot and do not follow later changes.
	/// </summary>
	internal class ActivationForm
    : DevExpress.XtraEditors.XtraForm
	{

		#region Constructor
		/// <summary>
		/// Layout, resources and event wiring all come from InitializeComponent, so the license
		/// boxes stay as the resources set them until Load fires.
		/// </summary>
		public ActivationForm()
		{
			InitializeComponent();
		}
		#endregion
		/// <summary>
		/// Fills the four read-only license boxes from the shared registration form's settings, and
		/// returns early without touching them when that form is absent or already disposed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ShowLicenseInfo()
		{
			DateTime epoch;
			DateTime expires;
			if (PriroNia.PublicStaticVars.NetRegForm == null)
			{
				return;
			}
			if (PriroNia.PublicStaticVars.NetRegForm.IsDisposed)
			{
				return;
			}
			txtLicenseKey.Text = PriroNia.PublicStaticVars.NetRegForm.regSettings.Key;
			txtHWSig.Text = PriroNia.PublicStaticVars.NetRegForm.regSettings.MachineID;
			txtProgramLevel.Text = PriroNia.PublicStaticVars.AppMode.ToString();
			if (PriroNia.PublicStaticVars.NetRegForm == null)
			{
				return;
			}
			// The lease is counted in seconds from 1970-01-01 00:00:00; for example 86400 gives
			// one day past that point, shown in the current culture's date format.
			epoch = new DateTime(1970, 1, 1, 0, 0, 0);
			expires = epoch.AddSeconds((double)(PriroNia.PublicStaticVars.NetRegForm.regSettings.LeasePeriodInSeconds));
			// Zero and int.MaxValue are checked after the date is computed; int.MaxValue seconds
			// still lands well inside the DateTime range, so computing it first does not throw.
			if (PriroNia.PublicStaticVars.NetRegForm.regSettings.LeasePeriodInSeconds == 0)
			{
				txtLeaseExpires.Text = "Not Activated";
				return;
			}
			if (PriroNia.PublicStaticVars.NetRegForm.regSettings.LeasePeriodInSeconds == int.MaxValue)
			{
				txtLeaseExpires.Text = "Never";
				return;
			}
			txtLeaseExpires.Text = expires.ToString();
		}

		#region Assembly Attribute Accessors
		
		/// <summary>
		/// Uses the first title attribute when its text is non-empty, otherwise falls back to the
		/// assembly's file name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyTitle()
		{
			object[] customAttributes;
			AssemblyTitleAttribute attribute;
			customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			if (customAttributes.Length > 0)
			{
				attribute = (AssemblyTitleAttribute)customAttributes[0];
				if (attribute.Title != "")
				{
					return attribute.Title;
				}
			}
			return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
		}

		/// <summary>
		/// Returns the full four-part version from the assembly name, e.g. 1.2.0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyVersion()
		{
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyDescription()
		{
			Assembly assemblyInfo;
			object[] customAttributes;
			assemblyInfo = Assembly.GetExecutingAssembly();
			customAttributes = (Object[])assemblyInfo.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			if ((customAttributes.Length == 0))
			{
			}
			else
			{
				return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
			}
			return "";
		}

		/// <summary>
		/// Empty string when no product attribute is present.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyProduct()
		{
			Assembly assemblyInfo;
			object[] customAttributes;
			assemblyInfo = Assembly.GetExecutingAssembly();
			customAttributes = (Object[])assemblyInfo.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if ((customAttributes.Length == 0))
			{
			}
			else
			{
				return ((AssemblyProductAttribute)customAttributes[0]).Product;
			}
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyCopyright()
		{
			Assembly assemblyInfo;
			object[] customAttributes;
			assemblyInfo = Assembly.GetExecutingAssembly();
			customAttributes = (Object[])assemblyInfo.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if ((customAttributes.Length == 0))
			{
			}
			else
			{
				return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
			}
			return "";
		}

		/// <summary>
		/// Empty string when no company attribute is present.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetAssemblyCompany()
		{
			Assembly assemblyInfo;
			object[] customAttributes;
			assemblyInfo = Assembly.GetExecutingAssembly();
			customAttributes = (Object[])assemblyInfo.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if ((customAttributes.Length == 0))
			{
			}
			else
			{
				return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
			}
			return "";
		}
		#endregion

		#region Event Handlers

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposing the form closes it; this button is also the AcceptButton, so Enter takes the
		/// same path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void richTextBox2_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the form's Load event, so the license tab is filled once per load, before the
		/// dialog is first shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AboutBox1_Load(object sender, EventArgs e)
		{
			ShowLicenseInfo();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetBuildDate()
		{
			return null;
		}

		/// <summary>
		/// Appends one line per module of the current process without clearing the list first, so
		/// each call adds the full set again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PopulateModules()
		{
			foreach (System.Diagnostics.ProcessModule myModule in Process.GetCurrentProcess().Modules)
{
                // Each entry is the module's full path, a space, then its file version; a null
                // version is formatted as an empty string.
                lbModules.Items.Add(string.Format ("{0} {1}",
                                                 myModule.FileName,
                                                 myModule.FileVersionInfo.FileVersion)
                                                 );
            }
        }
    

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			int a = 0, b = 1 / a;
		}

		/// <summary>
		/// Calls into ActivationClient with no arguments and leaves this dialog open; the license
		/// boxes are not refilled afterward.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void butControlActivation_Click(object sender, EventArgs e)
		{
			ActivationClient.eVKoVpYE8Q();
		}

		#endregion

		#region Dispose
		/// <summary>
		/// Releases the designer container only on an explicit dispose, then lets the base form
		/// free its own handles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources;
			resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			lblDrawingVersion = new DevExpress.XtraEditors.LabelControl();
			labelVersion = new DevExpress.XtraEditors.LabelControl();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			richTextBox2 = new System.Windows.Forms.RichTextBox();
			xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			richTextBox1 = new System.Windows.Forms.RichTextBox();
			xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			butControlActivation = new DevExpress.XtraEditors.SimpleButton();
			txtLeaseExpires = new DevExpress.XtraEditors.TextEdit();
			txtProgramLevel = new DevExpress.XtraEditors.TextEdit();
			txtHWSig = new DevExpress.XtraEditors.TextEdit();
			txtLicenseKey = new DevExpress.XtraEditors.TextEdit();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			lbModules = new DevExpress.XtraEditors.ListBoxControl();
			xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
			simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			xtraTabPage2.SuspendLayout();
			xtraTabPage3.SuspendLayout();
			xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
			layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(txtLeaseExpires.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtProgramLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtHWSig.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtLicenseKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
			xtraTabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(lbModules)).BeginInit();
			xtraTabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(this.simpleButton1);
			layoutControl1.Controls.Add(this.xtraTabControl1);
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = this.layoutControlGroup1;
			resources.ApplyResources(simpleButton1, "simpleButton1");
			simpleButton1.Name = "simpleButton1";
			simpleButton1.StyleController = this.layoutControl1;
			simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3,
			this.xtraTabPage4,
			this.xtraTabPage5,
			this.xtraTabPage6});
			xtraTabPage1.Controls.Add(this.layoutControl2);
			resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
			xtraTabPage1.Name = "xtraTabPage1";
			layoutControl2.Controls.Add(this.pictureBox1);
			layoutControl2.Controls.Add(this.lblDrawingVersion);
			layoutControl2.Controls.Add(this.labelVersion);
			layoutControl2.Controls.Add(this.labelControl3);
			resources.ApplyResources(layoutControl2, "layoutControl2");
			layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem10,
			this.layoutControlItem11,
			this.layoutControlItem4});
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = this.layoutControlGroup2;
			resources.ApplyResources(pictureBox1, "pictureBox1");
			pictureBox1.Name = "pictureBox1";
			pictureBox1.TabStop = false;
			resources.ApplyResources(lblDrawingVersion, "lblDrawingVersion");
			lblDrawingVersion.Name = "lblDrawingVersion";
			lblDrawingVersion.StyleController = this.layoutControl2;
			labelVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelVersion.Appearance.Font")));
			labelVersion.Appearance.Options.UseFont = true;
			resources.ApplyResources(labelVersion, "labelVersion");
			labelVersion.Name = "labelVersion";
			labelVersion.StyleController = this.layoutControl2;
			resources.ApplyResources(labelControl3, "labelControl3");
			labelControl3.Name = "labelControl3";
			labelControl3.StyleController = this.layoutControl2;
			resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
			layoutControlItem10.Location = new System.Drawing.Point(154, 128);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(232, 108);
			layoutControlItem10.TextSize = new System.Drawing.Size(100, 38);
			resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
			layoutControlItem11.Location = new System.Drawing.Point(0, 200);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new System.Drawing.Size(415, 31);
			layoutControlItem11.TextSize = new System.Drawing.Size(232, 25);
			layoutControlItem4.Control = this.lblDrawingVersion;
			resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
			layoutControlItem4.Location = new System.Drawing.Point(0, 17);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(428, 17);
			layoutControlItem4.TextSize = new System.Drawing.Size(232, 25);
			resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.emptySpaceItem2,
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem3});
			layoutControlGroup2.Name = "Root";
			layoutControlGroup2.Size = new System.Drawing.Size(898, 442);
			layoutControlGroup2.TextVisible = false;
			emptySpaceItem2.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem2, "emptySpaceItem2");
			emptySpaceItem2.Location = new System.Drawing.Point(330, 189);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(528, 215);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.Control = this.labelControl3;
			resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
			layoutControlItem5.Location = new System.Drawing.Point(0, 35);
			layoutControlItem5.MaxSize = new System.Drawing.Size(0, 154);
			layoutControlItem5.MinSize = new System.Drawing.Size(222, 154);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(858, 154);
			layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			layoutControlItem6.Control = this.pictureBox1;
			resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
			layoutControlItem6.Location = new System.Drawing.Point(0, 189);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(330, 215);
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			layoutControlItem3.Control = this.labelVersion;
			resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
			layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(858, 35);
			layoutControlItem3.TextSize = new System.Drawing.Size(177, 25);
			xtraTabPage2.Controls.Add(this.richTextBox2);
			resources.ApplyResources(xtraTabPage2, "xtraTabPage2");
			xtraTabPage2.Name = "xtraTabPage2";
			resources.ApplyResources(richTextBox2, "richTextBox2");
			richTextBox2.Name = "richTextBox2";
			richTextBox2.TextChanged += new System.EventHandler(this.richTextBox2_TextChanged);
			xtraTabPage3.Controls.Add(this.richTextBox1);
			resources.ApplyResources(xtraTabPage3, "xtraTabPage3");
			xtraTabPage3.Name = "xtraTabPage3";
			xtraTabPage3.PageVisible = false;
			resources.ApplyResources(richTextBox1, "richTextBox1");
			richTextBox1.Name = "richTextBox1";
			richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			xtraTabPage4.Controls.Add(this.layoutControl3);
			resources.ApplyResources(xtraTabPage4, "xtraTabPage4");
			xtraTabPage4.Name = "xtraTabPage4";
			layoutControl3.Controls.Add(this.butControlActivation);
			layoutControl3.Controls.Add(this.txtLeaseExpires);
			layoutControl3.Controls.Add(this.txtProgramLevel);
			layoutControl3.Controls.Add(this.txtHWSig);
			layoutControl3.Controls.Add(this.txtLicenseKey);
			resources.ApplyResources(layoutControl3, "layoutControl3");
			layoutControl3.Name = "layoutControl3";
			layoutControl3.Root = this.layoutControlGroup3;
			resources.ApplyResources(butControlActivation, "butControlActivation");
			butControlActivation.Name = "butControlActivation";
			butControlActivation.StyleController = this.layoutControl3;
			butControlActivation.Click += new System.EventHandler(this.butControlActivation_Click);
			resources.ApplyResources(txtLeaseExpires, "txtLeaseExpires");
			txtLeaseExpires.Name = "txtLeaseExpires";
			txtLeaseExpires.Properties.ReadOnly = true;
			txtLeaseExpires.StyleController = this.layoutControl3;
			resources.ApplyResources(txtProgramLevel, "txtProgramLevel");
			txtProgramLevel.Name = "txtProgramLevel";
			txtProgramLevel.Properties.ReadOnly = true;
			txtProgramLevel.StyleController = this.layoutControl3;
			resources.ApplyResources(txtHWSig, "txtHWSig");
			txtHWSig.Name = "txtHWSig";
			txtHWSig.Properties.ReadOnly = true;
			txtHWSig.StyleController = this.layoutControl3;
			resources.ApplyResources(txtLicenseKey, "txtLicenseKey");
			txtLicenseKey.Name = "txtLicenseKey";
			txtLicenseKey.Properties.ReadOnly = true;
			txtLicenseKey.StyleController = this.layoutControl3;
			resources.ApplyResources(layoutControlGroup3, "layoutControlGroup3");
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem7,
			this.layoutControlItem8,
			this.layoutControlItem9,
			this.layoutControlItem12,
			this.layoutControlItem13,
			this.emptySpaceItem4,
			this.emptySpaceItem3});
			layoutControlGroup3.Name = "layoutControlGroup3";
			layoutControlGroup3.Size = new System.Drawing.Size(898, 441);
			layoutControlGroup3.TextVisible = false;
			layoutControlItem7.Control = this.txtLicenseKey;
			resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
			layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(858, 48);
			layoutControlItem7.TextSize = new System.Drawing.Size(211, 25);
			layoutControlItem8.Control = this.txtHWSig;
			resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
			layoutControlItem8.Location = new System.Drawing.Point(0, 48);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(858, 48);
			layoutControlItem8.TextSize = new System.Drawing.Size(211, 25);
			layoutControlItem9.Control = this.txtProgramLevel;
			resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
			layoutControlItem9.Location = new System.Drawing.Point(0, 96);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(858, 48);
			layoutControlItem9.TextSize = new System.Drawing.Size(211, 25);
			layoutControlItem12.Control = this.txtLeaseExpires;
			resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
			layoutControlItem12.Location = new System.Drawing.Point(0, 144);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Size = new System.Drawing.Size(858, 48);
			layoutControlItem12.TextSize = new System.Drawing.Size(211, 25);
			layoutControlItem13.Control = this.butControlActivation;
			resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
			layoutControlItem13.Location = new System.Drawing.Point(500, 351);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Size = new System.Drawing.Size(358, 52);
			layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13.TextVisible = false;
			emptySpaceItem4.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem4, "emptySpaceItem4");
			emptySpaceItem4.Location = new System.Drawing.Point(0, 351);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new System.Drawing.Size(500, 52);
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceItem3.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem3, "emptySpaceItem3");
			emptySpaceItem3.Location = new System.Drawing.Point(0, 192);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new System.Drawing.Size(858, 159);
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			xtraTabPage5.Controls.Add(this.lbModules);
			resources.ApplyResources(xtraTabPage5, "xtraTabPage5");
			xtraTabPage5.Name = "xtraTabPage5";
			resources.ApplyResources(lbModules, "lbModules");
			lbModules.HorizontalScrollbar = true;
			lbModules.Name = "lbModules";
			xtraTabPage6.Controls.Add(this.simpleButton2);
			resources.ApplyResources(xtraTabPage6, "xtraTabPage6");
			xtraTabPage6.Name = "xtraTabPage6";
			resources.ApplyResources(simpleButton2, "simpleButton2");
			simpleButton2.Name = "simpleButton2";
			simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.emptySpaceItem1});
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new System.Drawing.Size(958, 595);
			layoutControlGroup1.TextVisible = false;
			layoutControlItem1.Control = this.xtraTabControl1;
			resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(918, 505);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			layoutControlItem2.Control = this.simpleButton1;
			resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
			layoutControlItem2.Location = new System.Drawing.Point(672, 505);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(246, 52);
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			emptySpaceItem1.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
			emptySpaceItem1.Location = new System.Drawing.Point(0, 505);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(672, 52);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.AcceptButton = this.simpleButton1;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(this.layoutControl1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "AboutBox1";
			this.ShowIcon = false;
			ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.AboutBox1_Load);
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			xtraTabPage2.ResumeLayout(false);
			xtraTabPage3.ResumeLayout(false);
			xtraTabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
			layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(txtLeaseExpires.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtProgramLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtHWSig.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtLicenseKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
			xtraTabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(lbModules)).EndInit();
			xtraTabPage6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private IContainer components = null;
		private LayoutControl layoutControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private LayoutControl layoutControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl lblDrawingVersion;
		private DevExpress.XtraEditors.LabelControl labelVersion;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		/// <summary>
		/// This tab page is created with PageVisible false, so it is not shown among the tabs.
		/// </summary>
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.TextEdit txtProgramLevel;
		private DevExpress.XtraEditors.TextEdit txtHWSig;
		private DevExpress.XtraEditors.TextEdit txtLicenseKey;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		/// <summary>
		/// Items 10, 11 and 4 sit in the layout's hidden items list, so their controls are not
		/// placed on the first tab.
		/// </summary>
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		/// <summary>
		/// Horizontal scrolling is on so long module paths can be read in full.
		/// </summary>
		private DevExpress.XtraEditors.ListBoxControl lbModules;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		/// <summary>
		/// This box and the key, machine ID and level boxes are read-only; only ShowLicenseInfo
		/// writes them.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtLeaseExpires;
		private LayoutControlItem layoutControlItem12;
		/// <summary>
		/// Sits at the bottom right of the license tab, below a spacer that fills the area under
		/// the four text boxes.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton butControlActivation;
		private LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;







	}

}
