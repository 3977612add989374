// Stand-in for DevExpress XtraTab: a Windows Forms TabControl whose pages can be hidden.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (TabPage page in new System.Collections.ArrayList(TabPages))
            {
                XtraTabPage xtraPage = page as XtraTabPage;
                if (xtraPage != null && !xtraPage.PageVisible)
                    xtraPage.HideFrom(this);
            }
        }
    }

    // A hidden page is taken out of its tab control's pages and put back at its place when shown again.
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl hiddenFrom;
        private int hiddenIndex;

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                XtraTabControl tabs = Parent as XtraTabControl;
                if (!value && tabs != null)
                    HideFrom(tabs);
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(System.Math.Min(hiddenIndex, hiddenFrom.TabPages.Count), this);
                    hiddenFrom = null;
                }
            }
        }

        /// <summary>
        /// Hiding removes the page from TabPages here. In DevExpress a hidden page stays in
        /// TabPages, so counts and indexes differ.
        /// </summary>
        internal void HideFrom(XtraTabControl tabs)
        {
            hiddenFrom = tabs;
            hiddenIndex = tabs.TabPages.IndexOf(this);
            tabs.TabPages.Remove(this);
        }
    }
}
