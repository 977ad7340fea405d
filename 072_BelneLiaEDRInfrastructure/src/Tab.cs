using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// One tab of a form: the view shown on it, the view model behind the view, its layout and
    /// whether it is visible, enabled and complete.
    /// </summary>
    public class Tab : NotifiableBase
    {
        /// <summary>
        /// On the command line this marks a validation run, which reads every variable of a tab.
        /// </summary>
        public static readonly string validationGUID = "{5B2E7C1A-3F0D-4E8B-9A61-2C4D8E7F9B30}";

        private bool m_TabIsEnabled = true;
        private Visibility m_TabVisibility = Visibility.Visible;
        private bool m_IsComplete = true;
        private Visibility m_TearOffVisibility = Visibility.Visible;

        public Tab(FrameworkElement view, FormTabViewModelBase tabViewModel, TabItemLayouts layout)
        {
            View = view;
            TabViewModel = tabViewModel;
            Layout = layout;
            if (view != null)
            {
                view.DataContext = tabViewModel;
            }

            if (tabViewModel != null)
            {
                tabViewModel.Tab = this;
            }
        }

        public FrameworkElement View { get; private set; }

        public FormTabViewModelBase TabViewModel { get; private set; }

        public System.Func<bool> VisibilityRule { get; set; }

        public void RefreshVisibility()
        {
            if (VisibilityRule != null)
            {
                TabVisibility = VisibilityRule() ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public TabItemLayouts Layout { get; private set; }

        public string TabCaption
        {
            get { return TabViewModel != null ? TabViewModel.TabCaption : string.Empty; }
        }

        public bool TabIsEnabled
        {
            get { return m_TabIsEnabled; }
            set { m_TabIsEnabled = value; Notify("TabIsEnabled"); }
        }

        public Visibility TabVisibility
        {
            get { return m_TabVisibility; }
            set { m_TabVisibility = value; Notify("TabVisibility"); }
        }

        /// <summary>
        /// Whether the tab offers to be torn off into its own window.
        /// </summary>
        public Visibility TearOffVisibility
        {
            get { return m_TearOffVisibility; }
            set { m_TearOffVisibility = value; Notify("TearOffVisibility"); }
        }

        public bool IsComplete
        {
            get { return m_IsComplete; }
            set { m_IsComplete = value; Notify("IsComplete"); }
        }

        public System.Windows.Controls.UserControl TabContent
        {
            get { return View as System.Windows.Controls.UserControl; }
        }

        /// <summary>
        /// Makes a tab that was never shown ready to print: its view model reads the application
        /// again and becomes the view's data context.
        /// </summary>
        public void InitViewModel()
        {
            if (TabViewModel != null && TabViewModel.App != null)
            {
                TabViewModel.InitViewModel(TabViewModel.App);
            }
            if (View != null)
            {
                View.DataContext = TabViewModel;
            }
        }

        public override string ToString()
        {
            return TabCaption;
        }
    }
}
