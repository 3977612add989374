// Stand-in for DevExpress XtraEditors.Repository: an editor's Properties; the settings that change behaviour reach the editor.
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control OwnerEdit;

        public RepositoryItem()
        {
            AutoHeight = true;
            Appearance = new AppearanceObject();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }

        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                List.Add(item);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        /// <summary>
        /// The mask settings are stored but never applied, so input is not restricted as a
        /// DevExpress mask would restrict it.
        /// </summary>
        public MaskProperties Mask { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // A combo box owner gets no read-only state here, unlike the DevExpress
                // ComboBoxEdit.
                if (OwnerEdit is TextBoxBase)
                    ((TextBoxBase)OwnerEdit).ReadOnly = value;
                else if (OwnerEdit is UpDownBase)
                    ((UpDownBase)OwnerEdit).ReadOnly = value;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                // For a text box owner, HideTextEditor only makes the text read-only, while
                // DevExpress hides the text area.
                if (OwnerEdit is ComboBox)
                    ((ComboBox)OwnerEdit).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                else if (OwnerEdit is TextBoxBase)
                    ((TextBoxBase)OwnerEdit).ReadOnly = value != TextEditStyles.Standard || ReadOnly;
            }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
    }

    // MinValue and MaxValue both 0 mean no limits.
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; ApplyLimits(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; ApplyLimits(); }
        }

        private void ApplyLimits()
        {
            if (OwnerEdit is SpinEdit)
                ((SpinEdit)OwnerEdit).ApplyLimits(minValue, maxValue);
        }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (OwnerEdit != null)
                    OwnerEdit.Text = value;
            }
        }
    }

    // A check edit in a radio group (RadioGroupIndex 0 or more) is checked by a click but not unchecked by one.
    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        private int radioGroupIndex = -1;

        public CheckStyles CheckStyle { get; set; }

        public int RadioGroupIndex
        {
            get { return radioGroupIndex; }
            set
            {
                radioGroupIndex = value;
                if (OwnerEdit is CheckBox)
                    ((CheckBox)OwnerEdit).AutoCheck = value < 0;
            }
        }
    }
}
