// Stand-in for DevExpress XtraGrid: GridControl hosts a DataGridView; a row handle is the index of a row shown in it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public static class CurrencyDataController
    {
        public const int InvalidRow = int.MinValue;
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = CurrencyDataController.InvalidRow;
        private BaseView mainView;

        public GridControl()
        {
            Grid = new ViewGrid
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false
            };
            Controls.Add(Grid);
            ViewCollection = new ViewRepositoryCollection();
        }

        internal ViewGrid Grid { get; private set; }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public bool IsFocused { get { return ContainsFocus; } }

        public object DataSource
        {
            get { return Grid.DataSource; }
            set
            {
                Grid.DataSource = value;
                if (mainView != null)
                    mainView.RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        /// <summary>
        /// Does nothing in this stub. DevExpress holds back layout and data updates from BeginInit
        /// until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    internal sealed class ViewGrid : DataGridView
    {
        // A right click takes the focus, as a DevExpress grid does, and starts no edit, as Mono's grid does on the current cell.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            bool editing = IsCurrentCellInEditMode;
            if (e.Button == MouseButtons.Right)
                Focus();
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right && !editing)
                EndEdit();
        }

        internal int MaxHorizontalOffset
        {
            get { return HorizontalScrollBar.Visible ? Math.Max(0, HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange + 1) : 0; }
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class ViewRepositoryCollection : CollectionBase
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                List.Add(view);
        }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    // AbsoluteIndex and ColumnHandle are the column's index in the DataGridView, which follows the data source's fields.
    public class GridColumn
    {
        internal DataGridViewColumn Column;
        private bool readOnly;

        public string FieldName { get; set; }
        public int AbsoluteIndex { get; internal set; }
        public int ColumnHandle { get { return AbsoluteIndex; } }

        /// <summary>
        /// A caption or width set before the GridColumn has a DataGridView column is dropped in
        /// this stub. DevExpress keeps both on the GridColumn itself.
        /// </summary>
        public string Caption
        {
            get { return Column != null ? Column.HeaderText : FieldName; }
            set { if (Column != null) Column.HeaderText = value; }
        }

        public int Width
        {
            get { return Column != null ? Column.Width : 0; }
            set { if (Column != null) Column.Width = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (Column != null)
                    Column.ReadOnly = value;
            }
        }
    }

    public class GridColumnCollection : IEnumerable
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();

        public GridColumn this[int index] { get { return List[index]; } }

        public GridColumn this[string fieldName] { get { return List.Find(c => c.FieldName == fieldName); } }

        public int Count { get { return List.Count; } }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class CustomRowCellEventArgs : EventArgs
    {
        public CustomRowCellEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public class CellValueChangedEventArgs : CustomRowCellEventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) : base(rowHandle, column)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; private set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    // Wraps the DataGridView's paint of one cell: DefaultDraw paints it as the grid would, Handled skips the grid's paint.
    public class CustomDrawEventArgs : EventArgs
    {
        internal readonly DataGridViewCellPaintingEventArgs Paint;

        internal CustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint)
        {
            Paint = paint;
        }

        public Graphics Graphics { get { return Paint.Graphics; } }
        public Rectangle Bounds { get { return Paint.CellBounds; } }
        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            Paint.Paint(Paint.ClipBounds, DataGridViewPaintParts.All);
        }
    }

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowObjectCustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint) : base(paint)
        {
            Painter = new ObjectPainter();
            Info = new ObjectInfoArgs { Paint = paint };
        }

        public int RowHandle { get { return Paint.RowIndex; } }
        public ObjectPainter Painter { get; private set; }
        public ObjectInfoArgs Info { get; protected set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        internal RowCellCustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint, GridColumn column) : base(paint)
        {
            Column = column;
            Appearance = new AppearanceObject { Font = paint.CellStyle.Font, ForeColor = paint.CellStyle.ForeColor, BackColor = paint.CellStyle.BackColor };
        }

        public int RowHandle { get { return Paint.RowIndex; } }
        public GridColumn Column { get; private set; }
        public object CellValue { get { return Paint.Value; } }
        public string DisplayText { get { return Paint.FormattedValue == null ? string.Empty : Paint.FormattedValue.ToString(); } }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ColumnViewOptionsSelection
    {
        internal ColumnView View;
        private bool multiSelect;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; View.ApplyOptions(); }
        }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }
        /// <summary>
        /// Only stored. The stub shows no detail views, so this height is never used.
        /// </summary>
        public int DetailHeight { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value == null)
                    return;
                if (value.MainView != this)
                    value.MainView = this;
                Attach(value.Grid);
            }
        }

        internal DataGridView Grid { get { return gridControl != null ? gridControl.Grid : null; } }

        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseWheel;

        protected virtual void Attach(DataGridView grid)
        {
            grid.MouseDown += (s, e) => { if (MouseDown != null) MouseDown(this, e); };
            grid.MouseUp += (s, e) => { if (MouseUp != null) MouseUp(this, e); };
            grid.MouseWheel += (s, e) => { if (MouseWheel != null) MouseWheel(this, e); };
        }

        public virtual void RefreshData()
        {
            if (Grid != null)
                Grid.Refresh();
        }

        public void Invalidate()
        {
            if (Grid != null)
                Grid.Invalidate();
        }

        /// <summary>
        /// Empty here, as in GridControl. DevExpress defers the view's updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // Row handles are the indexes of the DataGridView's rows; values are read and written through their DataRows.
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private readonly ColumnViewOptionsSelection optionsSelection;
        private bool settingValue;

        public ColumnView()
        {
            optionsSelection = CreateOptionsSelection();
            optionsSelection.View = this;
        }

        protected virtual ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new ColumnViewOptionsSelection();
        }

        public ColumnViewOptionsSelection OptionsSelection { get { return optionsSelection; } }

        public GridColumnCollection Columns
        {
            get
            {
                SyncColumns();
                return columns;
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;

        public int FocusedRowHandle
        {
            get { return Grid != null && Grid.CurrentCell != null ? Grid.CurrentCell.RowIndex : GridControl.InvalidRowHandle; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count)
                    return;
                DataGridViewColumn column = Grid.CurrentCell != null ? Grid.Columns[Grid.CurrentCell.ColumnIndex] : Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (column == null)
                    return;
                DataGridViewCell[] selected = new DataGridViewCell[Grid.SelectedCells.Count];
                Grid.SelectedCells.CopyTo(selected, 0);
                Grid.CurrentCell = Grid[column.Index, value];
                if (!Grid.MultiSelect)
                    return;
                Grid.ClearSelection();
                foreach (DataGridViewCell cell in selected)
                    cell.Selected = true;
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValid(rowHandle, column))
                return null;
            DataRowView row = Grid.Rows[rowHandle].DataBoundItem as DataRowView;
            return row != null ? row.Row[column.FieldName] : Grid[column.AbsoluteIndex, rowHandle].Value;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }

        // Writes the value (null as DBNull) and raises CellValueChanged.
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValid(rowHandle, column))
                return;
            DataRowView row = Grid.Rows[rowHandle].DataBoundItem as DataRowView;
            settingValue = true;
            try
            {
                if (row != null)
                    row.Row[column.FieldName] = value ?? DBNull.Value;
                else
                    Grid[column.AbsoluteIndex, rowHandle].Value = value;
            }
            finally
            {
                settingValue = false;
            }
            Grid.InvalidateCell(column.AbsoluteIndex, rowHandle);
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // The rows that hold a selected cell, in order.
        public int[] GetSelectedRows()
        {
            if (Grid == null)
                return new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewCell cell in Grid.SelectedCells)
                if (cell.RowIndex >= 0)
                    rows.Add(cell.RowIndex);
            int[] result = new int[rows.Count];
            rows.CopyTo(result);
            return result;
        }

        // A DataRow's delete: an added row goes, a loaded one is marked deleted. The edit ends and the current cell
        // leaves the rows first; it then goes to the row that takes the first deleted one's place.
        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            int column = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : -1;
            Grid.EndEdit();
            Grid.CurrentCell = null;
            for (int i = rows.Length - 1; i >= 0; i--)
            {
                DataRowView row = Grid.Rows[rows[i]].DataBoundItem as DataRowView;
                if (row != null)
                    row.Delete();
                else
                    Grid.Rows.RemoveAt(rows[i]);
            }
            if (column >= 0 && rows.Length > 0 && Grid.Rows.Count > 0)
                Grid.CurrentCell = Grid[column, Math.Min(rows[0], Grid.Rows.Count - 1)];
        }

        public override void RefreshData()
        {
            DataTable table = Grid != null ? Grid.DataSource as DataTable : null;
            if (table != null && table.Columns.Count != Grid.Columns.Count)
            {
                Grid.DataSource = null;
                Grid.DataSource = table;
            }
            SyncColumns();
            base.RefreshData();
        }

        internal virtual void ApplyOptions()
        {
            if (Grid != null)
                Grid.MultiSelect = optionsSelection.MultiSelect;
        }

        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.ColumnAdded += (s, e) => e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.CellValueChanged += (s, e) =>
            {
                if (!settingValue && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    OnCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), grid[e.ColumnIndex, e.RowIndex].Value));
            };
            ApplyOptions();
            RefreshData();
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            if (CellValueChanged != null)
                CellValueChanged(this, e);
        }

        internal GridColumn ColumnAt(int index)
        {
            SyncColumns();
            return index >= 0 && index < columns.Count ? columns[index] : null;
        }

        private bool IsValid(int rowHandle, GridColumn column)
        {
            return Grid != null && column != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count && column.AbsoluteIndex < Grid.Columns.Count;
        }

        // One GridColumn per DataGridView column; a column keeps its GridColumn while its field stays.
        private void SyncColumns()
        {
            if (Grid == null || (columns.Count == Grid.Columns.Count && columns.List.TrueForAll(c => Grid.Columns[c.AbsoluteIndex] == c.Column)))
                return;
            List<GridColumn> synced = new List<GridColumn>();
            foreach (DataGridViewColumn column in Grid.Columns)
            {
                GridColumn gridColumn = columns.List.Find(c => c.Column == column || (c.FieldName == column.DataPropertyName && !string.IsNullOrEmpty(c.FieldName)));
                if (gridColumn == null)
                    gridColumn = new GridColumn { FieldName = column.DataPropertyName };
                if (synced.Contains(gridColumn))
                    gridColumn = new GridColumn { FieldName = column.DataPropertyName };
                gridColumn.Column = column;
                gridColumn.AbsoluteIndex = column.Index;
                column.ReadOnly = gridColumn.ReadOnly;
                synced.Add(gridColumn);
            }
            columns.List.Clear();
            columns.List.AddRange(synced);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridViewAppearances
    {
        public GridViewAppearances()
        {
            HorzLine = new AppearanceObject();
            VertLine = new AppearanceObject();
        }

        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// These options are only stored. The stub never filters, groups or moves columns by them,
        /// while DevExpress lets the user do each when its option is true.
        /// </summary>
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowColumnMoving { get; set; }
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// Only stored. The stub shows no column header menu, which DevExpress shows when this is
        /// true.
        /// </summary>
        public bool EnableColumnMenu { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        private GridMultiSelectMode multiSelectMode;

        public GridMultiSelectMode MultiSelectMode
        {
            get { return multiSelectMode; }
            set { multiSelectMode = value; View.ApplyOptions(); }
        }

        public bool UseIndicatorForSelection { get; set; }
    }

    public class GridOptionsView
    {
        internal GridView View;
        private bool columnAutoWidth = true;

        /// <summary>
        /// Only stored. The stub draws no group panel, which DevExpress shows when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; View.ApplyOptions(); }
        }
    }

    public class RowCellStyleEventArgs : CustomRowCellEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) : base(rowHandle, column)
        {
            Appearance = appearance;
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
    {
        internal RowIndicatorCustomDrawEventArgs(DataGridViewCellPaintingEventArgs paint) : base(paint)
        {
            Info = new IndicatorObjectInfoArgs { Paint = paint };
        }

        public new IndicatorObjectInfoArgs Info
        {
            get { return (IndicatorObjectInfoArgs)base.Info; }
            private set { base.Info = value; }
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Point point, GridHitInfo hitInfo)
        {
            Point = point;
            HitInfo = hitInfo;
        }

        public Point Point { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
    }

    public class GridMenuEventArgs : PopupMenuShowingEventArgs
    {
        public GridMenuEventArgs(Point point, GridHitInfo hitInfo) : base(point, hitInfo)
        {
        }
    }

    public delegate void GridMenuEventHandler(object sender, GridMenuEventArgs e);

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; private set; }
        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    // The grid's cell formatting raises RowCellStyle, its cell painting CustomDrawCell and CustomDrawRowIndicator,
    // a right click ShowGridMenu; CalcRowHeight sets each row's height when the data is refreshed.
    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView;
        private int lastLeftCoord;

        public GridView()
        {
            Appearance = new GridViewAppearances();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsMenu = new GridOptionsMenu();
            optionsView = new GridOptionsView { View = this };
        }

        public GridView(GridControl gridControl) : this()
        {
            GridControl = gridControl;
        }

        protected override ColumnViewOptionsSelection CreateOptionsSelection()
        {
            return new GridOptionsSelection();
        }

        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        public GridOptionsView OptionsView { get { return optionsView; } }

        // The horizontal scroll offset in pixels.
        public int LeftCoord
        {
            get { return Grid != null ? Grid.HorizontalScrollingOffset : 0; }
            set
            {
                ViewGrid grid = Grid as ViewGrid;
                if (grid == null)
                    return;
                value = Math.Max(0, Math.Min(value, grid.MaxHorizontalOffset));
                if (value == grid.HorizontalScrollingOffset)
                    return;
                grid.HorizontalScrollingOffset = value;
                grid.Invalidate();
            }
        }

        public event EventHandler LeftCoordChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event GridMenuEventHandler ShowGridMenu;
        public event RowHeightEventHandler CalcRowHeight;
        public event ColumnEventHandler ColumnWidthChanged;

        // The selected cells, ordered by row and then column.
        public GridCell[] GetSelectedCells()
        {
            List<GridCell> cells = new List<GridCell>();
            if (Grid != null)
                foreach (DataGridViewCell cell in Grid.SelectedCells)
                    if (cell.RowIndex >= 0 && cell.ColumnIndex >= 0)
                        cells.Add(new GridCell(cell.RowIndex, ColumnAt(cell.ColumnIndex)));
            cells.Sort((a, b) => a.RowHandle != b.RowHandle ? a.RowHandle.CompareTo(b.RowHandle) : a.Column.AbsoluteIndex.CompareTo(b.Column.AbsoluteIndex));
            return cells.ToArray();
        }

        public bool IsCellSelected(GridCell cell)
        {
            return Grid != null && cell.Column != null && cell.RowHandle >= 0 && cell.RowHandle < Grid.Rows.Count
                && Grid[cell.Column.AbsoluteIndex, cell.RowHandle].Selected;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo { HitPoint = point, RowHandle = GridControl.InvalidRowHandle };
            if (Grid == null)
                return info;
            DataGridView.HitTestInfo hit = Grid.HitTest(point.X, point.Y);
            if (hit.RowIndex >= 0)
                info.RowHandle = hit.RowIndex;
            info.Column = ColumnAt(hit.ColumnIndex);
            if (hit.Type == DataGridViewHitTestType.Cell)
                info.HitTest = GridHitTest.RowCell;
            else if (hit.Type == DataGridViewHitTestType.RowHeader)
                info.HitTest = GridHitTest.RowIndicator;
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                info.HitTest = GridHitTest.Column;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        internal override void ApplyOptions()
        {
            base.ApplyOptions();
            if (Grid == null || optionsView == null)
                return;
            Grid.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            Grid.AutoSizeColumnsMode = optionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public override void RefreshData()
        {
            base.RefreshData();
            // The stub asks for row heights only here, on a refresh with a handler attached. A
            // handler added later takes effect only at the next refresh, whereas DevExpress raises
            // CalcRowHeight whenever it lays rows out.
            if (Grid == null || CalcRowHeight == null)
                return;
            foreach (DataGridViewRow row in Grid.Rows)
            {
                RowHeightEventArgs e = new RowHeightEventArgs(row.Index, row.Height);
                CalcRowHeight(this, e);
                row.Height = Math.Max(row.MinimumHeight, e.RowHeight);
            }
        }

        protected override void Attach(DataGridView grid)
        {
            base.Attach(grid);
            grid.CellFormatting += OnCellFormatting;
            grid.CellPainting += OnCellPainting;
            grid.ColumnWidthChanged += (s, e) => { if (ColumnWidthChanged != null) ColumnWidthChanged(this, new ColumnEventArgs(ColumnAt(e.Column.Index))); };
            grid.Scroll += (s, e) => CheckLeftCoord(grid);
            grid.Paint += (s, e) => CheckLeftCoord(grid);
            grid.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && ShowGridMenu != null)
                    ShowGridMenu(this, new GridMenuEventArgs(e.Location, CalcHitInfo(e.Location)));
            };
        }

        // Raised from scrolling and, as Mono's grid raises no Scroll event, from the paint that follows a scroll.
        private void CheckLeftCoord(DataGridView grid)
        {
            if (grid.HorizontalScrollingOffset == lastLeftCoord)
                return;
            lastLeftCoord = grid.HorizontalScrollingOffset;
            if (LeftCoordChanged != null)
                LeftCoordChanged(this, EventArgs.Empty);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            AppearanceObject appearance = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, ColumnAt(e.ColumnIndex), appearance));
            if (appearance.Font != null)
                e.CellStyle.Font = appearance.Font;
            if (!appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.TextOptions.HAlignment == HorzAlignment.Near)
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            else if (appearance.TextOptions.HAlignment == HorzAlignment.Center)
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (appearance.TextOptions.HAlignment == HorzAlignment.Far)
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
            {
                if (CustomDrawRowIndicator == null)
                    return;
                RowIndicatorCustomDrawEventArgs indicator = new RowIndicatorCustomDrawEventArgs(e);
                CustomDrawRowIndicator(this, indicator);
                e.Handled = indicator.Handled;
            }
            else if (CustomDrawCell != null)
            {
                RowCellCustomDrawEventArgs cell = new RowCellCustomDrawEventArgs(e, ColumnAt(e.ColumnIndex));
                CustomDrawCell(this, cell);
                e.Handled = cell.Handled;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowIndicator, RowCell, Column }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}
