/*
 * Static wrappers let callers reach WinForms, DevExpress, VectorDraw, ADO.NET and application
 * types through parameters and results typed as object. Each one casts its arguments to a concrete
 * type at the moment of the call and forwards to a single member or static method. The result
 * comes back as object or as a value type. Nothing is checked at compile time, so an argument of
 * the wrong type fails with InvalidCastException at the cast. A null argument fails with
 * NullReferenceException once a member is used on it, unless the target accepts null. The only
 * form state read here is the static currentInstance, through IsInstanceNull and GetInstance.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using GenericUndoRedo;
using ICSharpCode.SharpZipLib.Zip;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Contracts;
using PatchLauncher;
using ReflectionHelpers;

namespace PriroNia
{
  public partial class frmPriroNia : RibbonForm, DoxContext, IUserSettingsChanged
  {
    /// <summary>
    /// True when the static currentInstance field holds no form. GetInstance returns the field as
    /// it is and can hand back null, so callers can test with this first.
    /// </summary>
    internal static bool IsInstanceNull()
    {
      return currentInstance == null;
    }

    internal static frmPriroNia GetInstance()
    {
      return currentInstance;
    }

    /// <summary>
    /// Application.LocalUserAppDataPath builds a per-user folder path from the company, product and
    /// version, and creates the folder if it is missing. The string is returned typed as object.
    /// </summary>
    internal static object GetLocalUserAppDataPath()
    {
      return Application.LocalUserAppDataPath;
    }

    /// <summary>
    /// Both arguments are cast to string before Path.Combine. If path2 is rooted, Combine returns
    /// path2 alone. Otherwise it joins them, so "C:\data" and "x.cfg" give "C:\data\x.cfg". A null
    /// argument makes Combine throw ArgumentNullException.
    /// </summary>
    internal static object CombinePaths(object path1, object path2)
    {
      return System.IO.Path.Combine((string) path1, (string) path2);
    }

    /// <summary>
    /// The group argument must be a RibbonPageGroup, not just any ribbon element, or the cast
    /// throws.
    /// </summary>
    internal static void SetGroupVisible(object group, bool visible)
    {
      ((RibbonPageGroup) group).Visible = visible;
    }

    /// <summary>
    /// BarItemVisibility is passed straight through, so a value such as OnlyInCustomizing is kept
    /// as given rather than collapsed to a plain shown or hidden flag.
    /// </summary>
    internal static void SetItemVisibility(object item, BarItemVisibility visibility)
    {
      ((BarItem) item).Visibility = visibility;
    }

    internal static void SetPageText(object page, object text)
    {
      ((RibbonPage) page).Text = (string) text;
    }

    internal static void SetControlDock(object control, DockStyle dock)
    {
      ((Control) control).Dock = dock;
    }

    internal static void SetItemEnabled(object item, bool enabled)
    {
      ((BarItem) item).Enabled = enabled;
    }

    internal static void SetUseWaitCursor(object control, bool useWaitCursor)
    {
      ((Control) control).UseWaitCursor = useWaitCursor;
    }

    /// <summary>
    /// Returns the document's active layout as object, and GetLayoutEntities reads its entity
    /// collection. Callers chain the two to reach the entities of the layout currently shown.
    /// </summary>
    internal static object GetActiveLayout(object document)
    {
      return ((vdDocument) document).ActiveLayOut;
    }

    internal static object GetLayoutEntities(object layout)
    {
      return ((vdLayout) layout).Entities;
    }

    internal static object GetActiveDocument(object drawControl)
    {
      return ((VectorDrawBaseControl) drawControl).ActiveDocument;
    }

    /// <summary>
    /// Application.DoEvents processes every queued window message before returning. Other event
    /// handlers, including ones that change the document or close the form, can therefore run
    /// inside the caller before this call comes back.
    /// </summary>
    internal static void ProcessPendingEvents()
    {
      Application.DoEvents();
    }

    /// <summary>
    /// Assigns a vdPalette to a vdColor. GetDocumentPalette supplies the document palette for this,
    /// so a color can be tied to that document's palette before it is read.
    /// </summary>
    internal static void SetColorPalette(object color, object palette)
    {
      ((vdColor) color).Palette = (vdPalette) palette;
    }

    internal static object GetDocumentPalette(object document)
    {
      return ((vdDocument) document).Palette;
    }

    internal static Color GetSystemColor(object color)
    {
      return ((vdColor) color).SystemColor;
    }

    /// <summary>
    /// Changes the background color stored in the palette object. Whether the drawing view repaints
    /// is up to the palette and the control, not this call.
    /// </summary>
    internal static void SetPaletteBackground(object palette, Color background)
    {
      ((vdPalette) palette).Background = background;
    }

    internal static void SetShowUcsAxis(object document, bool show)
    {
      ((vdDocument) document).ShowUCSAxis = show;
    }

    /// <summary>
    /// Returns whatever CCS_CursorPos yields, typed as object. GetPointY expects a gPoint and reads
    /// only its y coordinate.
    /// </summary>
    internal static object GetCursorPosition(object document)
    {
      return ((vdDocument) document).CCS_CursorPos();
    }

    internal static double GetPointY(object point)
    {
      return ((gPoint) point).y;
    }

    internal static object GetLengthUnits(object document)
    {
      return ((vdDocument) document).lunits;
    }

    /// <summary>
    /// The argument must be a string array. string.Concat treats null elements as empty, so { "a",
    /// null, "b" } gives "ab".
    /// </summary>
    internal static object ConcatStrings(object parts)
    {
      return string.Concat((string[]) parts);
    }

    internal static int GetSelectedIndex(object comboBox)
    {
      return ((ComboBoxEdit) comboBox).SelectedIndex;
    }

    /// <summary>
    /// Indexes the document collection by position. The index is used as given, with no range check
    /// here.
    /// </summary>
    internal static object GetDocumentAt(object collection, int index)
    {
      return ((PriroNiaDoxCollection) collection)[index];
    }

    internal static object GetDocumentProperties(object doc)
    {
      return ((PriroNiaDoc) doc).Properties;
    }

    internal static void SetGridDataSource(object grid, object dataSource)
    {
      ((DevExpress.XtraGrid.GridControl) grid).DataSource = dataSource;
    }

    /// <summary>
    /// Accepts any CollectionBase subclass and empties it in place through its Clear method.
    /// </summary>
    internal static void ClearCollection(object collection)
    {
      ((System.Collections.CollectionBase) collection).Clear();
    }

    internal static int GetStripCount(object properties)
    {
      return ((DisplayProperties) properties).StripCount;
    }

    /// <summary>
    /// Returns the GridCell array of selected cells. Each cell carries a row handle and a column,
    /// which GetCellRowHandle and GetCellColumn read back out.
    /// </summary>
    internal static object GetSelectedGridCells(object view)
    {
      return ((DevExpress.XtraGrid.Views.Grid.GridView) view).GetSelectedCells();
    }

    internal static bool IsColumnReadOnly(object column)
    {
      return ((DevExpress.XtraGrid.Columns.GridColumn) column).ReadOnly;
    }

    internal static object GetCellColumn(object cell)
    {
      return ((GridCell) cell).Column;
    }

    /// <summary>
    /// rowHandle is a DevExpress row handle, not a data source index. The column must be a
    /// GridColumn of the same view.
    /// </summary>
    internal static void SetCellValue(object view, int rowHandle, object column, object value)
    {
      ((ColumnView) view).SetRowCellValue(rowHandle, (GridColumn) column, value);
    }

    /// <summary>
    /// Reads the user setting that says whether copy operations also carry cell appearance.
    /// Table1Appearances and Table2Appearances, combined with FindCellAppearance, hold that
    /// per-cell appearance.
    /// </summary>
    internal static bool IsCopyAppearanceIncluded(object settings)
    {
      return ((UserSettings) settings).CopyOperationsIncludeAppearance;
    }

    internal static object GetTable1Appearances(object doc)
    {
      return ((PriroNiaDoc) doc).Table1Appearances;
    }

    /// <summary>
    /// Looks up the appearance stored for a row and column pair. What it returns when none exists
    /// depends on CellAppearances.Find.
    /// </summary>
    internal static object FindCellAppearance(object appearances, int row, int col)
    {
      return ((CellAppearances) appearances).Find(row, col);
    }

    internal static object GetTable2Appearances(object doc)
    {
      return ((PriroNiaDoc) doc).Table2Appearances;
    }

    internal static bool IsGridFocused(object grid)
    {
      return ((DevExpress.XtraGrid.GridControl) grid).IsFocused;
    }

    internal static int GetCellRowHandle(object cell)
    {
      return ((GridCell) cell).RowHandle;
    }

    internal static int GetColumnHandle(object column)
    {
      return ((GridColumn) column).ColumnHandle;
    }

    internal static void RefreshViewData(object view)
    {
      ((BaseView) view).RefreshData();
    }

    /// <summary>
    /// This and BeginCompoundUndo forward to the history's EndCompoundDo and BeginCompoundDo. How
    /// steps inside that span are grouped for undo is decided by UndoRedoHistory.
    /// </summary>
    internal static void EndCompoundUndo(object history)
    {
      ((UndoRedoHistory<DoxContext>) history).EndCompoundDo();
    }

    internal static void BeginCompoundUndo(object history)
    {
      ((UndoRedoHistory<DoxContext>) history).BeginCompoundDo();
    }

    /// <summary>
    /// Returns the int array of selected row handles, in the form ColumnView.GetSelectedRows gives
    /// it.
    /// </summary>
    internal static object GetSelectedGridRows(object view)
    {
      return ((ColumnView) view).GetSelectedRows();
    }

    /// <summary>
    /// Copies property values from the source appearance onto the target through MatchProperties.
    /// The target object is kept, only its values change.
    /// </summary>
    internal static void MatchCellAppearance(object target, object source)
    {
      ((CellAppearance) target).MatchProperties((CellAppearance) source);
    }

    /// <summary>
    /// Returns the text the grid shows for the cell, after formatting. This can differ from the
    /// underlying value.
    /// </summary>
    internal static object GetCellDisplayText(object view, int rowHandle, object column)
    {
      return ((ColumnView) view).GetRowCellDisplayText(rowHandle, (GridColumn) column);
    }

    /// <summary>
    /// Substring throws ArgumentOutOfRangeException when startIndex plus length passes the end. For
    /// "abcdef" with 2 and 3 the result is "cde".
    /// </summary>
    internal static object SubstringOf(object text, int startIndex, int length)
    {
      return ((string) text).Substring(startIndex, length);
    }

    /// <summary>
    /// Pads on the left up to totalWidth. "7" with 3 and '0' gives "007". A string already at or
    /// past totalWidth comes back unchanged.
    /// </summary>
    internal static object PadLeftChars(object text, int totalWidth, char paddingChar)
    {
      return ((string) text).PadLeft(totalWidth, paddingChar);
    }

    /// <summary>
    /// Formats with a single argument, so only {0} placeholders are valid. A {1} in the format
    /// makes string.Format throw FormatException.
    /// </summary>
    internal static object FormatText(object format, object arg)
    {
      return string.Format((string) format, arg);
    }

    internal static DialogResult ShowMessageBoxWithOwner(object owner, object text, object caption, MessageBoxButtons buttons,
      MessageBoxIcon icon)
    {
      return XtraMessageBox.Show((IWin32Window) owner, (string) text, (string) caption, buttons, icon);
    }

    /// <summary>
    /// Removes all selected rows from the view's data source in one call, with no confirmation
    /// here.
    /// </summary>
    internal static void DeleteSelectedGridRows(object view)
    {
      ((ColumnView) view).DeleteSelectedRows();
    }

    /// <summary>
    /// Despite its name, the result is purely PropertyAccessor.IsNumeric(value), a test of whether
    /// the value is numeric.
    /// </summary>
    internal static bool HasValidState(object value)
    {
      return PropertyAccessor.IsNumeric(value);
    }

    /// <summary>
    /// True for null or "". A string of spaces returns false.
    /// </summary>
    internal static bool IsStringEmpty(object text)
    {
      return string.IsNullOrEmpty((string) text);
    }

    /// <summary>
    /// Returns the tail from startIndex onward. Substring returns "" when startIndex equals the
    /// length and throws when it is larger.
    /// </summary>
    internal static object SubstringFrom(object text, int startIndex)
    {
      return ((string) text).Substring(startIndex);
    }

    internal static void SetDateModified(object properties, DateTime value)
    {
      ((DisplayProperties) properties).DateModified = value;
    }

    internal static bool IsItemChecked(object item)
    {
      return ((BarCheckItem) item).Checked;
    }

    /// <summary>
    /// Sets the horizontal scroll offset of the grid view in pixels. 0 scrolls fully to the left.
    /// </summary>
    internal static void SetGridLeftCoord(object view, int leftCoord)
    {
      ((GridView) view).LeftCoord = leftCoord;
    }

    internal static void InvalidateView(object view)
    {
      ((BaseView) view).Invalidate();
    }

    /// <summary>
    /// Both this and GetEventColumn expect CustomRowCellEventArgs. Row-cell-style arguments, as
    /// used by GetRowCellAppearance, also derive from that type, so they pass the cast.
    /// </summary>
    internal static int GetEventRowHandle(object args)
    {
      return ((CustomRowCellEventArgs) args).RowHandle;
    }

    internal static object GetEventColumn(object args)
    {
      return ((CustomRowCellEventArgs) args).Column;
    }

    /// <summary>
    /// AbsoluteIndex is the column's position in the view's Columns collection, independent of
    /// whether it is visible. That differs from the ColumnHandle read by GetColumnHandle.
    /// </summary>
    internal static int GetColumnAbsoluteIndex(object column)
    {
      return ((GridColumn) column).AbsoluteIndex;
    }

    internal static object GetRowCellAppearance(object args)
    {
      return ((RowCellStyleEventArgs) args).Appearance;
    }

    internal static Color GetForeColor(object appearance)
    {
      return ((CellAppearance) appearance).ForeColor;
    }

    internal static Color GetBackColor2(object appearance)
    {
      return ((CellAppearance) appearance).BackColor2;
    }

    /// <summary>
    /// A DevExpress appearance applies its TextOptions, such as the alignment
    /// SetHorizontalAlignment sets, only while UseTextOptions is true.
    /// </summary>
    internal static void SetUseTextOptions(object options, bool useTextOptions)
    {
      ((AppearanceOptions) options).UseTextOptions = useTextOptions;
    }

    internal static object GetTextOptions(object appearance)
    {
      return ((AppearanceObject) appearance).TextOptions;
    }

    internal static void SetHorizontalAlignment(object options, HorzAlignment alignment)
    {
      ((TextOptions) options).HAlignment = alignment;
    }

    internal static object GetCellFont(object appearance)
    {
      return ((CellAppearance) appearance).Font;
    }

    /// <summary>
    /// Delegates to CellDrawHelper.DoDefaultDrawCell, and DrawCellBorder likewise delegates border
    /// drawing for one cell appearance. SetDrawHandled then tells the grid whether its own painting
    /// of that cell should be skipped.
    /// </summary>
    internal static void DrawDefaultCell(object view, object args)
    {
      CellDrawHelper.DoDefaultDrawCell((GridView) view, (RowCellCustomDrawEventArgs) args);
    }

    internal static void DrawCellBorder(object args, object appearance)
    {
      CellDrawHelper.DrawCellBorder((RowCellCustomDrawEventArgs) args, (CellAppearance) appearance);
    }

    /// <summary>
    /// Setting Handled to true in a DevExpress custom-draw event stops the grid from doing its
    /// default drawing for that element.
    /// </summary>
    internal static void SetDrawHandled(object args, bool handled)
    {
      ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs) args).Handled = handled;
    }

    internal static object GetDrawColumn(object args)
    {
      return ((RowCellCustomDrawEventArgs) args).Column;
    }

    internal static void ClearUndoHistory(object history)
    {
      ((UndoRedoHistory<DoxContext>) history).Clear();
    }

    /// <summary>
    /// Reads TheNewDoc from a frmNew dialog. AddDocument takes such a document and adds it to a
    /// PriroNiaDoxCollection.
    /// </summary>
    internal static object GetNewDocument(object form)
    {
      return ((frmNew) form).TheNewDoc;
    }

    internal static void AddDocument(object collection, object doc)
    {
      ((PriroNiaDoxCollection) collection).Add((PriroNiaDoc) doc);
    }

    internal static object GetComboProperties(object comboBox)
    {
      return ((ComboBoxEdit) comboBox).Properties;
    }

    /// <summary>
    /// Returns the item list of a combo box repository item. Changing that list changes the choices
    /// shown, and SetSelectedIndex picks one by position.
    /// </summary>
    internal static object GetComboItems(object properties)
    {
      return ((RepositoryItemComboBox) properties).Items;
    }

    internal static void SetSelectedIndex(object comboBox, int index)
    {
      ((ComboBoxEdit) comboBox).SelectedIndex = index;
    }

    internal static void SetCheckPathExists(object dialog, bool checkPathExists)
    {
      ((FileDialog) dialog).CheckPathExists = checkPathExists;
    }

    /// <summary>
    /// Returns PatchPathResolver.GetCommonPatchDirectory(), the common patch directory, whatever
    /// the method's name says.
    /// </summary>
    internal static object GetCurrentLicense()
    {
      return PatchPathResolver.GetCommonPatchDirectory();
    }

    internal static void SetInitialDirectory(object dialog, object directory)
    {
      ((FileDialog) dialog).InitialDirectory = (string) directory;
    }

    /// <summary>
    /// ShowDialog with no owner uses the currently active window as owner. ShowDialogWithOwner
    /// passes an explicit one instead.
    /// </summary>
    internal static DialogResult ShowCommonDialog(object dialog)
    {
      return ((CommonDialog) dialog).ShowDialog();
    }

    internal static object GetFileName(object dialog)
    {
      return ((FileDialog) dialog).FileName;
    }

    /// <summary>
    /// Loads a whole document collection from the named file through
    /// PriroNiaDoxCollection.LoadFromFile. Errors from reading the file come from that method.
    /// </summary>
    internal static object ReadCollectionFromFile(object fileName)
    {
      return PriroNiaDoxCollection.LoadFromFile((string) fileName);
    }

    /// <summary>
    /// Shows a message with only an OK button. The owner window keeps the box modal to it.
    /// </summary>
    internal static DialogResult ShowMessage(object owner, object text, object caption)
    {
      return XtraMessageBox.Show((IWin32Window) owner, (string) text, (string) caption);
    }

    internal static object GetLayoutName(object doc)
    {
      return ((PriroNiaDoc) doc).LayoutName;
    }

    /// <summary>
    /// Moves the enumerator forward one step and returns false once it has passed the last element.
    /// Callers read Current themselves.
    /// </summary>
    internal static bool AdvanceEnumerator(object enumerator)
    {
      return ((IEnumerator) enumerator).MoveNext();
    }

    /// <summary>
    /// Calls Dispose on anything that implements IDisposable. The object must not be used
    /// afterwards.
    /// </summary>
    internal static void DisposeObject(object disposable)
    {
      ((IDisposable) disposable).Dispose();
    }

    internal static int GetSelectedDocIndex(object collection)
    {
      return ((PriroNiaDoxCollection) collection).SelectedIndex;
    }

    /// <summary>
    /// File.Exists returns false rather than throwing for null, empty or invalid paths, and for
    /// files the caller cannot access.
    /// </summary>
    internal static bool FileExists(object path)
    {
      return System.IO.File.Exists((string) path);
    }

    internal static object GetFileNameAndPath(object collection)
    {
      return ((PriroNiaDoxCollection) collection).FileNameAndPath;
    }

    /// <summary>
    /// Wraps the collection's IsStoredAt check for the given path.
    /// </summary>
    internal static bool HasDocumentPath(object collection, object path)
    {
      return ((PriroNiaDoxCollection) collection).IsStoredAt((string) path);
    }

    internal static DialogResult ShowSimpleMessage(object text)
    {
      return XtraMessageBox.Show((string) text);
    }

    internal static void SetCollectionDirty(object collection, bool value)
    {
      ((PriroNiaDoxCollection) collection).IsDirty = value;
    }

    /// <summary>
    /// The default extension is added to a typed file name that has none, as long as the dialog's
    /// AddExtension is on.
    /// </summary>
    internal static void SetDefaultExtension(object dialog, object extension)
    {
      ((FileDialog) dialog).DefaultExt = (string) extension;
    }

    internal static void SetValidateNames(object dialog, bool validateNames)
    {
      ((FileDialog) dialog).ValidateNames = validateNames;
    }

    /// <summary>
    /// The handler must be a vdDocument.GenericErrorEventHandler or the cast throws.
    /// RemoveGenericErrorHandler needs an equal delegate for the removal to take effect.
    /// </summary>
    internal static void AddGenericErrorHandler(object document, object handler)
    {
      ((vdDocument) document).GenericError += (vdDocument.GenericErrorEventHandler) handler;
    }

    internal static object GetDocumentFileName(object document)
    {
      return ((vdDocument) document).FileName;
    }

    internal static void RemoveGenericErrorHandler(object document, object handler)
    {
      ((vdDocument) document).GenericError -= (vdDocument.GenericErrorEventHandler) handler;
    }

    /// <summary>
    /// Formats with two arguments, so {0} and {1} are valid and {2} throws FormatException.
    /// </summary>
    internal static object FormatTextWithArgs(object format, object arg0, object arg1)
    {
      return string.Format((string) format, arg0, arg1);
    }

    internal static object ConcatTwoStrings(object first, object second)
    {
      return string.Concat((string) first, (string) second);
    }

    /// <summary>
    /// A file dialog filter is a list of description|pattern pairs joined by '|', such as
    /// "Text|*.txt|All|*.*". A malformed string makes the assignment throw ArgumentException.
    /// </summary>
    internal static void SetFileFilter(object dialog, object filter)
    {
      ((FileDialog) dialog).Filter = (string) filter;
    }

    internal static object GetDocumentVersion(object document)
    {
      return ((vdDocument) document).Version;
    }

    /// <summary>
    /// ToUpper and ToLowerText use the current culture, so results for some letters depend on the
    /// system's language settings.
    /// </summary>
    internal static object ToUpperText(object text)
    {
      return ((string) text).ToUpper();
    }

    /// <summary>
    /// For "C:\a\b.txt" this gives "C:\a". A root such as "C:\" gives null.
    /// </summary>
    internal static object GetDirectoryOfPath(object path)
    {
      return System.IO.Path.GetDirectoryName((string) path);
    }

    internal static DialogResult ShowDialogWithOwner(object dialog, object owner)
    {
      return ((CommonDialog) dialog).ShowDialog((IWin32Window) owner);
    }

    /// <summary>
    /// Points the print object at a layout. GetLayoutPrinter supplies the layout's own printer
    /// object for this.
    /// </summary>
    internal static void SetPrintLayout(object print, object layout)
    {
      ((vdPrint) print).SetLayout((vdLayout) layout);
    }

    internal static object GetLayoutPrinter(object layout)
    {
      return ((vdLayout) layout).Printer;
    }

    /// <summary>
    /// ApplyPrintDefaults and RefreshPrintPicture both act on a frmPrintManager2 instance, setting
    /// its defaults and updating its preview picture.
    /// </summary>
    internal static void ApplyPrintDefaults(object printManager)
    {
      ((frmPrintManager2) printManager).SetPriroNiaDefaults();
    }

    internal static object GetActionControl(object document)
    {
      return ((vdDocument) document).ActionControl;
    }

    /// <summary>
    /// Passes the text to the document's Prompt method.
    /// </summary>
    internal static void ShowPrompt(object document, object prompt)
    {
      ((vdDocument) document).Prompt((string) prompt);
    }

    internal static void RefreshPrintPicture(object printManager)
    {
      ((frmPrintManager2) printManager).UpdatePicture();
    }

    internal static void SetRowCount(object properties, int value)
    {
      ((DisplayProperties) properties).RowCount = value;
    }

    internal static object GetTableRows(object table)
    {
      return ((DataTable) table).Rows;
    }

    /// <summary>
    /// The values array fills columns in order. More values than the table has columns makes Add
    /// throw ArgumentException. The new DataRow is returned as object.
    /// </summary>
    internal static object AddDataRow(object rows, object values)
    {
      return ((DataRowCollection) rows).Add((object[]) values);
    }

    internal static object GetTable1(object doc)
    {
      return ((PriroNiaDoc) doc).Table1;
    }

    /// <summary>
    /// Casts to InternalDataCollectionBase, the common base of DataRowCollection and
    /// DataColumnCollection, so one helper counts both rows and columns.
    /// </summary>
    internal static int GetCollectionCount(object collection)
    {
      return ((InternalDataCollectionBase) collection).Count;
    }

    internal static object GetDefaultFont(object settings)
    {
      return ((UserSettings) settings).DefaultFont;
    }

    internal static Color GetWhiteColor()
    {
      return Color.White;
    }

    internal static void AddCellAppearance(object appearances, object appearance)
    {
      ((CellAppearances) appearances).Add((CellAppearance) appearance);
    }

    internal static int GetColumnCount(object properties)
    {
      return ((DisplayProperties) properties).ColumnCount;
    }

    /// <summary>
    /// Expects an object array. SetSelectedObject sets a single object instead.
    /// </summary>
    internal static void SetSelectedObjects(object propertyGrid, object objects)
    {
      ((PropertyGridControl) propertyGrid).SelectedObjects = (object[]) objects;
    }

    internal static DialogResult ShowFormDialog(object form)
    {
      return ((System.Windows.Forms.Form) form).ShowDialog();
    }

    internal static void ZoomToExtents(object document)
    {
      ((vdDocument) document).ZoomExtents();
    }

    /// <summary>
    /// Returns the document's command action object. RegenerateAll casts such an object to
    /// vdCommandAction and calls RegenAll on it.
    /// </summary>
    internal static object GetCommandAction(object document)
    {
      return ((vdDocument) document).CommandAction;
    }

    internal static void RegenerateAll(object commandAction)
    {
      ((vdCommandAction) commandAction).RegenAll();
    }

    internal static void ZoomInDocument(object document)
    {
      vdCommandAction.ZoomIn_Ex((vdDocument) document);
    }

    internal static void SetAutoRefresh(object settings, bool value)
    {
      ((UserSettings) settings).AutoRefresh = value;
    }

    /// <summary>
    /// Help.ShowHelp accepts a help file path or a URL and shows it with the given control as
    /// parent.
    /// </summary>
    internal static void ShowHelpTopic(object parent, object url)
    {
      Help.ShowHelp((Control) parent, (string) url);
    }

    internal static object GetTableColumns(object table)
    {
      return ((DataTable) table).Columns;
    }

    /// <summary>
    /// Adds a column by name and returns the new DataColumn. A name already in the table makes Add
    /// throw DuplicateNameException.
    /// </summary>
    internal static object AddDataColumn(object columns, object columnName)
    {
      return ((DataColumnCollection) columns).Add((string) columnName);
    }

    internal static object GetTable2(object doc)
    {
      return ((PriroNiaDoc) doc).Table2;
    }

    internal static void SetPrinterName(object print, object printerName)
    {
      ((vdPrint) print).PrinterName = (string) printerName;
    }

    /// <summary>
    /// CanUndoChanges and HasRedo report the history's CanUndo and CanRedo, which callers can check
    /// before PerformUndo or PerformRedo.
    /// </summary>
    internal static bool CanUndoChanges(object history)
    {
      return ((UndoRedoHistory<DoxContext>) history).CanUndo;
    }

    internal static void PerformUndo(object history)
    {
      ((UndoRedoHistory<DoxContext>) history).Undo();
    }

    internal static bool HasRedo(object history)
    {
      return ((UndoRedoHistory<DoxContext>) history).CanRedo;
    }

    internal static void PerformRedo(object history)
    {
      ((UndoRedoHistory<DoxContext>) history).Redo();
    }

    /// <summary>
    /// Returns the point recorded in the popup-menu event arguments. ConvertPointToScreen maps a
    /// point from a control's client area to screen coordinates.
    /// </summary>
    internal static Point GetPopupPoint(object args)
    {
      return ((DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs) args).Point;
    }

    internal static object GetHitInfoColumn(object hitInfo)
    {
      return ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo) hitInfo).Column;
    }

    internal static object GetRibbonManager(object ribbon)
    {
      return ((RibbonControl) ribbon).Manager;
    }

    internal static object GetViewGridControl(object view)
    {
      return ((BaseView) view).GridControl;
    }

    internal static Point ConvertPointToScreen(object control, Point point)
    {
      return ((Control) control).PointToScreen(point);
    }

    internal static void SetCommentBlockUnder(object properties, bool value)
    {
      ((DisplayProperties) properties).CommentBlockUnder = value;
    }

    internal static void SetDisplayVisible(object properties, bool value)
    {
      ((DisplayProperties) properties).Visible = value;
    }

    /// <summary>
    /// Forwards the two coordinates to the worker's BuildIt. SetVectorDrawControl and
    /// SetSourceTable assign the worker's DrawControl and SG1 table.
    /// </summary>
    internal static void BuildAtPosition(object worker, double Xpos, double Ypos)
    {
      ((PriroNiaWorker) worker).BuildIt(Xpos, Ypos);
    }

    internal static void SetCommentShow(object properties, bool value)
    {
      ((DisplayProperties) properties).CommentShow = value;
    }

    internal static void SetVectorDrawControl(object worker, object drawControl)
    {
      ((PriroNiaWorker) worker).DrawControl = (VectorDrawBaseControl) drawControl;
    }

    internal static void SetSourceTable(object worker, object table)
    {
      ((PriroNiaWorker) worker).SG1 = (DataTable) table;
    }

    internal static object GetRowName(object row)
    {
      return ((DevExpress.XtraVerticalGrid.Rows.BaseRow) row).Name;
    }

    /// <summary>
    /// Ordinal, case-sensitive comparison. Two nulls compare equal, and null against "" does not.
    /// </summary>
    internal static bool AreStringsEqual(object first, object second)
    {
      return (string) first == (string) second;
    }

    /// <summary>
    /// Shows a message box with no owner window and the chosen buttons, and returns the button the
    /// user pressed.
    /// </summary>
    internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
    {
      return XtraMessageBox.Show((string) text, (string) caption, buttons);
    }

    internal static void SetTable1(object doc, object table)
    {
      ((PriroNiaDoc) doc).Table1 = (DataTable) table;
    }

    internal static void SetTable2(object doc, object table)
    {
      ((PriroNiaDoc) doc).Table2 = (DataTable) table;
    }

    /// <summary>
    /// SetRowHandle, SetRowHeight and SetGridIndex fill a RowProperty. AddRowProperty then adds it
    /// to a RowProperties list such as the one from GetTable1RowProperties.
    /// </summary>
    internal static void SetRowHandle(object rowProperty, int value)
    {
      ((RowProperty) rowProperty).RowHandle = value;
    }

    internal static double GetCellHeight(object properties)
    {
      return ((DisplayProperties) properties).CellHeight;
    }

    internal static int GetRowCount(object properties)
    {
      return ((DisplayProperties) properties).RowCount;
    }

    internal static void SetRowHeight(object rowProperty, double value)
    {
      ((RowProperty) rowProperty).Height = value;
    }

    internal static object GetTable1RowProperties(object doc)
    {
      return ((PriroNiaDoc) doc).Table1RowProperties;
    }

    internal static void AddRowProperty(object rowProperties, object rowProperty)
    {
      ((RowProperties) rowProperties).Add((RowProperty) rowProperty);
    }

    internal static void SetGridIndex(object rowProperty, int value)
    {
      ((RowProperty) rowProperty).GridIndex = value;
    }

    internal static double GetCellSpacing(object properties)
    {
      return ((DisplayProperties) properties).CellSpacing;
    }

    internal static void SetCellFont(object appearance, object font)
    {
      ((CellAppearance) appearance).Font = (Font) font;
    }

    internal static void SetCellBackColor(object appearance, Color value)
    {
      ((CellAppearance) appearance).BackColor = value;
    }

    /// <summary>
    /// Returns the grid's UpdateFocusedRecord result unchanged, so a false result reaches the
    /// caller as it is.
    /// </summary>
    internal static bool CommitFocusedRecord(object grid)
    {
      return ((VGridControlBase) grid).UpdateFocusedRecord();
    }

    internal static object GetEventRow(object args)
    {
      return ((DevExpress.XtraVerticalGrid.Events.RowEventArgs) args).Row;
    }

    internal static void SetTimerEnabled(object timer, bool enabled)
    {
      ((System.Windows.Forms.Timer) timer).Enabled = enabled;
    }

    internal static object ToLowerText(object text)
    {
      return ((string) text).ToLower();
    }

    internal static bool IsItemEnabled(object item)
    {
      return ((BarItem) item).Enabled;
    }

    /// <summary>
    /// Reads the ZeOnRefresh setting as stored on the UserSettings object.
    /// </summary>
    internal static bool IsZeOnRefresh(object settings)
    {
      return ((UserSettings) settings).ZeOnRefresh;
    }

    internal static void SetItemChecked(object item, bool isChecked)
    {
      ((BarCheckItem) item).Checked = isChecked;
    }

    /// <summary>
    /// Returns the LookAndFeel of a DefaultLookAndFeel component. SetSkinName then sets a skin by
    /// name on it.
    /// </summary>
    internal static object GetLookAndFeel(object defaultLookAndFeel)
    {
      return ((DefaultLookAndFeel) defaultLookAndFeel).LookAndFeel;
    }

    internal static void SetSkinName(object lookAndFeel, object skinName)
    {
      ((UserLookAndFeel) lookAndFeel).SkinName = (string) skinName;
    }

    internal static bool IsCollectionDirty(object collection)
    {
      return ((PriroNiaDoxCollection) collection).IsDirty;
    }

    internal static void SetControlText(object control, object text)
    {
      ((Control) control).Text = (string) text;
    }

    internal static void SetSelectedObject(object propertyGrid, object selected)
    {
      ((PropertyGridControl) propertyGrid).SelectedObject = selected;
    }

    /// <summary>
    /// Returns the editor button that was pressed. GetButtonKind reads its predefined kind so
    /// callers can tell buttons apart.
    /// </summary>
    internal static object GetPressedButton(object args)
    {
      return ((ButtonPressedEventArgs) args).Button;
    }

    internal static void RemoveDocumentAt(object collection, int index)
    {
      ((PriroNiaDoxCollection) collection).RemoveAt(index);
    }

    internal static ButtonPredefines GetButtonKind(object button)
    {
      return ((EditorButton) button).Kind;
    }

    /// <summary>
    /// Reads RetVal from a frmStringInput dialog as object.
    /// </summary>
    internal static object GetReturnValue(object form)
    {
      return ((frmStringInput) form).RetVal;
    }

    internal static void SetLayoutName(object doc, object name)
    {
      ((PriroNiaDoc) doc).LayoutName = (string) name;
    }

    internal static void SetDocumentDirty(object doc, bool value)
    {
      ((PriroNiaDoc) doc).IsDirty = value;
    }

    internal static void SetControlEnabled(object control, bool enabled)
    {
      ((Control) control).Enabled = enabled;
    }

    internal static bool IsItemDown(object item)
    {
      return ((BarBaseButtonItem) item).Down;
    }

    /// <summary>
    /// Passes the file name and settings object to UserSettings.SaveToFile.
    /// </summary>
    internal static void SaveSettingsToFile(object fileName, object settings)
    {
      UserSettings.SaveToFile((string) fileName, (UserSettings) settings);
    }

    internal static int GetFocusedRowHandle(object view)
    {
      return ((ColumnView) view).FocusedRowHandle;
    }

    internal static object GetRowIndicatorInfo(object args)
    {
      return ((RowIndicatorCustomDrawEventArgs) args).Info;
    }

    internal static Rectangle GetDrawBounds(object args)
    {
      return ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs) args).Bounds;
    }

    /// <summary>
    /// GraphicsPath.AddLine appends to the current figure. If the figure already ends at a
    /// different point, GDI+ joins that end to start with an extra segment.
    /// </summary>
    internal static void AddGraphicsLine(object path, Point start, Point end)
    {
      ((GraphicsPath) path).AddLine(start, end);
    }

    internal static Color GetLinenColor()
    {
      return Color.Linen;
    }
  }
}
