// Stand-in for DevExpress XtraEditors: each editor derives from the Windows Forms control of the same role.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, MiddleLeft, MiddleCenter, MiddleRight, BottomCenter }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraPanel : Panel
    {
    }

    public interface IStyleController
    {
    }

    // DevExpress's common editor bases; interfaces here, as each editor derives from its Windows Forms counterpart.
    public interface BaseControl
    {
        IStyleController StyleController { get; set; }
        SuperToolTip SuperTip { get; set; }
    }

    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    public class TextEdit : TextBox, BaseEdit
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItemTextEdit CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// Reads the text back, so setting null and then reading gives an empty string. DevExpress
        /// keeps null.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        protected override RepositoryItemTextEdit CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // The editor's buttons are one "..." button at its right; a click raises ButtonClick for the first of Properties.Buttons.
    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default };
            button.Click += delegate { PerformClick(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton()); };
            Controls.Add(button);
        }

        protected override RepositoryItemTextEdit CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public BarManager MenuManager { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick(EditorButton button)
        {
            if (ButtonClick != null)
                ButtonClick(this, new ButtonPressedEventArgs(button));
        }
    }

    public class ComboBoxEdit : ComboBox, BaseEdit
    {
        private readonly RepositoryItemComboBox properties;

        // Its buttons other than the drop-down one are the items of its context menu.
        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox();
            properties.OwnerEdit = this;
            properties.Items.Attach(Items);
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += (s, e) =>
            {
                ContextMenuStrip.Items.Clear();
                foreach (EditorButton button in properties.Buttons)
                {
                    EditorButton pressed = button;
                    if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown)
                        ContextMenuStrip.Items.Add(button.Caption ?? button.Kind.ToString(), button.Image, delegate { PerformClick(pressed); });
                }
                e.Cancel = ContextMenuStrip.Items.Count == 0;
            };
        }

        public RepositoryItemComboBox Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        // An index outside the items clears the selection instead of throwing.
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : Text; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0)
                    Text = value == null ? string.Empty : value.ToString();
            }
        }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick(EditorButton button)
        {
            if (ButtonClick != null)
                ButtonClick(this, new ButtonPressedEventArgs(button));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }

    // Without MinValue/MaxValue the value is unbounded, as in DevExpress; the text shows the value unrounded.
    public class SpinEdit : NumericUpDown, BaseEdit
    {
        private readonly RepositoryItemSpinEdit properties;

        public SpinEdit()
        {
            Maximum = decimal.MaxValue;
            Minimum = decimal.MinValue;
            properties = new RepositoryItemSpinEdit();
            properties.OwnerEdit = this;
        }

        public RepositoryItemSpinEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public object EditValue
        {
            get { return Value; }
            set
            {
                decimal d = value == null || value is DBNull ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                Value = Math.Max(Minimum, Math.Min(Maximum, d));
            }
        }

        public event EventHandler EditValueChanged;

        internal void ApplyLimits(decimal min, decimal max)
        {
            if (min == 0m && max == 0m)
            {
                Maximum = decimal.MaxValue;
                Minimum = decimal.MinValue;
            }
            else
            {
                Minimum = decimal.MinValue;
                Maximum = max;
                Minimum = min;
            }
        }

        protected override void UpdateEditText()
        {
            if (UserEdit)
                ParseEditText();
            string text = Value.ToString("0.##########", CultureInfo.CurrentCulture);
            if (Text == text)
                return;
            ChangingText = true;
            Text = text;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }

    // Check edits of one parent that share a RadioGroupIndex (0 or more) act as one radio group.
    public class CheckEdit : CheckBox, BaseEdit
    {
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
        {
            properties = new RepositoryItemCheckEdit();
            properties.OwnerEdit = this;
        }

        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        public event EventHandler EditValueChanged;

        protected override void OnClick(EventArgs e)
        {
            if (!AutoCheck && !Checked)
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // In a layout control the partners on a hidden tab page count too.
            DevExpress.XtraLayout.LayoutControl layout = StyleController as DevExpress.XtraLayout.LayoutControl;
            IEnumerable<Control> partners = layout != null && layout.ItemControls().Contains(this) ? layout.ItemControls()
                : Parent != null ? Parent.Controls.Cast<Control>() : Enumerable.Empty<Control>();
            if (Checked && properties.RadioGroupIndex >= 0)
            {
                foreach (Control control in partners)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.properties.RadioGroupIndex == properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
            if (EditValueChanged != null)
                EditValueChanged(this, e);
        }
    }

    public class CheckButton : CheckBox, BaseControl
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class SimpleButton : Button, BaseControl
    {
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class LabelControl : Label, BaseControl
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class ListBoxControl : ListBox, BaseControl, ISupportInitialize
    {
        private readonly ListBoxItemCollection items = new ListBoxItemCollection();

        public ListBoxControl()
        {
            items.Attach(base.Items);
        }

        public new ListBoxItemCollection Items { get { return items; } }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, BaseControl
    {
        /// <summary>
        /// The value is stored only and does not change the drawn border, unlike DevExpress, where
        /// it sets the panel's border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, DropDown, Glyph, Delete }

    public enum CheckStyles { Standard, Radio }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
            Visible = true;
        }

        /// <summary>
        /// Width, isLeft, imageLocation, shortcut, appearance, toolTip, superTip and
        /// enableImageTransparency are ignored here. DevExpress keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            System.Drawing.Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Image = image;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public System.Drawing.Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }

        public int Add(EditorButton button)
        {
            return List.Add(button);
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                List.Add(button);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    // An editor's item list: its own list until attached to the items of the Windows Forms control it stands for.
    public abstract class ItemCollection : IList
    {
        private IList items = new ArrayList();

        internal void Attach(IList target)
        {
            foreach (object item in items)
                target.Add(item);
            items = target;
        }

        public object this[int index] { get { return items[index]; } set { items[index] = value; } }
        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }

        public int Add(object item)
        {
            return items.Add(item);
        }

        public void AddRange(object[] values)
        {
            foreach (object value in values)
                items.Add(value);
        }

        public void Clear()
        {
            items.Clear();
        }

        public bool Contains(object item)
        {
            return items.Contains(item);
        }

        public int IndexOf(object item)
        {
            return items.IndexOf(item);
        }

        public void Insert(int index, object item)
        {
            items.Insert(index, item);
        }

        public void Remove(object item)
        {
            items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public void CopyTo(Array array, int index)
        {
            items.CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ListBoxItemCollection : ItemCollection
    {
    }

    public class ComboBoxItemCollection : ItemCollection
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, RegEx, Numeric, DateTime }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}
