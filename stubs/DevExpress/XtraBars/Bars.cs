// Stand-in for DevExpress XtraBars and Ribbon: bar items shown as menu and tool strip items; pages become menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarMenuMerge { Add, MergeItems, Remove, Replace }

    public enum BarStaticItemSize { None, Content, Spring }

    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class BarItemImageOptions : ImageOptions
    {
        public Image LargeImage { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    // A bar item keeps the strip items that show it in step with its caption, state and visibility.
    // Clicking one of them, or PerformClick, raises ItemClick.
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public int Width { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public int MergeOrder { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Sync(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Sync(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Sync(); }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs(this, link));
        }

        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += delegate { if (enabled) OnClick(link); };
            return Register(view);
        }

        protected ToolStripItem Register(ToolStripItem view)
        {
            views.RemoveAll(v => v.IsDisposed);
            views.Add(view);
            SyncView(view);
            return view;
        }

        protected void Sync()
        {
            views.RemoveAll(v => v.IsDisposed);
            foreach (ToolStripItem view in views)
                SyncView(view);
        }

        protected virtual void SyncView(ToolStripItem view)
        {
            view.Text = caption;
            view.Enabled = enabled;
            view.Available = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = ImageOptions.Image;
        }
    }

    public class BarBaseButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get { return down; }
            set { down = value; Sync(); }
        }

        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = !Down;
            base.OnClick(link);
        }

        protected override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            if (view is ToolStripMenuItem)
                ((ToolStripMenuItem)view).Checked = down;
            else if (view is ToolStripButton)
                ((ToolStripButton)view).Checked = down;
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
    }

    // Checked is the button's Down state; a click toggles it before ItemClick is raised.
    public class BarCheckItem : BarBaseButtonItem
    {
        public BarCheckItem()
        {
            ButtonStyle = BarButtonStyle.Check;
        }

        public bool Checked
        {
            get { return Down; }
            set { Down = value; }
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft };
            return Register(label);
        }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            return Register(new ToolStripLabel());
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinksInfo : CollectionBase
    {
        public LinkPersistInfo this[int index] { get { return (LinkPersistInfo)List[index]; } }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (LinkPersistInfo link in links)
                List.Add(link);
        }
    }

    // A sub-menu of the items named in LinksPersistInfo and ItemLinks.
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            LinksPersistInfo = new LinksInfo();
            ItemLinks = new BarItemLinkCollection();
        }

        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem();
            BarItemLinkCollection links = new BarItemLinkCollection();
            foreach (LinkPersistInfo info in LinksPersistInfo)
                links.Add(info.Item, info.BeginGroup);
            foreach (BarItemLink itemLink in ItemLinks)
                links.Add(itemLink.Item, itemLink.BeginGroup);
            links.AddViews(menu.DropDownItems, true);
            return Register(menu);
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : CollectionBase
    {
        internal Action Changed;

        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item, beginGroup);
            List.Add(link);
            return link;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (Changed != null)
                Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (Changed != null)
                Changed();
        }

        internal void AddViews(ToolStripItemCollection target, bool inMenu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, inMenu));
            }
        }
    }

    public class BarItems : CollectionBase
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public BarItem this[int index] { get { return (BarItem)List[index]; } }

        public int Add(BarItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                List.Add(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((BarItem)value).Manager = manager;
        }
    }

    public class BarManager : Component
    {
        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BarItems Items { get; private set; }
        public Control Form { get; set; }
    }

    // The menu is built from ItemLinks each time it is shown.
    public class PopupMenuBase : ContextMenuStrip
    {
        public PopupMenuBase()
        {
            ItemLinks = new BarItemLinkCollection();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            foreach (ToolStripItem item in new ArrayList(Items))
                item.Dispose();
            Items.Clear();
            ItemLinks.AddViews(Items, true);
            Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            ShowPopup(screenPoint);
        }

        public void HidePopup()
        {
            Close();
        }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }
    }

    // A panel of controls shown as a popup: at ShowPopup it moves into a borderless window at the given screen point.
    public class PopupControlContainer : Panel
    {
        private Form popup;

        public RibbonControl Ribbon { get; set; }
        public BarManager Manager { get; set; }
        public bool ShowSizeGrip { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (popup == null)
            {
                Form owner = TopLevelControl as Form;
                popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = Size };
                popup.Owner = owner;
                popup.Deactivate += delegate { HidePopup(); };
                Parent = popup;
                Dock = DockStyle.Fill;
            }
            Visible = true;
            popup.Location = screenPoint;
            popup.Show();
        }

        public void HidePopup()
        {
            if (popup != null)
                popup.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
                popup.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    // Each visible page is a menu of its visible groups' items, groups divided by separators;
    // the quick toolbar's items follow the pages as buttons.
    public class RibbonControl : MenuStrip, ISupportInitialize
    {
        private bool initializing;

        public RibbonControl()
        {
            Manager = new BarManager();
            Pages = new RibbonPageCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            QuickToolbarItemLinks = new BarItemLinkCollection();
            QuickToolbarItemLinks.Changed = Rebuild;
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarEditItem();
        }

        public BarManager Manager { get; private set; }
        public new BarItems Items { get { return Manager.Items; } }
        public RibbonPageCollection Pages { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public BarEditItem SearchEditItem { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }

        internal void Rebuild()
        {
            if (initializing)
                return;
            foreach (ToolStripItem item in new ArrayList(base.Items))
                item.Dispose();
            base.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                if (!page.Visible)
                    continue;
                ToolStripMenuItem menu = new ToolStripMenuItem(page.Text);
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (!group.Visible)
                        continue;
                    if (menu.DropDownItems.Count > 0)
                        menu.DropDownItems.Add(new ToolStripSeparator());
                    group.ItemLinks.AddViews(menu.DropDownItems, true);
                }
                base.Items.Add(menu);
            }
            QuickToolbarItemLinks.AddViews(base.Items, false);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }
    }

    public class RibbonPage : Component
    {
        private string text;
        private bool visible = true;
        internal RibbonControl Ribbon;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; private set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        internal void Changed()
        {
            if (Ribbon != null)
                Ribbon.Rebuild();
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        internal RibbonPage Page;

        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed = Changed;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        private void Changed()
        {
            if (Page != null)
                Page.Changed();
        }
    }

    public class RibbonPageCollection : CollectionBase
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public RibbonPage this[int index] { get { return (RibbonPage)List[index]; } }

        public void Add(RibbonPage page)
        {
            List.Add(page);
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                List.Add(page);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((RibbonPage)value).Ribbon = ribbon;
            ribbon.Rebuild();
        }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public RibbonPageGroup this[int index] { get { return (RibbonPageGroup)List[index]; } }

        public void Add(RibbonPageGroup group)
        {
            List.Add(group);
        }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                List.Add(group);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((RibbonPageGroup)value).Page = page;
            page.Changed();
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed = Rebuild;
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }

        private void Rebuild()
        {
            foreach (ToolStripItem item in new ArrayList(Items))
                item.Dispose();
            Items.Clear();
            ItemLinks.AddViews(Items, false);
        }
    }
}
