using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using UndoRedoMementos;

using Contracts;

namespace PriroNia
{
  public partial class frmPriroNia : DevExpress.XtraBars.Ribbon.RibbonForm, DoxContext, IUserSettingsChanged
  {
    /// <summary>
    /// Copies the appearance of the first selected row to the other selected cells.
    /// </summary>
    private void ApplyAppearanceToSelection(GridView view)
    {
      // All appearance changes made below are grouped so that a single undo reverts the whole
      // paste.
      undoRedoHistory.BeginCompoundDo();
      undoRedoHistory.Do(new DoxCollectionMemento(Documents));
      // At least one row must be selected. The first selected row is the source, and its own cells
      // are skipped so that they keep their appearance.
      int sourceRow = view.GetSelectedRows()[0];
      CellAppearance source = null;
      GridCell[] cells = view.GetSelectedCells();
      for (int i = 0; i < cells.Length; i++)
      {
        GridCell cell = cells[i];
        if (cell.Column.ReadOnly || cell.RowHandle == sourceRow)
        {
          continue;
        }
        if (gridControl1.IsFocused)
        {
          // The source is looked up in the same column as the target cell, so each column copies
          // from its own cell in the source row.
          source = ((CellAppearances)GetTable1Appearances(TheDoc)).Find(sourceRow, cell.Column.ColumnHandle);
        }
        else
        {
          source = TheDoc.Table2Appearances.Find(sourceRow, cell.Column.ColumnHandle);
        }
        CellAppearance target = null;
        if (gridControl1.IsFocused)
        {
          target = ((CellAppearances)GetTable1Appearances(TheDoc)).Find(cell.RowHandle, cell.Column.ColumnHandle);
        }
        else
        {
          target = TheDoc.Table2Appearances.Find(cell.RowHandle, cell.Column.ColumnHandle);
        }
        if (target != null)
        {
          target.MatchProperties(source);
        }
      }
      TheDoc.IsDirty = true;
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    /// <summary>
    /// Copies, for each selected row, the appearance of the first selected column to the other selected cells of that row.
    /// </summary>
    private void SyncRowAppearances(GridView view)
    {
      undoRedoHistory.BeginCompoundDo();
      undoRedoHistory.Do(new DoxCollectionMemento(Documents));
      GridCell[] selectedCells = view.GetSelectedCells();
      int[] rows = view.GetSelectedRows();
      for (int i = 0; i < rows.Length; i++)
      {
        int row = rows[i];
        CellAppearance source = null;
        GridCell[] cells = view.GetSelectedCells();
        for (int j = 0; j < cells.Length; j++)
        {
          GridCell cell = cells[j];
          if (cell.Column.ReadOnly || cell.RowHandle != row)
          {
            continue;
          }
          if (IsGridFocused(gridControl1))
          {
            // The source is the cell of the current row in the column of the first selected cell.
            // That source cell is also a target and is matched to itself.
            source = ((CellAppearances)GetTable1Appearances(TheDoc)).Find(row, selectedCells[0].Column.ColumnHandle);
          }
          else
          {
            source = TheDoc.Table2Appearances.Find(row, selectedCells[0].Column.ColumnHandle);
          }
          CellAppearance target = null;
          if (gridControl1.IsFocused)
          {
            target = ((CellAppearances)GetTable1Appearances(TheDoc)).Find(cell.RowHandle, cell.Column.ColumnHandle);
          }
          else
          {
            target = TheDoc.Table2Appearances.Find(cell.RowHandle, cell.Column.ColumnHandle);
          }
          if (target != null)
          {
            target.MatchProperties(source);
          }
        }
      }
      TheDoc.IsDirty = true;
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    /// <summary>
    /// Numbers the selected cells of each row, continuing the trailing number of the first selected column.
    /// </summary>
    private void NumberCellValues(GridView view)
    {
      undoRedoHistory.BeginCompoundDo();
      GridCell[] selectedCells = view.GetSelectedCells();
      int[] rows = view.GetSelectedRows();
      for (int i = 0; i < rows.Length; i++)
      {
        int row = rows[i];
        int digitStart = -1;
        int number = 1;
        string prefix = null;
        string text = (string)GetCellDisplayText(view, row, selectedCells[0].Column);
        int width = text.Length;
        // This scans backwards while characters are numeric, leaving digitStart on the first
        // trailing digit. For example, "A07" gives prefix "A", number 7 and width 2.
        for (int k = text.Length - 1; k >= 0; k--)
        {
          if (!ReflectionHelpers.PropertyAccessor.IsNumeric(text.Substring(k, 1)))
          {
            break;
          }
          digitStart = k;
        }
        if (digitStart != -1)
        {
          // If the digits overflow an int, TryParse sets number to 0 and prefix stays null. The
          // sequence then restarts at zero without the prefix, padded to the digit count.
          if (int.TryParse(text.Substring(digitStart), out number))
          {
            prefix = text.Substring(0, digitStart);
          }
          width = text.Length - digitStart;
        }
        else
        {
          // Text without trailing digits becomes the prefix, and numbering starts at 1. For
          // example, "Port" gives "Port1", "Port2", and empty text gives "1", "2".
          number = 1;
          width = 1;
          if (!string.IsNullOrEmpty(text))
          {
            prefix = text;
          }
        }
        // The first selected column is itself renumbered, so its value is rewritten with the same
        // number and the next cell continues from there.
        GridCell[] cells = view.GetSelectedCells();
        for (int j = 0; j < cells.Length; j++)
        {
          GridCell cell = cells[j];
          if (cell.Column.ReadOnly || cell.RowHandle != row)
          {
            continue;
          }
          if (!string.IsNullOrEmpty(prefix))
          {
            // PadLeft only widens and never truncates. For example, "A9" is followed by "A10".
            view.SetRowCellValue(cell.RowHandle, cell.Column, prefix + (number++).ToString().PadLeft(width, '0'));
          }
          else
          {
            view.SetRowCellValue(cell.RowHandle, cell.Column, (number++).ToString().PadLeft(width, '0'));
          }
        }
      }
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    /// <summary>
    /// Asks the user and deletes the selected rows.
    /// </summary>
    private void ConfirmDeleteRows(GridView view)
    {
      string message = "Are you sure you want to delete {0} rows?";
      // Cancelling returns before the compound step begins, so no empty undo step is recorded.
      if (ShowMessageBoxWithOwner(this, string.Format(message, view.GetSelectedRows().Length.ToString()), "Delete Selected Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
      {
        return;
      }
      undoRedoHistory.BeginCompoundDo();
      undoRedoHistory.Do(new DoxCollectionMemento(Documents));
      TheDoc.IsDirty = true;
      try
      {
        view.DeleteSelectedRows();
      }
      finally
      {
        // Refreshing in the finally block keeps the grid in step with whatever rows were removed,
        // even if the delete throws.
        view.RefreshData();
      }
      undoRedoHistory.EndCompoundDo();
    }

    /// <summary>
    /// Resets the appearance of the selected cells.
    /// </summary>
    private void InitializeCellAppearances(GridView view)
    {
      undoRedoHistory.BeginCompoundDo();
      // The document collection state is recorded before the resets, so that undo can restore the
      // previous appearances.
      undoRedoHistory.Do(new DoxCollectionMemento(Documents));
      GridCell[] cells = view.GetSelectedCells();
      for (int i = 0; i < cells.Length; i++)
      {
        GridCell cell = cells[i];
        if (cell.Column.ReadOnly)
        {
          continue;
        }
        CellAppearance appearance = null;
        if (gridControl1.IsFocused)
        {
          appearance = ((CellAppearances)GetTable1Appearances(TheDoc)).Find(cell.RowHandle, cell.Column.ColumnHandle);
        }
        else
        {
          appearance = TheDoc.Table2Appearances.Find(cell.RowHandle, cell.Column.ColumnHandle);
        }
        if (appearance != null)
        {
          appearance.Initialize();
        }
      }
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    /// <summary>
    /// Fills the selected cells of each column with a sequence that continues the value of the first selected row.
    /// </summary>
    private void FillSequenceValues(GridView view)
    {
      undoRedoHistory.BeginCompoundDo();
      GridColumn column = null;
      GridCell[] selectedCells = view.GetSelectedCells();
      if (selectedCells.Length == 0)
      {
        // The compound step is closed before returning, so every Begin stays paired with an End.
        undoRedoHistory.EndCompoundDo();
        return;
      }
      string text = null;
      int lastColumn = 0;
      // The seed row and first column come from the first selected cell, and the fill runs up to
      // the highest selected column handle.
      int row = selectedCells[0].RowHandle;
      int firstColumn = selectedCells[0].Column.ColumnHandle;
      GridCell[] cells = view.GetSelectedCells();
      for (int i = 0; i < cells.Length; i++)
      {
        if (cells[i].Column.ColumnHandle >= lastColumn)
        {
          lastColumn = cells[i].Column.ColumnHandle;
        }
      }
      // Columns inside the range that have no selected cells are visited but left unchanged.
      for (int columnHandle = firstColumn; columnHandle <= lastColumn; columnHandle++)
      {
        int digitStart = -1;
        int number = 1;
        string prefix = null;
        column = view.Columns[columnHandle];
        // Each column takes its own prefix, number and width from the seed row. For example, "B3"
        // fills that column with "B3", "B4" and so on.
        text = (string)GetCellDisplayText(view, row, column);
        int width = 1;
        for (int k = text.Length - 1; k >= 0; k--)
        {
          if (!HasValidState(text.Substring(k, 1)))
          {
            break;
          }
          digitStart = k;
        }
        if (digitStart != -1)
        {
          if (int.TryParse(text.Substring(digitStart), out number))
          {
            prefix = text.Substring(0, digitStart);
          }
          width = text.Length - digitStart;
        }
        else
        {
          number = 1;
          width = 1;
          if (!IsStringEmpty(text))
          {
            prefix = text;
          }
        }
        GridCell[] columnCells = view.GetSelectedCells();
        for (int i = 0; i < columnCells.Length; i++)
        {
          GridCell cell = columnCells[i];
          if (cell.Column != column)
          {
            continue;
          }
          if (!string.IsNullOrEmpty(prefix))
          {
            // The seed row's cell is included and rewritten with its own value.
            view.SetRowCellValue(cell.RowHandle, cell.Column, prefix + (number++).ToString().PadLeft(width, '0'));
          }
          else
          {
            view.SetRowCellValue(cell.RowHandle, cell.Column, (number++).ToString().PadLeft(width, '0'));
          }
        }
      }
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    private GridView GetActiveView()
    {
      if (gridControl1.IsFocused)
      {
        return gridView1;
      }
      return gridView2;
    }

    /// <summary>
    /// Clears the values of the selected cells.
    /// </summary>
    private void ClearSelectedCells(GridView view)
    {
      undoRedoHistory.BeginCompoundDo();
      GridCell[] cells = view.GetSelectedCells();
      for (int i = 0; i < cells.Length; i++)
      {
        GridCell cell = cells[i];
        if (cell.Column.ReadOnly)
        {
          continue;
        }
        view.SetRowCellValue(cell.RowHandle, cell.Column, null);
      }
      view.RefreshData();
      undoRedoHistory.EndCompoundDo();
    }

    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      SetDateModified(TheDoc.Properties, DateTime.Now);
      TheDoc.IsDirty = true;
      if (autoSaveItem.Checked)
      {
        // Autosave runs after each single cell change, which includes each cell written by the
        // fill, numbering and clear helpers.
        OnSaveClicked(null, null);
      }
      // A grid command (isLoading) changes many cells; RefreshCommandStates redraws once after it.
      if (!isLoading)
        RefreshPreview(null, null);
    }

    private void OnTableColumnChanging(object sender, DataColumnChangeEventArgs e)
    {
      // Every value change records a snapshot of the set before the value changes. Inside a
      // compound step these snapshots merge into the one undo step opened by the editing helpers.
      undoRedoHistory.Do(new DoxCollectionMemento(Documents));
      UpdateUndoRedoButtons();
    }

    private void SyncScrollPosition(object sender, EventArgs e)
    {
      // Only the horizontal offset is copied. Invalidating the view forces a repaint so that the
      // other grid visibly follows.
      gridView2.LeftCoord = gridView1.LeftCoord;
      InvalidateView(gridView2);
    }

    private void RestoreScrollPosition(object sender, EventArgs e)
    {
      gridView1.LeftCoord = gridView2.LeftCoord;
      InvalidateView(gridView1);
    }

    /// <summary>
    /// The open set of layouts. Undo and redo replace it as a whole.
    /// </summary>
    public PriroNiaDoxCollection Documents
    {
      get { return documentSet; }
      set { documentSet = value; }
    }

    /// <summary>
    /// The layout chosen in the document combo. It is read from Documents each time, so it follows
    /// a set that undo or redo put in place.
    /// </summary>
    private PriroNiaDoc TheDoc
    {
      get { return Documents[Documents.SelectedIndex]; }
    }

    /// <summary>
    /// The user settings file, read when the window opens and written when it closes.
    /// </summary>
    private static string SettingsFile
    {
      get { return (string)CombinePaths(GetLocalUserAppDataPath(), "UserSettings.xml"); }
    }

    /// <summary>
    /// Closing, not closed: Mono's Application.Exit (the Exit command) raises only the closing.
    /// </summary>
    private void OnWindowClosing(object sender, FormClosingEventArgs e)
    {
      SaveSettingsToFile(SettingsFile, PublicStaticVars.userSettings);
    }

    /// <summary>
    /// Shows the layout chosen in the document combo. RefreshDocumentList chooses one each time it
    /// fills the combo.
    /// </summary>
    private void OnDocumentSelected(object sender, EventArgs e)
    {
      if (GetSelectedIndex(documentCombo) < 0)
        return;
      Documents.SelectedIndex = GetSelectedIndex(documentCombo);
      RefreshGrids();
      RefreshCommandStates(null, null);
    }

    /// <summary>
    /// Renames the chosen layout, or deletes it; the last layout of a set is not deleted.
    /// </summary>
    private void OnDocumentButtonClick(object sender, ButtonPressedEventArgs e)
    {
      int index = GetSelectedIndex(documentCombo);
      if (index < 0)
        return;
      if (GetButtonKind(GetPressedButton(e)) == ButtonPredefines.Delete)
      {
        if (Documents.Count < 2 || ShowMessageWithButtons(string.Format("Delete the layout {0}?", GetLayoutName(TheDoc)), "Delete Layout", MessageBoxButtons.YesNo) != DialogResult.Yes)
          return;
        undoRedoHistory.Do(new DoxCollectionMemento(Documents));
        RemoveDocumentAt(Documents, index);
        Documents.SelectedIndex = Math.Max(0, index - 1);
        SetCollectionDirty(Documents, true);
      }
      else
      {
        frmStringInput f = new frmStringInput();
        f.RetVal = TheDoc.LayoutName;
        if (ShowFormDialog(f) != DialogResult.OK || IsStringEmpty(GetReturnValue(f)))
          return;
        undoRedoHistory.Do(new DoxCollectionMemento(Documents));
        SetLayoutName(TheDoc, GetReturnValue(f));
        SetDocumentDirty(TheDoc, true);
      }
      RefreshDocumentList();
      UpdateUndoRedoButtons();
    }

    /// <summary>
    /// Shows the chosen layout's tables in the two strip grids, and records each cell change of
    /// them for undo. A row added to a table gets its row properties here.
    /// </summary>
    private void RefreshGrids()
    {
      for (int grid = 1; grid <= 2; grid++)
      {
        DataTable table = (DataTable)(grid == 1 ? GetTable1(TheDoc) : GetTable2(TheDoc));
        RowProperties rows = (RowProperties)(grid == 1 ? GetTable1RowProperties(TheDoc) : GetTable2RowProperties(TheDoc));
        for (int i = rows.Count; i < table.Rows.Count; i++)
        {
          RowProperty rp = new RowProperty();
          SetRowHandle(rp, i);
          SetGridIndex(rp, grid);
          SetRowHeight(rp, GetCellHeight(TheDoc.Properties) / GetRowCount(TheDoc.Properties));
          AddRowProperty(rows, rp);
        }
      }
      SetGridDataSource(gridControl1, TheDoc.Table1);
      SetGridDataSource(gridControl2, TheDoc.Table2);
      RefreshViewData(gridView1);
      RefreshViewData(gridView2);
      TheDoc.Table1.ColumnChanging -= OnTableColumnChanging;
      TheDoc.Table1.ColumnChanging += OnTableColumnChanging;
      TheDoc.Table2.ColumnChanging -= OnTableColumnChanging;
      TheDoc.Table2.ColumnChanging += OnTableColumnChanging;
      UpdateUndoRedoButtons();
    }

    /// <summary>
    /// Shows a change of the row properties in the grids and the drawing.
    /// </summary>
    private void RefreshDisplay(object sender, EventArgs e)
    {
      RefreshViewData(gridView1);
      RefreshViewData(gridView2);
      UpdateUndoRedoButtons();
      RefreshPreview(null, null);
    }

    /// <summary>
    /// The commands that work on a layout are enabled while one is shown, and the strips are
    /// drawn again after a command changed the layout.
    /// </summary>
    private void RefreshCommandStates(object sender, EventArgs e)
    {
      bool shown = Documents != null && Documents.Count > 0;
      foreach (BarItem item in new BarItem[] { numberItem, clearItem, styleItem, copyDownItem, copyAcrossItem, addRowItem, addColumnsItem, deleteRowsItem, refreshItem })
        SetItemEnabled(item, shown);
      UpdateUndoRedoButtons();
      RefreshPreview(null, null);
    }

    private void UpdateUndoRedoButtons()
    {
      SetItemEnabled(undoItem, CanUndoChanges(undoRedoHistory));
      SetItemEnabled(redoItem, HasRedo(undoRedoHistory));
    }

    /// <summary>
    /// Draws the strips of the chosen layout into the CAD view.
    /// </summary>
    internal void RefreshPreview(object sender, ItemClickEventArgs e)
    {
      if (Documents == null || Documents.Count == 0)
        return;
      drawControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
      PriroNiaWorker worker = new PriroNiaWorker(TheDoc);
      SetVectorDrawControl(worker, drawControl);
      SetSourceTable(worker, TheDoc.Table1);
      BuildAtPosition(worker, 0d, 0d);
      if (IsZeOnRefresh(PublicStaticVars.userSettings))
        ZoomToExtents(drawControl.ActiveDocument);
      drawControl.ActiveDocument.CommandAction.RegenAll();
    }

    /// <summary>
    /// Updates come only to a copy installed from the web.
    /// </summary>
    private void ShowUpdates()
    {
      if (!System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
        XtraMessageBox.Show(this, "This copy was not installed from the web, so there are no updates to check for.", "Check for Updates");
    }
  }
}
