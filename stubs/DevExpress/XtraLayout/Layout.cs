// Stand-in for DevExpress XtraLayout: a panel that places its items' controls by the items' locations and sizes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        private bool visible = true;
        internal LayoutGroup Parent;
        internal Rectangle Bounds { get; set; }
        internal bool Shown;

        protected BaseLayoutItem()
        {
            TextVisible = true;
            TextToControlDistance = 5;
            AppearanceItemCaption = new AppearanceObject();
            OptionsToolTip = new BaseLayoutItemOptionsToolTip();
            ShowInCustomizationForm = true;
        }

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// MaxSize, MinSize and SizeConstraintsType are only stored here. DevExpress keeps an
        /// item's size within them, while this stub places every item at exactly its Location and
        /// Size.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool TextVisible { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        /// <summary>
        /// Padding is only stored here. Every item gets a fixed 2-pixel margin, whereas DevExpress
        /// uses the item's Padding.
        /// </summary>
        public Utils.Padding Padding { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        /// <summary>
        /// No tooltip is shown from OptionsToolTip in this stub, unlike DevExpress, which shows it
        /// for the item.
        /// </summary>
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; private set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.Invalidate();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner != null)
                    Owner.ArrangeItems();
            }
        }

        // Enables or disables the controls of the item and of the items inside it.
        public virtual bool Enabled { get; set; } = true;

        // A group that is disabled disables the controls inside it; enabled again, it gives back only what it took.
        internal virtual void OnGroupEnabled(bool value)
        {
        }

        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null)
                    item = item.Parent;
                LayoutGroup root = item as LayoutGroup;
                return root != null ? root.OwnerControl : null;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private bool enabled = true, disabledByGroup;

        // The control's width as the designer set it, taken when the item is first placed.
        internal int OwnWidth;

        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public DefaultBoolean AllowDrawHotTrackFocusedStyle { get; set; }

        public override bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Control != null)
                    Control.Enabled = value;
            }
        }

        internal override void OnGroupEnabled(bool value)
        {
            if (Control == null)
                return;
            // Enabling gives back only a control the group disabled; disabling takes only one that is enabled.
            if (value ? !disabledByGroup : disabledByGroup || !Control.Enabled)
                return;
            Control.Enabled = value;
            disabledByGroup = !value;
        }

        // A caption at the left is shown where the item holds it beside the control at the control's own width.
        internal bool CaptionShown
        {
            get { return TextVisible && !TextSize.IsEmpty && (TextLocation == Locations.Top || TextSize.Width + TextToControlDistance + OwnWidth <= Size.Width); }
        }

        // The item's bounds less its 2-pixel margin and the caption's room.
        internal Rectangle ControlBounds
        {
            get
            {
                Rectangle r = Rectangle.Inflate(Bounds, -2, -2);
                if (CaptionShown)
                {
                    if (TextLocation == Locations.Top)
                    {
                        r.Y += TextSize.Height + TextToControlDistance;
                        r.Height = Math.Max(0, r.Height - TextSize.Height - TextToControlDistance);
                    }
                    else
                    {
                        // Any TextLocation but Top puts the caption at the left here, while
                        // DevExpress puts it at the right or bottom when asked.
                        r.X += TextSize.Width + TextToControlDistance;
                        r.Width = Math.Max(0, r.Width - TextSize.Width - TextToControlDistance);
                    }
                }
                return new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height));
            }
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// This splitter cannot be dragged, unlike the DevExpress one, which resizes the items beside
    /// it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem
    {
    }

    public class LayoutGroup : BaseLayoutItem
    {
        private bool enabled = true;
        internal LayoutControl OwnerControl;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
            GroupBordersVisible = true;
        }

        public BaseItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        internal virtual BaseItemCollection Children { get { return Items; } }

        public override bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (BaseLayoutItem item in Children)
                    item.OnGroupEnabled(value);
            }
        }

        internal override void OnGroupEnabled(bool value)
        {
            if (enabled)
                foreach (BaseLayoutItem item in Children)
                    item.OnGroupEnabled(value);
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    // Shows the selected page's items only; the page captions are drawn as tabs that select a page when clicked.
    public class TabbedGroup : LayoutGroup
    {
        private LayoutGroup selectedTabPage;

        public TabbedGroup()
        {
            TabPages = new BaseItemCollection(this);
        }

        public BaseItemCollection TabPages { get; private set; }

        internal override BaseItemCollection Children { get { return TabPages; } }

        public LayoutGroup SelectedTabPage
        {
            get { return selectedTabPage ?? (TabPages.Count > 0 ? (LayoutGroup)TabPages[0] : null); }
            set
            {
                selectedTabPage = value;
                if (Owner != null)
                    Owner.ArrangeItems();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    SelectedTabPage = (LayoutGroup)TabPages[value];
            }
        }
    }

    public class TabbedControlGroup : TabbedGroup
    {
    }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup root;
        private bool initializing;
        private SizeF scale = new SizeF(1f, 1f);

        public LayoutControl()
        {
            HiddenItems = new BaseItemCollection(null);
            HiddenItems.Changed = ArrangeItems;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public BaseItemCollection HiddenItems { get; private set; }
        /// <summary>
        /// This is only stored. There is no customization form here, while DevExpress offers one
        /// when this is true.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null)
                    root.OwnerControl = this;
                ArrangeItems();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ArrangeItems();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ArrangeItems();
        }

        // The form's automatic scaling scales the items too; they are placed again when the control is created.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
        }

        private Rectangle Scaled(Rectangle r)
        {
            return Rectangle.FromLTRB((int)(r.Left * scale.Width), (int)(r.Top * scale.Height), (int)(r.Right * scale.Width), (int)(r.Bottom * scale.Height));
        }

        // Places every item in its group: a group's items fill its width and bottom evenly, what is left at the top
        // (at most 24 pixels more) is its caption or tab headers.
        internal void ArrangeItems()
        {
            if (initializing || root == null)
                return;
            Arrange(root, new Rectangle(Point.Empty, root.Size.IsEmpty ? ClientSize : root.Size), true);
            foreach (BaseLayoutItem item in HiddenItems)
                Arrange(item, Rectangle.Empty, false);
            Invalidate();
        }

        private void Arrange(BaseLayoutItem item, Rectangle bounds, bool shown)
        {
            item.Bounds = bounds;
            item.Shown = shown = shown && item.Visible;
            LayoutGroup group = item as LayoutGroup;
            if (group != null)
            {
                Point origin = ClientOrigin(group);
                TabbedGroup tabs = group as TabbedGroup;
                foreach (BaseLayoutItem child in group.Children)
                {
                    Rectangle r = new Rectangle(origin.X + child.Location.X, origin.Y + child.Location.Y, child.Size.Width, child.Size.Height);
                    Arrange(child, r, shown && (tabs == null || child == tabs.SelectedTabPage));
                }
            }
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (controlItem != null && controlItem.Control != null)
            {
                Control control = controlItem.Control;
                if (!bounds.Size.IsEmpty)
                {
                    if (controlItem.OwnWidth == 0)
                        controlItem.OwnWidth = (int)(control.Width / scale.Width);
                    if (control is Label)
                        control.AutoSize = false;
                    control.Bounds = Scaled(controlItem.ControlBounds);
                }
                if (shown && control.Parent != this)
                    Controls.Add(control);
                else if (!shown && control.Parent == this)
                    Controls.Remove(control);
            }
        }

        private static Point ClientOrigin(LayoutGroup group)
        {
            int width = 0, height = 0;
            foreach (BaseLayoutItem child in group.Children)
            {
                width = Math.Max(width, child.Location.X + child.Size.Width);
                height = Math.Max(height, child.Location.Y + child.Size.Height);
            }
            int side = Math.Max(0, (group.Bounds.Width - width) / 2);
            int top = group.Parent is TabbedGroup || !group.GroupBordersVisible ? side : Math.Max(0, Math.Min(group.Bounds.Height - height - side, side + 24));
            return new Point(group.Bounds.X + side, group.Bounds.Y + top);
        }

        private IEnumerable<Rectangle> TabHeaders(TabbedGroup tabs)
        {
            Point origin = ClientOrigin(tabs);
            int x = origin.X;
            foreach (BaseLayoutItem page in tabs.TabPages)
            {
                int width = TextRenderer.MeasureText(page.Text ?? string.Empty, Font).Width + 16;
                yield return Scaled(new Rectangle(x, tabs.Bounds.Y + 2, width, Math.Max(16, origin.Y - tabs.Bounds.Y - 6)));
                x += width;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (TabbedGroup tabs in ShownItems<TabbedGroup>())
            {
                int i = 0;
                foreach (Rectangle header in TabHeaders(tabs))
                {
                    if (header.Contains(e.Location))
                        tabs.SelectedTabPage = (LayoutGroup)tabs.TabPages[i];
                    i++;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (BaseLayoutItem item in ShownItems<BaseLayoutItem>())
            {
                LayoutGroup group = item as LayoutGroup;
                TabbedGroup tabs = item as TabbedGroup;
                if (tabs != null)
                {
                    int i = 0;
                    foreach (Rectangle header in TabHeaders(tabs))
                    {
                        BaseLayoutItem page = tabs.TabPages[i++];
                        if (page == tabs.SelectedTabPage)
                            e.Graphics.FillRectangle(SystemBrushes.Window, header);
                        e.Graphics.DrawRectangle(SystemPens.ControlDark, header);
                        TextRenderer.DrawText(e.Graphics, page.Text, Font, header, ForeColor);
                    }
                }
                else if (group != null)
                {
                    if (group == root || group.Parent is TabbedGroup || !group.GroupBordersVisible)
                        continue;
                    Rectangle frame = Scaled(Rectangle.Inflate(group.Bounds, -2, -2));
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, frame);
                    if (group.TextVisible && !string.IsNullOrEmpty(group.Text))
                        TextRenderer.DrawText(e.Graphics, group.Text, Font, new Point(frame.X + 4, frame.Y + 3), ForeColor);
                }
                else if (item.TextVisible && !string.IsNullOrEmpty(item.Text) && !(item is EmptySpaceItem) && !(item is LayoutControlItem && !((LayoutControlItem)item).CaptionShown))
                {
                    Rectangle r = Rectangle.Inflate(item.Bounds, -2, -2);
                    if (item is LayoutControlItem)
                    {
                        if (item.TextLocation == Locations.Top)
                            r.Height = item.TextSize.Height;
                        else
                            r.Width = item.TextSize.Width;
                    }
                    TextRenderer.DrawText(e.Graphics, item.Text, Font, Scaled(r), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
                }
            }
        }

        // The controls of all items, the hidden ones too: they stay the layout control's own.
        internal IEnumerable<Control> ItemControls()
        {
            List<LayoutControlItem> items = new List<LayoutControlItem>();
            if (root != null)
                CollectAll(root, items);
            foreach (BaseLayoutItem item in HiddenItems)
                CollectAll(item, items);
            return items.Where(i => i.Control != null).Select(i => i.Control);
        }

        private static void CollectAll(BaseLayoutItem item, List<LayoutControlItem> found)
        {
            if (item is LayoutControlItem)
                found.Add((LayoutControlItem)item);
            LayoutGroup group = item as LayoutGroup;
            if (group != null)
                foreach (BaseLayoutItem child in group.Children)
                    CollectAll(child, found);
        }

        private IEnumerable<T> ShownItems<T>() where T : BaseLayoutItem
        {
            List<T> found = new List<T>();
            if (root != null)
                Collect(root, found);
            return found;
        }

        private static void Collect<T>(BaseLayoutItem item, List<T> found) where T : BaseLayoutItem
        {
            if (!item.Shown)
                return;
            if (item is T)
                found.Add((T)item);
            LayoutGroup group = item as LayoutGroup;
            if (group != null)
                foreach (BaseLayoutItem child in group.Children)
                    Collect(child, found);
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class BaseItemCollection : CollectionBase
    {
        private readonly LayoutGroup owner;
        internal Action Changed;

        internal BaseItemCollection(LayoutGroup owner)
        {
            this.owner = owner;
        }

        public BaseLayoutItem this[int index] { get { return (BaseLayoutItem)List[index]; } }

        public int Add(BaseLayoutItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                List.Add(item);
        }

        public int IndexOf(BaseLayoutItem item)
        {
            return List.IndexOf(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BaseLayoutItem)value).Parent = owner;
            if (Changed != null)
                Changed();
        }
    }
}
