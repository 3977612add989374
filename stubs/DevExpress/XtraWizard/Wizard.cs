// Stand-in for DevExpress XtraWizard: a panel showing one page at a time with Back, Next/Finish and Cancel buttons.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }

    public enum BgImageAlignment { Default, Fit }

    public enum Direction { Forward, Backward }

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; set; }
        public Direction Direction { get; private set; }
    }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; private set; }
        public Direction Direction { get; private set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    // PageChanging and PageChanged are raised on the page being left (PageChanging also when finishing) and on the page shown.
    public class BaseWizardPage : Panel
    {
        public string DescriptionText { get; set; }
        public BgImageAlignment DescriptionTextBgImageAlignment { get; set; }
        public bool FinishButtonShowing { get; set; }

        public event WizardPageChangingEventHandler PageChanging;
        public event WizardPageChangedEventHandler PageChanged;

        internal void RaisePageChanging(WizardPageChangingEventArgs e)
        {
            if (PageChanging != null)
                PageChanging(this, e);
        }

        internal void RaisePageChanged(WizardPageChangedEventArgs e)
        {
            if (PageChanged != null)
                PageChanged(this, e);
        }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    /// <summary>
    /// Welcome and completion pages are laid out like any other page here. DevExpress gives them
    /// their own exterior layout.
    /// </summary>
    public class WelcomeWizardPage : BaseWizardPage
    {
    }

    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPageCollection : CollectionBase
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public BaseWizardPage this[int index] { get { return (BaseWizardPage)List[index]; } }

        public int Add(BaseWizardPage page)
        {
            return List.Add(page);
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
                List.Add(page);
        }

        public int IndexOf(BaseWizardPage page)
        {
            return List.IndexOf(page);
        }

        /// <summary>
        /// Removing a page leaves its panel among the wizard's controls in this stub, whereas
        /// DevExpress takes it out of the wizard.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            owner.AddPage((BaseWizardPage)value);
        }
    }

    // Finish closes the form with DialogResult.OK and Cancel with DialogResult.Cancel, unless a handler sets e.Cancel.
    public class WizardControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 56, ButtonRowHeight = 44;
        private readonly Button backButton, nextButton, cancelButton;
        private BaseWizardPage selectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Appearance = new AppearanceObject();
            backButton = new Button { Text = "< Back" };
            nextButton = new Button { Text = "Next >" };
            cancelButton = new Button { Text = "Cancel" };
            backButton.Click += delegate { Navigate(-1); };
            nextButton.Click += delegate { if (Pages.IndexOf(selectedPage) == Pages.Count - 1) Finish(); else Navigate(1); };
            cancelButton.Click += delegate { Cancel(); };
            Controls.AddRange(new Control[] { backButton, nextButton, cancelButton });
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public WizardPageCollection Pages { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// This is only stored. Both styles are laid out the same here, unlike DevExpress, whose
        /// Aero style draws the header and buttons differently.
        /// </summary>
        public WizardStyle WizardStyle { get; set; }

        public BaseWizardPage SelectedPage
        {
            get { return selectedPage; }
            set { ShowPage(value); }
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;

        internal void AddPage(BaseWizardPage page)
        {
            page.Visible = false;
            Controls.Add(page);
            if (selectedPage == null)
                ShowPage(page);
            else
                UpdateButtons();
        }

        private void ShowPage(BaseWizardPage page)
        {
            foreach (BaseWizardPage other in Pages)
                other.Visible = other == page;
            selectedPage = page;
            PerformLayout();
            UpdateButtons();
            Invalidate();
        }

        private void UpdateButtons()
        {
            int index = Pages.IndexOf(selectedPage);
            backButton.Enabled = index > 0;
            nextButton.Text = index == Pages.Count - 1 ? "Finish" : "Next >";
        }

        private void Navigate(int step)
        {
            int index = Pages.IndexOf(selectedPage) + step;
            if (index < 0 || index >= Pages.Count)
                return;
            BaseWizardPage previous = selectedPage, next = Pages[index];
            Direction direction = step > 0 ? Direction.Forward : Direction.Backward;
            WizardPageChangingEventArgs changing = new WizardPageChangingEventArgs(previous, next, direction);
            previous.RaisePageChanging(changing);
            next.RaisePageChanging(changing);
            if (SelectedPageChanging != null)
                SelectedPageChanging(this, changing);
            if (changing.Cancel || changing.Page == null)
                return;
            ShowPage(changing.Page);
            WizardPageChangedEventArgs changed = new WizardPageChangedEventArgs(previous, changing.Page, direction);
            previous.RaisePageChanged(changed);
            changing.Page.RaisePageChanged(changed);
            if (SelectedPageChanged != null)
                SelectedPageChanged(this, changed);
        }

        private void Finish()
        {
            WizardPageChangingEventArgs changing = new WizardPageChangingEventArgs(selectedPage, null, Direction.Forward);
            selectedPage.RaisePageChanging(changing);
            if (changing.Cancel)
                return;
            CancelEventArgs e = new CancelEventArgs();
            if (FinishClick != null)
                FinishClick(this, e);
            if (!e.Cancel)
                CloseForm(DialogResult.OK);
        }

        private void Cancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (CancelClick != null)
                CancelClick(this, e);
            if (!e.Cancel)
                CloseForm(DialogResult.Cancel);
        }

        private void CloseForm(DialogResult result)
        {
            Form form = FindForm();
            if (form == null)
                return;
            form.DialogResult = result;
            if (!form.Modal)
                form.Close();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = Height - ButtonRowHeight + 10;
            cancelButton.SetBounds(Width - 90, y, 80, 24);
            nextButton.SetBounds(Width - 180, y, 80, 24);
            backButton.SetBounds(Width - 264, y, 80, 24);
            if (selectedPage != null)
                selectedPage.SetBounds(12, HeaderHeight, Width - 24, Height - HeaderHeight - ButtonRowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (selectedPage == null)
                return;
            using (Font bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, selectedPage.Text, bold, new Point(12, 10), ForeColor);
            TextRenderer.DrawText(e.Graphics, selectedPage.DescriptionText, Font, new Point(24, 30), ForeColor);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - ButtonRowHeight, Width, Height - ButtonRowHeight);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
