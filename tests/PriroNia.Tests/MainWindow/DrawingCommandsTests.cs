using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dialogs;
using DevExpress.XtraLayout;
using PriroNia;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace PriroNia.Tests.MainWindow
{
    /// <summary>
    /// The main window's drawing, export, print preview and licence commands.
    /// </summary>
    public class DrawingCommandsTests : IDisposable
    {
        const string Trial = "This function is not available in the trial version.";
        /// <summary>
        /// A fresh temp folder per test; it holds the document and the export and is deleted in
        /// Dispose.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Kept so Dispose can put XDG_DATA_HOME back.
        /// </summary>
        readonly string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        readonly frmPriroNia window;
        readonly string file;

        public DrawingCommandsTests()
        {
            Directory.CreateDirectory(folder);
            // Data the app keeps under XDG_DATA_HOME goes into the test folder and is deleted with
            // it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            PublicStaticVars.OpMode = OperatingModes.App;
            PriroNiaDoxCollection dox = new PriroNiaDoxCollection();
            PriroNiaDoc doc = new PriroNiaDoc { LayoutName = "Rack A" };
            // Both tables get the same two columns and one row, and each row has one matching
            // RowProperty.
            foreach (System.Data.DataTable table in new[] { doc.Table1, doc.Table2 })
            {
                table.Columns.Add("1");
                table.Columns.Add("2");
            }
            doc.Table1.Rows.Add("A1", "A2");
            doc.Table2.Rows.Add("Z1", "Z2");
            doc.Table1RowProperties.Add(new RowProperty());
            doc.Table2RowProperties.Add(new RowProperty());
            dox.Add(doc);
            file = Path.Combine(folder, "set.pb1");
            // The document is saved to a file and opened from it, so the auto-save test can read
            // the file back.
            dox.SaveToFile(file);
            window = new frmPriroNia();
            window.Show();
            window.OpenDocument(file);
        }

        public void Dispose()
        {
            window.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            // AppMode is static, so it is set back to Trial rather than left at what a test chose.
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
            Directory.Delete(folder, true);
        }

        // Clicks a button of the print dialog, turning to the tab page that holds it as a user would.
        static DialogResult Click(Form dialog, string button)
        {
            // The dialog's first control must be a LayoutControl holding exactly one tabbed group;
            // Single throws otherwise.
            TabbedGroup tabs = ((LayoutControl)dialog.Controls[0]).Root.Items.OfType<TabbedGroup>().Single();
            // Pages are turned in order until the button is found. If no page holds it,
            // TabPages[i] runs past the end and throws.
            for (int i = 0; dialog.Controls.Find(button, true).Length == 0; i++)
                tabs.SelectedTabPage = (LayoutGroup)tabs.TabPages[i];
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
            return DialogResult.None;
        }

        vdDocument Drawing
        {
            get { return window.drawControl.ActiveDocument; }
        }

        IEnumerable<string> Texts
        {
            get { return Drawing.ActiveLayOut.Entities.OfType<vdText>().Select(t => t.TextString); }
        }

        [Fact]
        public void TheOpenedLayoutIsDrawnAndZoomExtentsFitsItAgain()
        {
            Assert.Contains("A2", Texts);
            double fitted = Drawing.ViewSize;

            window.zoomInItem.PerformClick();
            // Zooming in halves ViewSize, and zoom extents must restore the fitted size exactly.
            Assert.Equal(fitted / 2d, Drawing.ViewSize);
            window.zoomExtentsItem.PerformClick();
            Assert.Equal(fitted, Drawing.ViewSize);
        }

        [Fact]
        public void ACellEditRedrawsTheStripsAndIsSavedWhenAutoSaveIsOn()
        {
            window.gridControl1.Focus();
            window.gridView1.SetRowCellValue(0, window.gridView1.Columns[1], "B2");
            Assert.Contains("B2", Texts);
            Assert.DoesNotContain("A2", Texts);
            // Without auto-save the edit is drawn but the file still holds A2.
            Assert.Equal("A2", PriroNiaDoxCollection.LoadFromFile(file)[0].Table1.Rows[0][1]);

            // Once auto-save is on, the next edit is written to the file straight away.
            window.autoSaveItem.PerformClick();
            window.gridView1.SetRowCellValue(0, window.gridView1.Columns[1], "C2");
            Assert.Equal("C2", PriroNiaDoxCollection.LoadFromFile(file)[0].Table1.Rows[0][1]);
        }

        [Fact]
        public void ExportAndPrintPreviewAreRefusedInTrialMode()
        {
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
            // Trial mode must refuse both commands with a single message box and show nothing
            // else.
            List<string> seen = ModalDialogs.Run(window.exportItem.PerformClick, dialog => DialogResult.OK);
            Assert.StartsWith(": " + Trial, Assert.Single(seen));
            seen = ModalDialogs.Run(window.previewItem.PerformClick, dialog => DialogResult.OK);
            Assert.StartsWith(": " + Trial, Assert.Single(seen));
        }

        [Fact]
        public void ExportWritesTheDrawingToTheFileChosen()
        {
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
            string file = Path.Combine(folder, "strips.dwg");
            List<string> seen = ModalDialogs.Run(window.exportItem.PerformClick, dialog =>
            {
                // The file name field is the combo box closest in height to the "File name:"
                // label.
                Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return DialogResult.None;
            });
            Assert.Single(seen);
            string listing = File.ReadAllText(file);
            // The exported file is read back as text. It must name DWG2007 and hold the drawn cell
            // text.
            Assert.Contains("Format: DWG2007", listing);
            Assert.Contains("A2", listing);
        }

        [Fact]
        public void PrintReopensTheDialogAfterAWindowIsPickedAndPrintsThatWindow()
        {
            vdPrint printer = Drawing.ActiveLayOut.Printer;
            bool reopened = false;
            ModalDialogs.Run(window.printItem.PerformClick, dialog =>
            {
                // The same dialog shows again once the window is picked.
                dialog.VisibleChanged += delegate
                {
                    if (dialog.Visible)
                    {
                        reopened = true;
                        // Posted, so the Print click runs once the dialog has finished showing,
                        // not inside its VisibleChanged event.
                        dialog.BeginInvoke((Action)(() => Click(dialog, "butPrint")));
                    }
                };
                // Pick hides the dialog while the window is picked, and the handler above prints
                // when it shows again.
                return Click(dialog, "butPick");
            });
            Assert.True(reopened);
            // With no user to pick, the stand-in's pick is the view shown.
            VectorDraw.Geometry.Box view;
            Drawing.ActionUtility.getUserRectViewCS(null, out view);
            Assert.Contains("Window: " + view, printer.LastJob);
            // With no printer chosen the print is a file in the temp folder, where a user can read it.
            string[] printed = Directory.GetFiles(Path.GetTempPath(), "vdprint-*.txt").Where(f => File.ReadAllText(f) == printer.LastJob).ToArray();
            Assert.NotEmpty(printed);
            // The temp folder is shared, so the printed files are removed.
            Array.ForEach(printed, File.Delete);
        }

        [Fact]
        public void TheLicenceItemOpensTheActivationDialogAndAboutTheAboutBox()
        {
            PublicStaticVars.NetRegForm = new frmNetReg();
            List<string> seen = ModalDialogs.Run(window.licenseItem.PerformClick, dialog =>
            {
                ((Button)dialog.Controls.Find("btnTryBuyDeAct", true).Single()).PerformClick();
                return DialogResult.None;
            });
            Assert.Equal(new[] { "PriroNia Registration" }, seen);
            Assert.Equal(PublicStaticVars.AppModes.Trial, PublicStaticVars.AppMode);

            Form about = null;
            ModalDialogs.Run(window.aboutItem.PerformClick, dialog =>
            {
                about = dialog;
                ((IButtonControl)dialog.AcceptButton).PerformClick();
                return DialogResult.None;
            });
            Assert.IsType<AboutBox>(about);
            // Its OK gives the main window back: the window system takes clicks and keys there again.
            object hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { window.Handle });
            Assert.True((bool)hwnd.GetType().GetProperty("Enabled").GetValue(hwnd));
        }
    }
}
