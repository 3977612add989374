// Stand-in for DevExpress XtraVerticalGrid: the property grid is a Windows Forms PropertyGrid.
using System;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    // CellValueChanging is raised once a property value has been set; its row is named after the property.
    public class VGridControlBase : PropertyGrid
    {
        public event CellValueChangedEventHandler CellValueChanging;

        public bool UpdateFocusedRecord()
        {
            Refresh();
            return true;
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            // DevExpress raises CellValueChanging while the cell is still being edited, before the
            // value is posted. Here it is raised only after the value is set.
            if (CellValueChanging != null && e.ChangedItem != null)
                CellValueChanging(this, new CellValueChangedEventArgs(new BaseRow { Name = e.ChangedItem.PropertyDescriptor != null ? e.ChangedItem.PropertyDescriptor.Name : e.ChangedItem.Label }, e.ChangedItem.Value));
        }
    }

    public class PropertyGridControl : VGridControlBase
    {
    }

    // Shows the description of the property grid's selected row.
    public class PropertyDescriptionControl : Label
    {
        private PropertyGridControl propertyGrid;

        public PropertyGridControl PropertyGrid
        {
            get { return propertyGrid; }
            set
            {
                if (propertyGrid != null)
                    propertyGrid.SelectedGridItemChanged -= OnSelectedGridItemChanged;
                propertyGrid = value;
                if (propertyGrid != null)
                    propertyGrid.SelectedGridItemChanged += OnSelectedGridItemChanged;
            }
        }

        private void OnSelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            Text = e.NewSelection != null && e.NewSelection.PropertyDescriptor != null ? e.NewSelection.PropertyDescriptor.Description : string.Empty;
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class BaseRow
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(BaseRow row)
        {
            Row = row;
        }

        public BaseRow Row { get; private set; }
    }

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, object value) : base(row)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
