using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using PriroNia;
using VectorDraw.Geometry;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace PriroNia.Tests.Printing
{
    /// <summary>
    /// The print dialog as the main window opens it: InitializeExtra, LoadDialog, the program's
    /// defaults, then shown until Print or Cancel ("Pick >>" returns to let a window be picked).
    /// </summary>
    public class PrintDialogTests : IDisposable
    {
        /// <summary>
        /// Only prints written after this time are removed. Older files in the temp folder stay.
        /// </summary>
        readonly DateTime started = DateTime.Now;

        // With no printer chosen the prints go to the temp folder; those of the test are removed.
        public void Dispose()
        {
            foreach (string file in System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "vdprint-*.txt"))
                if (System.IO.File.GetLastWriteTime(file) >= started)
                    System.IO.File.Delete(file);
        }

        // Two strips side by side: 0..100 x 0..50 and 200..300 x 0..50 drawing units.
        static vdDocument Drawing()
        {
            // The whole drawing spans 0..300 drawing units across and 0..50 up. The 300 is what
            // scale to fit works from.
            vdDocument doc = new vdDocument();
            foreach (double x in new[] { 0d, 200d })
            {
                vdRect strip = new vdRect { InsertionPoint = new gPoint(x, 0d), Width = 100d, Height = 50d };
                strip.SetUnRegisterDocument(doc);
                strip.setDocumentDefaults();
                doc.ActiveLayOut.Entities.AddItem(strip);
            }
            return doc;
        }

        static frmPrintManager2 Open(vdDocument doc, int unitOfMeasure)
        {
            // 1 is millimetres, 0 inches. It is set before the form is built because the defaults
            // are read from the settings.
            PublicStaticVars.userSettings.UnitOfMeasure = unitOfMeasure;
            frmPrintManager2 form = new frmPrintManager2();
            form.InitializeExtra(doc.ActiveLayOut.Printer);
            form.LoadDialog();
            form.SetPriroNiaDefaults();
            return form;
        }

        // Shows the dialog once; the handler sets its controls and clicks one of its buttons.
        static DialogResult Show(frmPrintManager2 form, vdDocument doc, Action<Form> user)
        {
            // The handler clicks a button and returns None, so the outcome is read from the form.
            ModalDialogs.Run(() => VdrawDialogs.ShowDialog(form, doc, null), f => { user(f); return DialogResult.None; });
            return form.DialogResult;
        }

        // Finds a control by name, turning to the tab page that holds it as a user would.
        static T Find<T>(Form form, string name) where T : Control
        {
            // Controls on tab pages that are not selected are not found until their page is
            // selected.
            TabbedGroup tabs = ((LayoutControl)form.Controls[0]).Root.Items.OfType<TabbedGroup>().Single();
            Control[] found = form.Controls.Find(name, true);
            for (int i = 0; found.Length == 0 && i < tabs.TabPages.Count; i++)
            {
                tabs.SelectedTabPage = (LayoutGroup)tabs.TabPages[i];
                found = form.Controls.Find(name, true);
            }
            return (T)found[0];
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        static double Value(Form form, string spin)
        {
            // Invariant culture, so "0.5" parses the same on any machine.
            return double.Parse(Find<Control>(form, spin).Text, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void PaperSizeAndMarginsAreShownAndPrintedInMillimetresAndInches()
        {
            vdDocument doc = Drawing();
            vdPrint printer = doc.ActiveLayOut.Printer;
            try
            {
                // Millimetres: the A4 paper is shown in mm; a custom size and margins typed in mm.
                frmPrintManager2 form = Open(doc, 1);
                DialogResult result = Show(form, doc, f =>
                {
                    Assert.True(Find<CheckBox>(f, "ceMM").Checked);
                    // A4 is held as 827 x 1169 hundredths of an inch; 827 x 0.254 = 210.058 mm and
                    // 1169 x 0.254 = 296.926 mm.
                    Assert.Equal(210.058, Value(f, "spinX"), 3);
                    Assert.Equal(296.926, Value(f, "spinY"), 3);
                    Find<CheckBox>(f, "ceCustomSize").Checked = true;
                    Find<Control>(f, "spinX").Text = "250";
                    Find<Control>(f, "spinY").Text = "300.5";
                    Find<Control>(f, "spinTop").Text = "12.7";
                    Find<Control>(f, "spinLeft").Text = "6.35";
                    Click(f, "butPrint");
                });
                Assert.Equal(DialogResult.OK, result);
                // Hundredths of an inch, rounded up: 250 mm is 984.25 and becomes 985; 300.5 mm is
                // 1183.07 and becomes 1184. The margins 12.7 mm and 6.35 mm are exactly 50 and 25.
                Assert.Equal(985, printer.paperSize.Width);
                Assert.Equal(1184, printer.paperSize.Height);
                Assert.Equal(50, printer.margins.Top);
                Assert.Equal(25, printer.margins.Left);
                Assert.Contains("Paper: CustomVdraw 985x1184", printer.LastJob);
                Assert.Contains("Margins: left=25 top=50 right=0 bottom=0", printer.LastJob);

                // Inches: the paper list and fractions of an inch.
                form = Open(doc, 0);
                Show(form, doc, f =>
                {
                    Assert.True(Find<CheckBox>(f, "ceInches").Checked);
                    // The margins of the last print stay with the printer: 50 hundredths is 0.5
                    // in.
                    Assert.Equal(0.5, Value(f, "spinTop"));
                    Find<CheckBox>(f, "ceCustomSize").Checked = false;
                    Find<ComboBox>(f, "cboPaper").SelectedItem = "Letter";
                    Assert.Equal(8.5, Value(f, "spinX"));
                    Find<Control>(f, "spinBottom").Text = "0.75";
                    Find<Control>(f, "spinRight").Text = "0.5";
                    Find<Control>(f, "spinDU").Text = "48";
                    Click(f, "butPrint");
                });
                Assert.Contains("Paper: Letter 850x1100", printer.LastJob);
                // Left and top are kept from the first print. Right is 0.5 in (50) and bottom is
                // 0.75 in (75).
                Assert.Contains("Margins: left=25 top=50 right=50 bottom=75", printer.LastJob);
                Assert.Contains("Scale: 1 : 48", printer.LastJob);

                // Switching the open dialog to millimetres keeps the margins and the scale.
                form = Open(doc, 0);
                Show(form, doc, f =>
                {
                    Find<Control>(f, "spinDU").Text = "48";
                    Click(f, "butUpdate");
                    Find<CheckBox>(f, "ceMM").Checked = true;
                    // 0.75 in x 25.4 = 19.05 mm.
                    Assert.Equal(19.05, Value(f, "spinBottom"), 3);
                    Click(f, "butPrint");
                });
                Assert.Contains("Margins: left=25 top=50 right=50 bottom=75", printer.LastJob);
                Assert.Equal(48d, printer.PrintScale.Denumerator, 6);
            }
            finally
            {
                // userSettings is static, so the unit is put back for other tests.
                PublicStaticVars.userSettings.UnitOfMeasure = 0;
            }
        }

        [Fact]
        public void ScaleToFitFitsTheDrawingToThePaperAsTurned()
        {
            vdDocument doc = Drawing();
            vdPrint printer = doc.ActiveLayOut.Printer;
            frmPrintManager2 form = Open(doc, 0);
            Show(form, doc, f =>
            {
                // The dialog opens in landscape for this drawing.
                Assert.True(Find<CheckBox>(f, "ceLandscape").Checked);
                Find<CheckBox>(f, "ceScaleToFit").Checked = true;
                Click(f, "butPrint");
            });
            // A4 landscape is 11.69 in wide: 300 drawing units need 1:25.66.
            Assert.True(printer.LandScape);
            Assert.Equal(300d / 11.69, printer.PrintScale.Denumerator, 2);
            Assert.Contains("Orientation: Landscape", printer.LastJob);

            form = Open(doc, 0);
            Show(form, doc, f =>
            {
                Find<CheckBox>(f, "cePortrait").Checked = true;
                Find<CheckBox>(f, "ceScaleToFit").Checked = true;
                Click(f, "butPrint");
            });
            // Portrait A4 is 8.27 in wide.
            Assert.False(printer.LandScape);
            Assert.Equal(300d / 8.27, printer.PrintScale.Denumerator, 2);
            Assert.Contains("Orientation: Portrait", printer.LastJob);
        }

        [Fact]
        public void PickedWindowIsPrintedAndCancelPrintsNothing()
        {
            vdDocument doc = Drawing();
            vdPrint printer = doc.ActiveLayOut.Printer;
            frmPrintManager2 form = Open(doc, 0);
            // Cancel prints nothing, so the printer has no last job.
            Assert.Equal(DialogResult.Cancel, Show(form, doc, f => Click(f, "butCancel")));
            Assert.Null(printer.LastJob);

            // The main window's loop: "Pick >>" closes the dialog with Ignore, the window picked in
            // the drawing becomes the print area and the dialog is shown again.
            form = Open(doc, 0);
            DialogResult result = DialogResult.None;
            // This window encloses only the right strip (200..300 x 0..50), so one entity is
            // printed.
            Box picked = new Box(new gPoint(190d, -10d), new gPoint(310d, 60d));
            while (result != DialogResult.OK && result != DialogResult.Cancel)
            {
                result = Show(form, doc, f =>
                {
                    if (printer.PrintWindow != picked)
                        Click(f, "butPick");
                    else
                    {
                        Assert.True(Find<CheckBox>(f, "ceWindow").Checked);
                        Click(f, "butPrint");
                    }
                });
                if (result == DialogResult.Ignore)
                {
                    printer.PrintWindow = picked;
                    // The print area and preview are updated before the dialog is shown again, as
                    // the main window does.
                    form.SetCurrentPrintArea(frmPrintManager2.PrintArea.Window);
                    form.UpdatePicture();
                }
            }
            Assert.Contains("Window: " + picked, printer.LastJob);
            Assert.Contains("Entities: 1", printer.LastJob);
        }
    }
}
