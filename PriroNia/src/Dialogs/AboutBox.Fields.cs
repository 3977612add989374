/*
 * The about dialog's controls and layout objects are declared here and created and wired by
 * InitializeComponent in the other part of the class. An outer layout places a six-page tab
 * control above the close button. Inner layouts arrange the version labels and picture on the
 * first page and the read-only registration boxes and activation button on the registration page.
 * Dispose releases components only when it is non-null.
 */
namespace Dialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;

    partial class AboutBox
    {
        /// <summary>
        /// Released by Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl1;
        private SimpleButton simpleButton1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControl layoutControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Sits in a layout item that is in layoutControl2's hidden items, so setting its text does
        /// not make it visible.
        /// </summary>
        private LabelControl lblDrawingVersion;
        /// <summary>
        /// Gets "Version " followed by Application.ProductVersion in the constructor.
        /// </summary>
        private LabelControl labelVersion;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private XtraTabPage xtraTabPage3;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private PictureBox pictureBox1;
        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The four read-only boxes from here on are filled when Load runs loadRegistration, and
        /// stay empty if no registration form exists.
        /// </summary>
        private TextEdit txtProgramLevel;
        private TextEdit txtHWSig;
        private TextEdit txtLicenseKey;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private XtraTabPage xtraTabPage5;
        /// <summary>
        /// Filled once at construction with one line per module of the running process.
        /// </summary>
        private ListBoxControl lbModules;
        private XtraTabPage xtraTabPage6;
        private SimpleButton simpleButton2;
        private TextEdit txtLeaseExpires;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Runs StartupController.CheckRegistration.
        /// </summary>
        private SimpleButton butControlActivation;
        private LayoutControlItem layoutControlItem13;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem3;
    }
}
