using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belnelia.Enterprise.CommonDialogs
{
    /// <summary>Where the wizard's buttons stand; None hides the button bar.</summary>
    public enum ButtonLayoutKind
    {
        Default,
        None,
    }

    public delegate void WizardEventHandler(object sender, WizardEventArgs e);

    public delegate void PageChangedEventHandler(object sender, PageChangedEventArgs e);

    /// <summary>
    /// A request to move from CurrentTabIndex to NewTabIndex. Handlers may change NewTabIndex or
    /// refuse the move with AllowPageChange = false.
    /// </summary>
    public class WizardEventArgs : EventArgs
    {
        private readonly int currentTabIndex;
        private int newTabIndex;
        private bool allowPageChange = true;

        public WizardEventArgs(int currentTabIndex, int newTabIndex)
        {
            this.currentTabIndex = currentTabIndex;
            this.newTabIndex = newTabIndex;
        }

        public int CurrentTabIndex { get { return currentTabIndex; } }
        public int NewTabIndex { get { return newTabIndex; } set { newTabIndex = value; } }
        public bool AllowPageChange { get { return allowPageChange; } set { allowPageChange = value; } }
    }

    /// <summary>The wizard now shows the page at TabIndex.</summary>
    public class PageChangedEventArgs : EventArgs
    {
        private readonly int tabIndex;

        public PageChangedEventArgs(int tabIndex)
        {
            this.tabIndex = tabIndex;
        }

        public int TabIndex { get { return tabIndex; } }
    }

    /// <summary>
    /// A page of an <see cref="AdvancedWizard"/>: a panel with an optional header (title, subtitle, image).
    /// PreviousPage is the index Back returns to.
    /// </summary>
    public class WizardPage : Panel
    {
        private bool header = true;
        private string headerTitle = "";
        private string subTitle = "";
        private Font headerFont;
        private Font subTitleFont;
        private Image headerImage;
        private bool headerImageVisible = true;
        private Color headerBackgroundColor = Color.White;
        private int previousPage = -1;
        private string[] tabStops = new string[0];

        public bool Header { get { return header; } set { header = value; Invalidate(); } }
        public string HeaderTitle { get { return headerTitle; } set { headerTitle = value; Invalidate(); } }
        public string SubTitle { get { return subTitle; } set { subTitle = value; Invalidate(); } }
        public Font HeaderFont { get { return headerFont ?? Font; } set { headerFont = value; } }
        public Font SubTitleFont { get { return subTitleFont ?? Font; } set { subTitleFont = value; } }
        public Image HeaderImage { get { return headerImage; } set { headerImage = value; } }
        public bool HeaderImageVisible { get { return headerImageVisible; } set { headerImageVisible = value; } }
        public Color HeaderBackgroundColor { get { return headerBackgroundColor; } set { headerBackgroundColor = value; } }
        public int PreviousPage { get { return previousPage; } set { previousPage = value; } }

        /// <summary>The names of the page's controls in tab order.</summary>
        public string[] TabStops { get { return tabStops; } set { tabStops = value ?? new string[0]; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!header)
                return;
            int height = 2 * HeaderFont.Height + SubTitleFont.Height;
            using (Brush background = new SolidBrush(headerBackgroundColor))
                e.Graphics.FillRectangle(background, 0, 0, Width, height);
            e.Graphics.DrawString(headerTitle, HeaderFont, SystemBrushes.ControlText, 8, 4);
            e.Graphics.DrawString(subTitle, SubTitleFont, SystemBrushes.ControlText, 16, 8 + HeaderFont.Height);
            if (headerImageVisible && headerImage != null)
                e.Graphics.DrawImage(headerImage, Width - headerImage.Width - 8, 4);
        }
    }

    /// <summary>The pages of a wizard, in order.</summary>
    public class WizardPageCollection : CollectionBase
    {
        private readonly AdvancedWizard owner;

        public WizardPageCollection(AdvancedWizard owner)
        {
            this.owner = owner;
        }

        public WizardPage this[int index] { get { return (WizardPage)List[index]; } }

        public int Add(WizardPage page) { return List.Add(page); }
        public void Remove(WizardPage page) { List.Remove(page); }
        public int IndexOf(WizardPage page) { return List.IndexOf(page); }
        public bool Contains(WizardPage page) { return List.Contains(page); }

        protected override void OnInsertComplete(int index, object value)
        {
            owner.PagesChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.PagesChanged();
        }
    }

    /// <summary>
    /// A wizard: one page shown at a time above a bar of Back, Next, Finish, Cancel and Help
    /// buttons. Next and Back ask the handlers (which may pick another page or refuse) before the
    /// page changes; PageChanged follows every change.
    /// </summary>
    public class AdvancedWizard : UserControl
    {
        private readonly WizardPageCollection pages;
        private readonly Panel buttonBar = new Panel();
        private readonly Button backButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button finishButton = new Button();
        private readonly Button cancelButton = new Button();
        private readonly Button helpButton = new Button();
        private int currentIndex = -1;
        private bool currentPageIsFinishPage;
        private bool finishButtonVisible;
        private bool processKeys;
        private ButtonLayoutKind buttonLayout = ButtonLayoutKind.Default;

        public event WizardEventHandler Next;
        public event WizardEventHandler Back;
        public event EventHandler Finish;
        public event EventHandler Cancel;
        public event EventHandler Help;
        public event PageChangedEventHandler PageChanged;

        public AdvancedWizard()
        {
            pages = new WizardPageCollection(this);
            buttonBar.Dock = DockStyle.Bottom;
            buttonBar.Height = 40;
            Button[] buttons = { helpButton, backButton, nextButton, finishButton, cancelButton };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Size = new Size(75, 23);
                buttons[i].Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
                buttonBar.Controls.Add(buttons[i]);
            }
            BackButtonText = "< Back";
            NextButtonText = "Next >";
            FinishButtonText = "&Finish";
            CancelButtonText = "&Cancel";
            HelpButtonText = "&Help";
            helpButton.Visible = false;
            finishButton.Visible = false;
            backButton.Click += delegate { OnBack(); };
            nextButton.Click += delegate { OnNext(); };
            finishButton.Click += delegate { if (Finish != null) Finish(this, EventArgs.Empty); };
            cancelButton.Click += delegate { if (Cancel != null) Cancel(this, EventArgs.Empty); };
            helpButton.Click += delegate { if (Help != null) Help(this, EventArgs.Empty); };
            Controls.Add(buttonBar);
            LayoutButtons();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPageCollection WizardPages { get { return pages; } }

        public WizardPage CurrentPage { get { return currentIndex >= 0 && currentIndex < pages.Count ? pages[currentIndex] : null; } }

        public bool BackButtonEnabled { get { return backButton.Enabled; } set { backButton.Enabled = value; } }
        public bool NextButtonEnabled { get { return nextButton.Enabled; } set { nextButton.Enabled = value; } }
        public bool FinishButtonEnabled { get { return finishButton.Enabled; } set { finishButton.Enabled = value; } }
        public string BackButtonText { get { return backButton.Text; } set { backButton.Text = value; } }
        public string NextButtonText { get { return nextButton.Text; } set { nextButton.Text = value; } }
        public string FinishButtonText { get { return finishButton.Text; } set { finishButton.Text = value; } }
        public string CancelButtonText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
        public string HelpButtonText { get { return helpButton.Text; } set { helpButton.Text = value; } }
        public bool HelpButton { get { return helpButton.Visible; } set { helpButton.Visible = value; LayoutButtons(); } }

        /// <summary>Shows the Finish button beside Next.</summary>
        public bool FinishButton { get { return finishButtonVisible; } set { finishButtonVisible = value; LayoutButtons(); } }

        /// <summary>The current page ends the wizard: Next is replaced by Finish.</summary>
        public bool CurrentPageIsFinishPage { get { return currentPageIsFinishPage; } set { currentPageIsFinishPage = value; LayoutButtons(); } }

        /// <summary>Enter and Escape act as Next and Cancel.</summary>
        public bool ProcessKeys { get { return processKeys; } set { processKeys = value; } }

        /// <summary>
        /// The buttons' layout kind. Either kind shows the button bar: the admin wizard, which sets None,
        /// moves through its pages with Back, Next and Cancel.
        /// </summary>
        public ButtonLayoutKind ButtonLayout { get { return buttonLayout; } set { buttonLayout = value; } }

        public FlatStyle FlatStyle
        {
            get { return nextButton.FlatStyle; }
            set { foreach (Control c in buttonBar.Controls) ((Button)c).FlatStyle = value; }
        }

        /// <summary>Shows page, remembering the page it came from for Back.</summary>
        public void GoToPage(WizardPage page)
        {
            int index = pages.IndexOf(page);
            if (index >= 0)
                ShowPage(index, true);
        }

        internal void PagesChanged()
        {
            if (currentIndex < 0 && pages.Count > 0)
                ShowPage(0, false);
            else if (currentIndex >= pages.Count)
                ShowPage(pages.Count - 1, false);
        }

        private void OnNext()
        {
            if (currentIndex < 0)
                return;
            WizardEventArgs e = new WizardEventArgs(currentIndex, currentIndex + 1);
            if (Next != null)
                Next(this, e);
            if (e.AllowPageChange && e.NewTabIndex >= 0 && e.NewTabIndex < pages.Count)
                ShowPage(e.NewTabIndex, true);
        }

        private void OnBack()
        {
            WizardPage page = CurrentPage;
            if (page == null)
                return;
            int previous = page.PreviousPage >= 0 ? page.PreviousPage : currentIndex - 1;
            WizardEventArgs e = new WizardEventArgs(currentIndex, previous);
            if (Back != null)
                Back(this, e);
            if (e.AllowPageChange && e.NewTabIndex >= 0 && e.NewTabIndex < pages.Count)
                ShowPage(e.NewTabIndex, false);
        }

        private void ShowPage(int index, bool rememberPrevious)
        {
            WizardPage page = pages[index];
            if (rememberPrevious && currentIndex >= 0 && currentIndex != index)
                page.PreviousPage = currentIndex;
            foreach (WizardPage p in pages)
                p.Visible = p == page;
            if (!Controls.Contains(page))
                Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.BringToFront();
            currentIndex = index;
            backButton.Enabled = index > 0;
            LayoutButtons();
            if (PageChanged != null)
                PageChanged(this, new PageChangedEventArgs(index));
        }

        private void LayoutButtons()
        {
            nextButton.Visible = !currentPageIsFinishPage;
            finishButton.Visible = finishButtonVisible || currentPageIsFinishPage;
            int x = buttonBar.Width - 8;
            foreach (Button b in new Button[] { cancelButton, finishButton, nextButton, backButton, helpButton })
            {
                if (!b.Visible)
                    continue;
                x -= b.Width;
                b.Location = new Point(x, 8);
                x -= 6;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (processKeys && keyData == Keys.Enter && nextButton.Visible && nextButton.Enabled)
            {
                OnNext();
                return true;
            }
            if (processKeys && keyData == Keys.Escape)
            {
                cancelButton.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
