/*
 * Tests that drive the main window (frmPriroNia, and MDIParent1 in one case) through its menu
 * items, grids, popups and modal dialogs, then check the set of layouts it edits and the files it
 * writes. Each test gets its own temporary folder, and XDG_DATA_HOME points there from the
 * constructor until Dispose, which disposes every window shown, restores the variable and deletes
 * the folder. WriteSet builds a small set file directly through the model, and ShowWindow opens
 * it. Select, Type and Grid reach the DataGridView held inside each GridControl. ModalDialogs.Run
 * performs an action and answers the dialogs it raises through a callback; the strings it returns
 * are compared with the captions and messages expected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PriroNia;
using Xunit;

namespace PriroNia.Tests.MainWindow
{
    /// <summary>
    /// The main window driven through its own commands. The user settings file goes to a temporary
    /// folder (XDG_DATA_HOME), as do the layout sets.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh random folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Read before the constructor changes it, so Dispose can put back the caller's value; if
        /// it was unset, setting null removes the variable again.
        /// </summary>
        readonly string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        /// <summary>
        /// Every window a test shows is kept here so Dispose can dispose it, including windows the
        /// test never closes.
        /// </summary>
        readonly List<Form> windows = new List<Form>();

        public MainWindowTests()
        {
            // The folder has to exist before XDG_DATA_HOME points at it, because the settings and
            // layout files are written below it.
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Run;
            PublicStaticVars.OpMode = OperatingModes.App;
        }

        public void Dispose()
        {
            foreach (Form w in windows)
                w.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            // AppMode is set to Trial rather than to the value it had before the test; OpMode
            // stays App.
            PublicStaticVars.AppMode = PublicStaticVars.AppModes.Trial;
            // Runs after the windows are disposed and deletes, recursively, the set files and the
            // settings file the test wrote.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A set of one layout, "Rack A": two rows of three cells in each strip.
        /// </summary>
        string WriteSet(string name)
        {
            // Built through the model, not the window, so the window under test only ever opens a
            // finished file.
            PriroNiaDoxCollection dox = new PriroNiaDoxCollection();
            PriroNiaDoc doc = new PriroNiaDoc { LayoutName = "Rack A" };
            // Both strips get the same three columns, named "1" to "3", and the same two rows;
            // "A07" in the top-left cell is the value the numbering command counts up from.
            foreach (System.Data.DataTable table in new[] { doc.Table1, doc.Table2 })
            {
                table.Columns.Add("1");
                table.Columns.Add("2");
                table.Columns.Add("3");
                table.Rows.Add("A07", "B", "C");
                table.Rows.Add("D", "E", "F");
            }
            // One RowProperty per grid row in each strip, with RowHandle equal to the row index,
            // matching the two rows added above.
            for (int row = 0; row < 2; row++)
            {
                doc.Table1RowProperties.Add(new RowProperty { RowHandle = row });
                doc.Table2RowProperties.Add(new RowProperty { RowHandle = row });
            }
            // These counts must agree with the tables: three columns and two rows.
            doc.Properties.ColumnCount = 3;
            doc.Properties.RowCount = 2;
            dox.Add(doc);
            string file = Path.Combine(folder, name);
            Assert.True(dox.SaveToFile(file));
            return file;
        }

        frmPriroNia ShowWindow(string file)
        {
            // Showing the window and pumping events lets its load handlers run before a file is
            // opened; a null file leaves the window with no set open.
            frmPriroNia w = new frmPriroNia();
            windows.Add(w);
            w.Show();
            Application.DoEvents();
            if (file != null)
                Assert.True(w.OpenDocument(file));
            return w;
        }

        static DataGridView Grid(GridControl grid)
        {
            return (DataGridView)grid.Controls[0];
        }

        /// <summary>
        /// Focuses the grid and selects the cells given as (column, row) pairs.
        /// </summary>
        static void Select(GridControl grid, params int[] cells)
        {
            DataGridView g = Grid(grid);
            g.Focus();
            // The first pair becomes the current cell before ClearSelection, so the selection ends
            // up exactly the listed cells. For example (0,0, 1,0, 2,0) selects the three cells of
            // row 0.
            g.CurrentCell = g[cells[0], cells[1]];
            g.ClearSelection();
            for (int i = 0; i < cells.Length; i += 2)
                g[cells[i], cells[i + 1]].Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Types a value into a cell as a user does.
        /// </summary>
        static void Type(GridControl grid, int column, int row, string text)
        {
            DataGridView g = Grid(grid);
            g.Focus();
            g.CurrentCell = g[column, row];
            // Editing through the editing control and EndEdit commits the value the way a
            // keystroke edit does, so the window's edit handling, undo included, sees it.
            // Arguments are column first, then row.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        static object[] Row(System.Data.DataTable table, int row)
        {
            return table.Rows[row].ItemArray;
        }

        /// <summary>
        /// Answers Mono's file dialog with a path, as a user typing it in the file name box.
        /// </summary>
        static DialogResult AnswerFileDialog(Form dialog, string path, string button)
        {
            // The file name box carries no caption of its own, so the combo box lying closest
            // vertically to the "File name:" label is taken as that box.
            Label label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
            dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
            dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            // The button click has already answered the dialog, so the callback returns None, like
            // the other callbacks that click a button themselves.
            return DialogResult.None;
        }

        static void Invoke(frmPriroNia w, string method, params object[] args)
        {
            // Calls a non-public instance handler by name; a wrong name makes GetMethod return
            // null, and the test then fails with a NullReferenceException.
            typeof(frmPriroNia).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(w, args);
        }

        [Fact]
        public void NewLayoutFromTheWizardJoinsTheSetAndIsShown()
        {
            frmPriroNia w = ShowWindow(null);
            // With no layout open, adding a row is disabled.
            Assert.False(w.addRowItem.Enabled);

            List<string> seen = ModalDialogs.Run(w.newItem.PerformClick, dialog =>
            {
                // The wizard is the dialog's first control. The first Next moves to the location
                // page.
                DevExpress.XtraWizard.WizardControl wizard = (DevExpress.XtraWizard.WizardControl)dialog.Controls[0];
                Button next = wizard.Controls.OfType<Button>().Single(b => b.Text == "Next >");
                next.PerformClick();
                Assert.Equal("Select Patch Guide Location", wizard.SelectedPage.DescriptionText);
                Control location = wizard.SelectedPage.Controls.Find("tbLocation", true).Single();
                Assert.True(location.Visible && location.Width > 100);

                // An empty location keeps the wizard on its page, with the validation message.
                location.Text = "";
                // A second, nested Run catches the message box raised by validation; exactly one
                // message is expected.
                Assert.Equal(new[] { "Error: Please Enter a Value" }, ModalDialogs.Run(next.PerformClick, message => DialogResult.OK));
                Assert.Equal("Select Patch Guide Location", wizard.SelectedPage.DescriptionText);

                // A valid path, then two more Next clicks, finishes the wizard. The layout is
                // named after the file name without its extension, here "Rack B".
                location.Text = Path.Combine(folder, "Rack B.eptg");
                next.PerformClick();
                next.PerformClick();
                return DialogResult.None;
            });

            Assert.Equal(new[] { "Patch Guide" }, seen);
            PriroNiaDoc doc = Assert.Single(w.Documents.Cast<PriroNiaDoc>());
            Assert.Equal("Rack B", doc.LayoutName);
            Assert.Equal(3, doc.Properties.ColumnCount);
            // The new layout has three empty cells in the top strip and one row in the bottom
            // strip.
            Assert.Equal(new object[] { "", "", "" }, Row(doc.Table1, 0));
            Assert.Single(doc.Table2.Rows.Cast<System.Data.DataRow>());
            Assert.Single(doc.Table2RowProperties);
            Assert.True(doc.Properties.ShowConnectors);
            Assert.Equal("Rack B", w.documentCombo.Text);
            Assert.Equal(1, Grid(w.gridControl2).Rows.Count);
            Assert.Equal(3, Grid(w.gridControl1).Columns.Count);
            Assert.True(w.addRowItem.Enabled);
            Assert.True(w.Documents.IsDirty);

            // Each strip's row has properties of its own: a field mapped into the top row is not mapped into the bottom row.
            Rectangle indicator = Grid(w.gridControl1).GetCellDisplayRectangle(-1, 0, false);
            Invoke(w, "OnDestinationGridMouseDown", w.gridView1, new MouseEventArgs(MouseButtons.Left, 1, indicator.X + 5, indicator.Y + 5, 0));
            w.mappingListBox.SelectedItem = "Destination Alias";
            w.applyButton.PerformClick();
            Assert.Equal("Destination Alias", w.Documents[0].Table1RowProperties[0].FieldToMap);
            Assert.Null(w.Documents[0].Table2RowProperties[0].FieldToMap);

            // Undo takes the row's field back, then the new layout out of the set again.
            w.undoItem.PerformClick();
            w.undoItem.PerformClick();
            Assert.Empty(w.Documents);
        }

        [Fact]
        public void OpenedSetIsEditedSavedAndSavedAsAnotherFile()
        {
            string file = WriteSet("set.pb1");
            frmPriroNia w = ShowWindow(file);
            Assert.Equal("Rack A", w.documentCombo.Text);
            Assert.Equal("A07", Grid(w.gridControl1)[0, 0].Value);

            // Column 1, row 1 of the bottom strip holds "E" before this edit.
            Type(w.gridControl2, 1, 1, "Edited");
            Assert.True(w.Documents.IsDirty);
            w.saveItem.PerformClick();
            Assert.False(w.Documents.IsDirty);
            // The file is read back from disk, so the check covers the save itself and not only
            // the dirty flag.
            Assert.Equal("Edited", PriroNiaDoxCollection.LoadFromFile(file)[0].Table2.Rows[1][1]);

            // A change other than a cell's is saved too.
            w.addRowItem.PerformClick();
            w.saveItem.PerformClick();
            Assert.Equal(3, PriroNiaDoxCollection.LoadFromFile(file)[0].Table1.Rows.Count);

            string other = Path.Combine(folder, "other.pb1");
            // Save As goes through the file dialog, and afterwards the set's path is the new file.
            List<string> seen = ModalDialogs.Run(w.saveAsItem.PerformClick, dialog => AnswerFileDialog(dialog, other, "Save"));
            Assert.Equal(new[] { "Save PriroNia File As" }, seen);
            Assert.Equal(other, w.Documents.FileNameAndPath);
            Assert.Equal("Edited", PriroNiaDoxCollection.LoadFromFile(other)[0].Table2.Rows[1][1]);

            // A file that holds no set is refused, and the open set stays.
            string bad = Path.Combine(folder, "bad.pb1");
            File.WriteAllText(bad, "not a set");
            // The refusal is reported in one message box, and the set that was open keeps its
            // path.
            seen = ModalDialogs.Run(() => w.OpenDocument(bad), dialog => DialogResult.OK);
            Assert.Equal(new[] { "Open Failed: Open Failed.\nThe document may be corrupt." }, seen);
            Assert.Equal(other, w.Documents.FileNameAndPath);
        }

        [Fact]
        public void OpenThroughTheFileDialog()
        {
            string file = WriteSet("set.pb1");
            frmPriroNia w = ShowWindow(null);
            // Only the Open file dialog appears; the chosen file becomes the set's path and its
            // layout is shown.
            List<string> seen = ModalDialogs.Run(w.openItem.PerformClick, dialog => AnswerFileDialog(dialog, file, "Open"));
            Assert.Equal(new[] { "Open" }, seen);
            Assert.Equal(file, w.Documents.FileNameAndPath);
            Assert.Equal("Rack A", w.documentCombo.Text);
        }

        [Fact]
        public void GridCommandsNumberClearAddAndDeleteRowsAndAddColumns()
        {
            frmPriroNia w = ShowWindow(WriteSet("set.pb1"));
            PriroNiaDoc doc = w.Documents[0];

            Select(w.gridControl1, 0, 0, 1, 0, 2, 0);
            // Numbering counts up from the first selected cell: A07, then A08 and A09 along the
            // row.
            w.numberItem.PerformClick();
            Assert.Equal(new object[] { "A07", "A08", "A09" }, Row(doc.Table1, 0));

            Select(w.gridControl2, 0, 1, 2, 1);
            w.clearItem.PerformClick();
            // Columns 0 and 2 of row 1 are cleared to DBNull; the unselected "E" between them
            // stays.
            Assert.Equal(new object[] { DBNull.Value, "E", DBNull.Value }, Row(doc.Table2, 1));

            // The right click menu acts on the grid clicked, not on the one that had the focus, and
            // on its current cell too.
            Select(w.gridControl2, 1, 1);
            Select(w.gridControl1, 1, 0);
            Rectangle cell = Grid(w.gridControl2).GetCellDisplayRectangle(1, 1, false);
            foreach (string press in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(press, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Grid(w.gridControl2), new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
            w.gridPopupMenu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Clear Cells").PerformClick();
            w.gridPopupMenu.HidePopup();
            // The clear must not leave the clicked cell in edit mode, and the top grid's "A08"
            // stays untouched.
            Assert.False(Grid(w.gridControl2).IsCurrentCellInEditMode);
            Assert.Equal("A08", doc.Table1.Rows[0][1]);
            Assert.Equal(DBNull.Value, doc.Table2.Rows[1][1]);

            // One click adds a row to both strips: three rows in the bottom table and grid, three
            // row properties in the top strip, and a stored appearance for the new row.
            w.addRowItem.PerformClick();
            Assert.Equal(3, doc.Table2.Rows.Count);
            Assert.Equal(3, Grid(w.gridControl2).Rows.Count);
            Assert.NotNull(doc.Table2Appearances.Find(2, 2));
            Assert.Equal(3, doc.Table1RowProperties.Count);

            ModalDialogs.Run(w.addColumnsItem.PerformClick, dialog =>
            {
                ((frmInputSpin)dialog).spinCount.Value = 2;
                return DialogResult.OK;
            });
            Assert.Equal(5, doc.Properties.ColumnCount);
            Assert.Equal("5", doc.Table2.Columns[4].ColumnName);
            Assert.Equal(5, Grid(w.gridControl1).Columns.Count);

            Select(w.gridControl1, 0, 0);
            // Answering No keeps all three rows; the message states the count of rows selected.
            List<string> seen = ModalDialogs.Run(w.deleteRowsItem.PerformClick, dialog => DialogResult.No);
            Assert.Equal(new[] { "Delete Selected Rows: Are you sure you want to delete 1 rows?" }, seen);
            Assert.Equal(3, doc.Table1.Rows.Count);
            // A row whose cell is being edited is deleted, and another cell can be chosen after.
            Select(w.gridControl1, 0, 0);
            // The row is deleted while its cell is in edit mode; afterwards row 0 shows "D", the
            // former second row, and choosing another cell must still work.
            Grid(w.gridControl1).BeginEdit(true);
            ModalDialogs.Run(w.deleteRowsItem.PerformClick, dialog => DialogResult.Yes);
            Assert.Equal(2, doc.Table1.Rows.Count);
            Assert.Equal("D", Grid(w.gridControl1)[0, 0].Value);
            Grid(w.gridControl1).CurrentCell = Grid(w.gridControl1)[1, 1];
            Application.DoEvents();
        }

        [Fact]
        public void CellStyleIsKeptOnOkAndUndoneOnCancel()
        {
            frmPriroNia w = ShowWindow(WriteSet("set.pb1"));
            w.addRowItem.PerformClick();
            // Only the added row's cells have a stored appearance; the third cell has none.
            Select(w.gridControl1, 0, 2, 1, 2, 0, 0);

            ModalDialogs.Run(w.styleItem.PerformClick, dialog =>
            {
                object[] cells = ((frmStyle)dialog).propertyGridControl1.SelectedObjects;
                Assert.Equal(2, cells.Length);
                foreach (CellAppearance cell in cells)
                    cell.BackColor = Color.Red;
                Button ok = dialog.Controls.OfType<Button>().Single(b => b.Text == "OK");
                // The OK button has to lie within the dialog's client area.
                Assert.True(dialog.ClientRectangle.Contains(ok.Bounds));
                ok.PerformClick();
                return DialogResult.None;
            });
            // Find is checked with row 2, column 1, one of the two cells styled above.
            Assert.Equal(Color.Red, w.Documents[0].Table1Appearances.Find(2, 1).BackColor);

            ModalDialogs.Run(w.styleItem.PerformClick, dialog =>
            {
                foreach (CellAppearance cell in ((frmStyle)dialog).propertyGridControl1.SelectedObjects)
                    cell.BackColor = Color.Blue;
                // Cancel undoes the blue set in the dialog, so the cell stays red.
                return DialogResult.Cancel;
            });
            Assert.Equal(Color.Red, w.Documents[0].Table1Appearances.Find(2, 1).BackColor);

            // The grid shows the set the cancel put back, so a later edit lands in it.
            Type(w.gridControl1, 0, 0, "After");
            Assert.Equal("After", w.Documents[0].Table1.Rows[0][0]);
        }

        [Fact]
        public void UndoAndRedoOfGridEdits()
        {
            frmPriroNia w = ShowWindow(WriteSet("set.pb1"));
            Assert.False(w.undoItem.Enabled);

            Type(w.gridControl1, 1, 0, "One");
            Type(w.gridControl1, 2, 0, "Two");
            Assert.True(w.undoItem.Enabled);

            // The first undo takes back only the later edit, "Two", restoring "C"; the second
            // restores "B" in both the table and the grid.
            w.undoItem.PerformClick();
            Assert.Equal(new object[] { "A07", "One", "C" }, Row(w.Documents[0].Table1, 0));
            Assert.True(w.redoItem.Enabled);
            w.undoItem.PerformClick();
            Assert.Equal(new object[] { "A07", "B", "C" }, Row(w.Documents[0].Table1, 0));
            Assert.Equal("B", Grid(w.gridControl1)[1, 0].Value);

            w.redoItem.PerformClick();
            Assert.Equal("One", w.Documents[0].Table1.Rows[0][1]);

            // A command that writes several cells is one step.
            Select(w.gridControl1, 0, 0, 1, 0, 2, 0);
            // Numbering writes three cells, yet one undo restores all three.
            w.numberItem.PerformClick();
            w.undoItem.PerformClick();
            Assert.Equal(new object[] { "A07", "One", "C" }, Row(w.Documents[0].Table1, 0));

            // The grid shows the restored set: an edit after the undo is in the set and is undone.
            Type(w.gridControl1, 0, 1, "Three");
            Assert.Equal("Three", w.Documents[0].Table1.Rows[1][0]);
            w.undoItem.PerformClick();
            Assert.Equal("D", w.Documents[0].Table1.Rows[1][0]);
        }

        [Fact]
        public void RowPropertiesFromTheIndicatorPopupAreApplied()
        {
            frmPriroNia w = ShowWindow(WriteSet("set.pb1"));
            Rectangle indicator = Grid(w.gridControl2).GetCellDisplayRectangle(-1, 1, false);
            Grid(w.gridControl2).CurrentCell = Grid(w.gridControl2)[0, 1];
            // The left click on row 1's header in the bottom grid opens the properties popup for
            // that row; the row is named by its zero-based index.
            Invoke(w, "OnSourceGridMouseDown", w.gridView2, new MouseEventArgs(MouseButtons.Left, 1, indicator.X + 5, indicator.Y + 5, 0));
            Assert.True(w.propertiesPopup.Visible);
            Assert.Equal("Row 1 Properties", w.rowPropertiesGroup.Text);
            Assert.False(w.rowHeightSpin.Enabled);

            // Opened again, the height box is still disabled while the row's height is automatic.
            w.propertiesPopup.HidePopup();
            // Reopening must not enable the height box while the row's height is still automatic.
            Invoke(w, "OnSourceGridMouseDown", w.gridView2, new MouseEventArgs(MouseButtons.Left, 1, indicator.X + 5, indicator.Y + 5, 0));
            Assert.False(w.rowHeightSpin.Enabled);

            // Unchecking automatic height comes first so that the height value set next applies;
            // apply writes all four values to row 1 of the bottom strip.
            w.autoHeightCheck.Checked = false;
            w.rowHeightSpin.Value = 0.35m;
            w.mappingListBox.SelectedItem = "Destination Pin/Port";
            w.bkgBySignalCheck.Checked = true;
            w.applyButton.PerformClick();

            RowProperty rp = w.Documents[0].Table2RowProperties[1];
            Assert.False(rp.AutoHeight);
            Assert.Equal(0.35d, rp.Height);
            Assert.Equal("Destination Pin/Port", rp.FieldToMap);
            Assert.True(rp.BkgBySignal);

            // A single undo takes back the applied properties, as the restored AutoHeight shows.
            w.undoItem.PerformClick();
            Assert.True(w.Documents[0].Table2RowProperties[1].AutoHeight);
        }

        [Fact]
        public void LayoutsAreChosenRenamedAndDeletedInTheCombo()
        {
            string file = WriteSet("set.pb1");
            // The file is loaded twice so the second layout is a separate object; it is renamed
            // and its first cell changed before the two-layout set is saved over the file.
            PriroNiaDoxCollection dox = PriroNiaDoxCollection.LoadFromFile(file);
            dox[0].LayoutName = "Rack B";
            dox[0].Table1.Rows[0][0] = "B1";
            PriroNiaDoxCollection two = PriroNiaDoxCollection.LoadFromFile(file);
            two.Add(dox[0]);
            two.SaveToFile(file);
            frmPriroNia w = ShowWindow(file);

            // Choosing the combo's second entry selects that layout and shows its cells.
            w.documentCombo.SelectedIndex = 1;
            Assert.Equal(1, w.Documents.SelectedIndex);
            Assert.Equal("B1", Grid(w.gridControl1)[0, 0].Value);

            // Button 1 of the combo renames the selected layout through the string input dialog.
            ModalDialogs.Run(() => w.documentCombo.PerformClick(w.documentCombo.Properties.Buttons[1]), dialog =>
            {
                ((frmStringInput)dialog).RetVal = "Rack C";
                return DialogResult.OK;
            });
            Assert.Equal("Rack C", w.Documents[1].LayoutName);
            Assert.Equal(new object[] { "Rack A", "Rack C" }, w.documentCombo.Items.Cast<object>());

            // Button 2 deletes the selected layout after a confirmation; the remaining layout is
            // then shown and the set is dirty.
            List<string> seen = ModalDialogs.Run(() => w.documentCombo.PerformClick(w.documentCombo.Properties.Buttons[2]), dialog => DialogResult.Yes);
            Assert.Equal(new[] { "Delete Layout: Delete the layout Rack C?" }, seen);
            Assert.Equal("Rack A", Assert.Single(w.Documents.Cast<PriroNiaDoc>()).LayoutName);
            Assert.Equal("A07", Grid(w.gridControl1)[0, 0].Value);
            Assert.True(w.Documents.IsDirty);

            // The last layout of a set stays.
            seen = ModalDialogs.Run(() => w.documentCombo.PerformClick(w.documentCombo.Properties.Buttons[2]));
            Assert.Empty(seen);
            Assert.Single(w.Documents);
        }

        [Fact]
        public void SettingsTogglesAreSavedAndShownByTheNextWindow()
        {
            frmPriroNia w = ShowWindow(null);
            Assert.False(w.autoSaveItem.Checked);
            Assert.True(w.refreshOnChangeItem.Checked);

            // Clicking the two items sets AutoRefresh to true and ZeOnRefresh to false in the user
            // settings, and closing the window must write them to the settings file.
            w.autoSaveItem.PerformClick();
            w.refreshOnChangeItem.PerformClick();
            Assert.True(PublicStaticVars.userSettings.AutoRefresh);
            Assert.False(PublicStaticVars.userSettings.ZeOnRefresh);
            w.Close();

            // A fresh UserSettings drops the values held in memory, so the next window can only
            // show them by reading the file.
            PublicStaticVars.userSettings = new UserSettings();
            frmPriroNia next = ShowWindow(null);
            Assert.True(next.autoSaveItem.Checked);
            Assert.False(next.refreshOnChangeItem.Checked);
            Assert.True(File.Exists(Path.Combine(Application.LocalUserAppDataPath, "UserSettings.xml")));
        }

        [Fact]
        public void TheCommandLineFileIsOpenedInTheMainWindowsChild()
        {
            string file = WriteSet("set.pb1");
            // A file given on the command line is opened in the one MDI child the parent creates
            // on showing.
            MDIParent1 main = new MDIParent1(new[] { file });
            windows.Add(main);
            main.Show();
            Application.DoEvents();

            frmPriroNia child = Assert.IsType<frmPriroNia>(Assert.Single(main.MdiChildren));
            Assert.Equal(file, child.Documents.FileNameAndPath);
            Assert.Equal("A07", Grid(child.gridControl1)[0, 0].Value);
        }
    }
}
