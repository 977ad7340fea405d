using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Base of the view model behind one form (a screen of the navigation tree). A form is made
    /// of tabs; derived forms add them in InitTabsInForm. The enabled state of the forms of each
    /// application is kept here so that the navigation tree can be told when it changes.
    /// </summary>
    public abstract class FormViewModelBase : NotifiableBase
    {
        #region Fields

        /// <summary>
        /// Whether each form of each application is enabled; a form not listed is enabled.
        /// </summary>
        public static Dictionary<IATVApp, Dictionary<string, bool>> FormEnabledStatus { get; } = new Dictionary<IATVApp, Dictionary<string, bool>>();

        protected IATVApp _App;
        private Tab m_SelectedTab;

        #endregion Fields

        #region Events

        /// <summary>
        /// Raised before another tab becomes the selected one.
        /// </summary>
        public event SelectedTabItemChanging OnSelectedTabItemChanging;

        #endregion Events

        #region Properties

        public IUnityContainer UnitContainer { get; private set; }

        public IEventAggregator EventAggregator { get; private set; }

        /// <summary>
        /// The navigation key of the form, e.g. "frmTasApplOpt".
        /// </summary>
        public string Key { get; set; }

        public bool AllowMultipleOpen { get; set; }

        public IATVApp App
        {
            get { return _App; }
        }

        public ObservableCollection<Tab> TabsInForm { get; } = new ObservableCollection<Tab>();

        public Tab SelectedTab
        {
            get { return m_SelectedTab; }
            set
            {
                if (m_SelectedTab == value)
                {
                    return;
                }

                SelectedTabItemChanging handler = OnSelectedTabItemChanging;
                if (handler != null)
                {
                    handler(TabsInForm.IndexOf(m_SelectedTab), TabsInForm.IndexOf(value), value);
                }

                m_SelectedTab = value;
                Notify("SelectedTab");
                Notify("SelectedTabIndex");
                TabViewActivated();
            }
        }

        public int SelectedTabIndex
        {
            get { return TabsInForm.IndexOf(m_SelectedTab); }
            set { SelectedTab = value >= 0 && value < TabsInForm.Count ? TabsInForm[value] : null; }
        }

        /// <summary>
        /// True when every tab of the form is complete.
        /// </summary>
        private bool? m_IsComplete;

        public bool IsComplete
        {
            get { return m_IsComplete ?? TabsInForm.All(t => t.IsComplete); }
            set { m_IsComplete = value; }
        }

        #endregion Properties

        #region Methods

        public void Initialize(IUnityContainer unityContainer)
        {
            UnitContainer = unityContainer;
            EventAggregator = unityContainer.Resolve<IEventAggregator>();
        }

        /// <summary>
        /// Builds the tabs for the application and lets each tab view model read it.
        /// </summary>
        public void InitFormViewModel(IATVApp pApp)
        {
            _App = pApp;
            TabsInForm.Clear();
            InitTabsInForm();
            foreach (Tab tab in TabsInForm)
            {
                tab.TabViewModel.InitViewModel(pApp);
            }

            if (SelectedTab == null && TabsInForm.Count > 0)
            {
                SelectedTab = TabsInForm[0];
            }

            UpdateTabStatus();
        }

        protected abstract void InitTabsInForm();

        protected Tab AddTab(FrameworkElement view, FormTabViewModelBase viewModel, bool isVisible = true, TabItemLayouts tabitemLayouts = TabItemLayouts.Normal)
        {
            Tab tab = new Tab(view, viewModel, tabitemLayouts);
            tab.TabVisibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            TabsInForm.Add(tab);
            if (viewModel != null) viewModel.FormViewModel = this;
            return tab;
        }

        protected Tab AddTab(FrameworkElement view, FormTabViewModelBase viewModel, TabItemLayouts layout)
        {
            return AddTab(view, viewModel, true, layout);
        }

        /// <summary>
        /// Adds a tab whose visibility the rule decides again on each Tab.RefreshVisibility call.
        /// </summary>
        protected Tab AddTab(FrameworkElement view, FormTabViewModelBase viewModel, bool isVisible, TabItemLayouts layout, System.Func<bool> visibilityRule)
        {
            Tab tab = AddTab(view, viewModel, isVisible, layout);
            tab.VisibilityRule = visibilityRule;
            return tab;
        }

        /// <summary>
        /// Hidden tabs are not selectable; when the selected one is hidden the first visible tab
        /// is selected.
        /// </summary>
        public void RefreshTabsVisibility()
        {
            if (SelectedTab == null || SelectedTab.TabVisibility != Visibility.Visible)
            {
                SelectedTab = TabsInForm.FirstOrDefault(t => t.TabVisibility == Visibility.Visible);
            }
        }

        /// <summary>
        /// Tab indicators show complete for the tabs the user cannot open.
        /// </summary>
        public void FixResultTabIndicators()
        {
            foreach (Tab tab in TabsInForm)
            {
                if (!tab.TabIsEnabled && !tab.IsComplete)
                {
                    tab.IsComplete = true;
                }
            }
        }

        public virtual void UpdateTabStatus()
        {
        }

        public virtual void UnSubscribeEvent()
        {
            foreach (Tab tab in TabsInForm)
            {
                tab.TabViewModel.UnRegisterEvents();
            }
        }

        protected virtual void TabViewActivated()
        {
        }

        public virtual void TabPrint(bool IsDiagramPage = false)
        {
        }

        public virtual void RunCompletedFormViewModel(string para)
        {
        }

        public virtual void RefreshViewModelData()
        {
        }

        protected void UpdateFormEnabledStatus(string formName, bool status)
        {
            UpdateFormEnabledStatus(_App, EventAggregator, formName, status);
        }

        /// <summary>
        /// Records whether a form of the application is enabled and tells the navigation tree.
        /// </summary>
        public static void UpdateFormEnabledStatus(IATVApp pApp, IEventAggregator eventAggregator, string formName, bool isEnabled)
        {
            if (pApp == null || string.IsNullOrEmpty(formName))
            {
                return;
            }

            if (!FormEnabledStatus.ContainsKey(pApp))
            {
                FormEnabledStatus.Add(pApp, new Dictionary<string, bool>());
            }

            FormEnabledStatus[pApp][formName] = isEnabled;
            if (eventAggregator != null)
            {
                eventAggregator.GetEvent<UpdateNodeIsEnabledEvent>().Publish(new UpdateNodeIsEnabledEventArgs(formName, isEnabled));
            }
        }

        /// <summary>
        /// A form counts as enabled until it is disabled.
        /// </summary>
        public static bool GetFormEnabledStatus(IATVApp pApp, string formName)
        {
            bool status;
            if (pApp != null && FormEnabledStatus.ContainsKey(pApp) && FormEnabledStatus[pApp].TryGetValue(formName, out status))
            {
                return status;
            }

            return true;
        }

        public static void ClearFormEnabledStatus(IATVApp pApp)
        {
            if (pApp != null)
            {
                FormEnabledStatus.Remove(pApp);
            }
        }

        #endregion Methods
    }
}
