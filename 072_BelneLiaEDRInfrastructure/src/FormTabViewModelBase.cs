using System;
using System.Collections.Generic;
using System.Reflection;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// Base of the view model behind one tab of a form. It holds the application the tab shows,
    /// finds the control view models it exposes and tracks which of them are incomplete, so the
    /// tab and its form can show whether all required input is given.
    /// </summary>
    public abstract partial class FormTabViewModelBase : NotifiableBase, IEDRControlContainer
    {
        #region Fields

        /// <summary>
        /// Set when a drawing has been copied to the clipboard; the copy command waits on it.
        /// </summary>
        public static readonly System.Threading.AutoResetEvent DrawingCopiedEvent = new System.Threading.AutoResetEvent(false);

        private readonly List<object> m_IncompleteItems = new List<object>();
        private IATVApp m_App;
        private string m_TabCaptionDefault = string.Empty;

        #endregion Fields

        #region Constructors

        protected FormTabViewModelBase(IUnityContainer unityContainer)
        {
            UnitContainer = unityContainer;
            if (unityContainer != null)
            {
                EventAggregator = unityContainer.Resolve<IEventAggregator>();
            }
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised when the tab turns complete or incomplete.
        /// </summary>
        public event IsCompleteChangedHandler IsCompleteChanged;

        /// <summary>
        /// Raised when the view has to rebuild part of itself from the given settings.
        /// </summary>
        public event RequestViewUpdateHandler RequestViewUpdate;

        #endregion Events

        #region Properties

        public IUnityContainer UnitContainer { get; private set; }

        public IEventAggregator EventAggregator { get; private set; }

        /// <summary>The form this tab was added to.</summary>
        public FormViewModelBase FormViewModel { get; internal set; }

        public IATVApp App
        {
            get { return m_App; }
            set { m_App = value; Notify("App"); }
        }

        /// <summary>
        /// The caption shown when the engine gives none for TabCaptionKey.
        /// </summary>
        public string TabCaptionDefault
        {
            get { return m_TabCaptionDefault; }
            set { m_TabCaptionDefault = value; Notify("TabCaptionDefault"); Notify("TabCaption"); }
        }

        public string TabCaptionKey { get; set; }

        public string TabCaption
        {
            get { return GetTabCaption(App); }
        }

        /// <summary>
        /// The caption the application gives TabCaptionKey, else TabCaptionDefault.
        /// </summary>
        public string GetTabCaption(IATVApp app)
        {
            if (app != null && !string.IsNullOrEmpty(TabCaptionKey))
            {
                string key = TabCaptionKey;
                bool isResult = false;
                string caption = app.GetCaption(ref key, ref isResult) as string;
                if (!string.IsNullOrEmpty(caption))
                {
                    return caption;
                }
            }

            return TabCaptionDefault;
        }

        /// <summary>
        /// The tab of the form that shows this view model.
        /// </summary>
        public Tab Tab { get; internal set; }

        /// <summary>
        /// True while no control of the tab reports missing input.
        /// </summary>
        protected virtual bool IsComplete
        {
            get { return m_IncompleteItems.Count == 0; }
        }

        #endregion Properties

        #region Methods

        public abstract void InitViewModel(IATVApp pApp);

        public virtual void LoadLanguage(IATVApp pApp)
        {
            Notify("TabCaption");
        }

        public virtual void UnRegisterEvents()
        {
        }

        /// <summary>
        /// Copies a drawing of the tab to the clipboard; tabs without a drawing copy nothing.
        /// </summary>
        public virtual bool CopyDrawingToClipboard(FormViewModelBase form, Tab tab, string controlName, double width, double height)
        {
            return false;
        }

        /// <summary>
        /// Marks one control (or grid) of the tab as missing required input.
        /// </summary>
        public void AddIncomplete(object item)
        {
            if (item == null || m_IncompleteItems.Contains(item))
            {
                return;
            }

            bool wasComplete = IsComplete;
            m_IncompleteItems.Add(item);
            if (wasComplete != IsComplete)
            {
                InvokeIsCompleteChangedEvent(IsComplete);
            }
        }

        public void RemoveIncomplete(object item)
        {
            bool wasComplete = IsComplete;
            if (m_IncompleteItems.Remove(item) && wasComplete != IsComplete)
            {
                InvokeIsCompleteChangedEvent(IsComplete);
            }
        }

        protected void InvokeIsCompleteChangedEvent(bool isComplete)
        {
            if (Tab != null)
            {
                Tab.IsComplete = isComplete;
            }

            IsCompleteChangedHandler handler = IsCompleteChanged;
            if (handler != null)
            {
                handler(isComplete);
            }
        }

        protected void OnRequestViewUpdate(EDRPropertyBag bag)
        {
            RequestViewUpdateHandler handler = RequestViewUpdate;
            if (handler != null)
            {
                handler(bag);
            }
        }

        /// <summary>
        /// Enables or disables a form of the application in the navigation tree.
        /// </summary>
        protected void UpdateFormEnabledStatus(string formName, bool status)
        {
            FormViewModelBase.UpdateFormEnabledStatus(App, EventAggregator, formName, status);
        }

        protected static void UpdateFormEnabledStatus(IATVApp pApp, IEventAggregator eventAggregator, string formName, bool isEnabled)
        {
            FormViewModelBase.UpdateFormEnabledStatus(pApp, eventAggregator, formName, isEnabled);
        }

        /// <summary>
        /// The arguments of a column data grid built from a property bag ("GridName",
        /// "HideEmptyColumns", "SizeKey", "UseNonEmptySize", "CheckCompletenessAllSets" and the
        /// DataInfo of each column under "Info").
        /// </summary>
        protected EDRDataGridViewModelArgs GetDataGridViewModelArgs(EDRPropertyBag bag)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs();
            args.TabViewModel = this;
            args.GridName = bag.ReadProperty<string>("GridName", string.Empty);
            args.HideEmptyColumns = bag.ReadProperty<bool>("HideEmptyColumns", false);
            args.SizeKey = bag.ReadProperty<string>("SizeKey", string.Empty);
            args.GridHasSizeKey = !string.IsNullOrEmpty(args.SizeKey);
            args.UseNonEmptySize = bag.ReadProperty<bool>("UseNonEmptySize", false);
            args.CheckCompletenessAllSets = bag.ReadProperty<bool>("CheckCompletenessAllSets", false);
            args.HeaderCaptionHeight = bag.ReadProperty<double>("HeaderCaptionHeight", args.HeaderCaptionHeight);
            Dictionary<string, DataInfo> info = bag.ReadProperty<Dictionary<string, DataInfo>>("Info", null);
            if (info != null)
            {
                args.Info = info;
            }

            return args;
        }

        /// <summary>
        /// The control view models the tab exposes as properties.
        /// </summary>
        public List<EDRControlViewModel> GetEDRControlList()
        {
            List<EDRControlViewModel> controls = new List<EDRControlViewModel>();
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(EDRControlViewModel).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                {
                    EDRControlViewModel control = property.GetValue(this, null) as EDRControlViewModel;
                    if (control != null)
                    {
                        controls.Add(control);
                    }
                }
            }

            return controls;
        }

        public List<object> GetATVDataList()
        {
            List<object> dataList = new List<object>();
            foreach (EDRControlViewModel control in GetEDRControlList())
            {
                object data = EDRUIElementHelper.GetATVDataForEDRControl(control);
                if (data != null)
                {
                    dataList.Add(data);
                }
            }

            return dataList;
        }

        public List<VarPropertyItem> GetPropertyList(bool allowDuplicate = true)
        {
            List<VarPropertyItem> items = new List<VarPropertyItem>();
            foreach (EDRControlViewModel control in GetEDRControlList())
            {
                VarPropertyItem item = EDRVarPropertyHelper.GeneratePropertyItemForEDRControl(control);
                if (item != null && (allowDuplicate || !items.Exists(x => x.Name == item.Name)))
                {
                    items.Add(item);
                }
            }

            return items;
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            Notify(propertyName);
        }

        #endregion Methods
    }
}
