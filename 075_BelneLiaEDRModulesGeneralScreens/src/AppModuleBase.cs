/*
 * Builds and caches the form views of one application module and tears them down when that
 * application is cleaned. The constructor resolves the data service, event aggregator and
 * view-model factory from the Unity container, subscribes to copy-drawing, print, clean and
 * run-completed events, then calls the subclass's RegisterViewModels. ScreenContentForKey creates
 * form controls on demand and keeps them in _InitializedFormViews, so later requests reuse a
 * control or share its view model. CleanApp releases those cached views, clears the static
 * view-model registries for the application and registers view models again.
 * ReleaseUnusedStreamViewsAndViewModels trims cached property views for streams above a threshold.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using ATVInterfacesVB;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using System;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Linq;
using System.ComponentModel;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    /// <summary>
    /// Interface members get virtual no-op or default implementations here; ApplicationName stays
    /// empty unless a subclass assigns _ApplicationName or overrides the property, and every name
    /// filter below compares against it.
    /// </summary>
    public abstract class AppModuleBase : IEDRAppViews, IPrint, IEDRExtraCompletenessCheckable
    {
        protected IUnityContainer _container;
        protected IATVService _dataService;
        protected IEventAggregator _eventAggregator;
        protected ViewModelFactory _vmFactory;
        protected string _ApplicationName = string.Empty;

        /// <summary>
        /// Item1 is the form node key and Item2 is the form node name for property forms or an
        /// empty string otherwise; the cache holds one control per key.
        /// </summary>
        protected Dictionary<Tuple<string, string>, UserControl> _InitializedFormViews = new Dictionary<Tuple<string, string>, UserControl>();

        /// <summary>
        /// Runs at the end of this constructor, before any derived constructor body, so derived
        /// fields assigned there are still unset; it also runs again at the end of CleanApp, so it
        /// must tolerate repeated calls.
        /// </summary>
        protected abstract void RegisterViewModels();

        public AppModuleBase(IUnityContainer container)
        {
            _container = container;
            _dataService = _container.Resolve<IATVService>();
            _eventAggregator = _container.Resolve<IEventAggregator>();
            _vmFactory = _container.Resolve<ViewModelFactory>();

            // The handlers receive these events for every application, so each one filters on the
            // application name itself.
            _eventAggregator.GetEvent<CopyDrawingEvent>().Subscribe(CopyDrawingToClipboard);
            _eventAggregator.GetEvent<PrintEvent>().Subscribe(Print);
            _eventAggregator.GetEvent<CleanAppEvent>().Subscribe(CleanApp);
            _eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(OnEDRAppRunCompleted);

            RegisterViewModels();
        }

        public ModelSetupContentBase ModelSetupContent { get; protected set; }
        public ResultsContentBase ResultsContent { get; protected set; }
        public IRunModeContent RunModeContent { get; protected set; }

        public virtual string ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
        }

        /// <summary>
        /// Fetched from the data service by name on each access, not stored.
        /// </summary>
        public IATVApp ATVApplication
        {
            get
            {
                return _dataService.GetAppByName(ApplicationName);
            }
        }

        /// <summary>
        /// Has three outcomes. A cached key with multiple open off returns the cached control
        /// unchanged. A cached key with multiple open on returns a new control that shares the
        /// cached control's DataContext. An uncached key gets a new control with a freshly
        /// initialised view model, and that control is cached.
        /// </summary>
        public virtual UserControl ScreenContentForKey(FormNodeInfo formNode)
        {
            UserControl newUserControl = null;

            Tuple<string, string> formKey;

            // A property node with key K and name N is cached as (K, N), so each stream's property
            // form of the same key gets its own entry; any other node is cached as (K, "").
            if (formNode is PropertyFormNodeInfo)
            {
                formKey = new Tuple<string, string>(formNode.FormNodeKey, formNode.FormNodeName);
            }
            else
            {
                formKey = new Tuple<string, string>(formNode.FormNodeKey, string.Empty);
            }

            if (_InitializedFormViews.Keys.Contains(formKey) && !formNode.AllowMultipleOpen)
            {
                newUserControl = _InitializedFormViews[formKey];
                return newUserControl;
            }

            // Any key containing OutWarnings gets the dedicated warnings view; every other key
            // gets a generic FormView titled with the node name.
            if (formNode.FormNodeKey.Contains("OutWarnings"))
            {
                newUserControl = new Common.OutWarningsFormView();
            }
            else
            {
                newUserControl = new FormView(_container, formNode.FormNodeName);
            }
            FormViewModelBase formVM = null;
            // A view model is fetched only for an uncached key; for a cached key formVM stays
            // null, and the branch below returns before it would be used.
            if (!_InitializedFormViews.Keys.Contains(formKey))
            {
                formVM = _vmFactory.GetFormViewModel(formNode.FormNodeKey);
                if (formNode is PropertyFormNodeInfo)
                {
                    PropertyFormNodeInfo propForm = formNode as PropertyFormNodeInfo;
                    // The composition view model takes the stream number as is, while the
                    // physical-property view model needs it cast to short.
                    if (propForm.ViewType == PropertyViewTypes.Composition)
                    {
                        ((PropertiesViews.CompositionFormViewModel)formVM).Stream = propForm.StreamNumber;
                    }
                    else if (propForm.ViewType == PropertyViewTypes.Physical)
                    {
                        ((PropertiesViews.PhysPropertyFormViewModel)formVM).Stream = (short)propForm.StreamNumber;
                    }
                }
            }

            // The new control shares the first control's view model, so both open copies show the
            // same data; the cache keeps the first control.
            if (_InitializedFormViews.Keys.Contains(formKey) && formNode.AllowMultipleOpen)
            {
                UserControl source = _InitializedFormViews[formKey];
                newUserControl.DataContext = source.DataContext;
                return newUserControl;
            }

            // The view model is initialised against the application before it becomes the
            // DataContext, and tab visibility is refreshed afterwards.
            formVM.InitFormViewModel(ATVApplication);
            newUserControl.DataContext = formVM;
            formVM.RefreshTabsVisibility();
            if (_InitializedFormViews.Keys.Contains(formKey))
            {
                _InitializedFormViews.Remove(formKey);
            }
            _InitializedFormViews.Add(formKey, newUserControl);

            return newUserControl;
        }

        public virtual UserControl ScreenContentForKey(string formNodeKey)
        {
            // Builds a node with an empty name that is not a property node, so it is cached under
            // (formNodeKey, "").
            return ScreenContentForKey(new FormNodeInfo(string.Empty, formNodeKey));
        }

        /// <summary>
        /// By default every form key counts as complete.
        /// </summary>
        public virtual bool CheckFormKeyForExtraCompleteness(string formNodeKey)
        {
            return true;
        }

        public virtual void SetNodeStatus()
        {
        }

        public virtual void UnsubscribeEvents()
        {
        }

        protected virtual void OnEDRAppRunCompleted(string appName)
        {
            // An empty name is a broadcast to all modules; otherwise only the module whose name
            // matches reacts and refreshes the text-value view models.
            if (appName != string.Empty && appName != ApplicationName)
                return;
            EDRTextValueViewModel.UpdateTextValueViewModels(ATVApplication);
        }

        /// <summary>
        /// Teardown order: completeness actions are cleared only when the application exists, then
        /// the form enabled status and run-mode content are cleared, the factory mapping is
        /// cleared, cached views are released, and every static view-model registry for this
        /// application is emptied.
        /// </summary>
        public virtual void CleanApp(CleanAppEventArgs args)
        {
            if (args.AppName != string.Empty && args.AppName != ApplicationName)
                return;

            // unsubscribe from any running ATV calculation events
            if (ATVApplication != null)
            {
                ATVApplication.CheckDataAction = null;
                ClearAppCompleteness(args);
            }
            FormViewModelBase.ClearFormEnabledStatus(ATVApplication);

            if (RunModeContent != null)
                RunModeContent.Clean();

            _vmFactory.ClearViewModelsMapping();

            ReleaseViews();

            EDRComboBoxViewModel.ClearEDRComboBoxViewModels(ATVApplication);
            EDRPQEditViewModel.ClearEDRPQEditViewModels(ATVApplication);
            EDRPQEditListViewModel.ClearEDRPQEditListViewModels(ATVApplication);
            EDREditLstViewModel.ClearEDREditLstViewModels(ATVApplication);
            EDREditViewModel.ClearEDREditViewModels(ATVApplication);
            EDRMaterialViewModel.ClearEDRMaterialViewModels(ATVApplication);
            EDRReadOnlyUOMViewModel.ClearEDRReadOnlyViewModels(ATVApplication);
            PropertiesViews.ControlViewModels.EDRPropGridViewModel.ClearEDRPropGridViewModel(ATVApplication);
            EDRMessageTabsViewModel.ClearEDRMessageTabsViewModels(ATVApplication);
            EDRBlockViewModel.ClearEDRBlockViewModels(ATVApplication);
            EDRUOMViewModel.ClearEDRUOMViewModels(ATVApplication);
            EDRSeriesComboBoxViewModel.ClearEDRComboBoxViewModels(ATVApplication);
            EDRTextValueViewModel.ClearEDRTextValueViewModels(ATVApplication);
            Components.TeamsPanel.EDRRTFTextViewModel.ClearEDRRTFTextViewModel(ATVApplication);
            // Calls RegisterViewModels again after the factory mapping was cleared above, so the
            // module can build forms again.
            RegisterViewModels();
        }

        protected void ClearAppCompleteness(CleanAppEventArgs args)
        {
            // An empty event name falls back to this module's name. For example, a broadcast clean
            // in a module named "Tasc" clears the Tasc completeness actions. A name with no case
            // clears nothing.
            switch (args.AppName == string.Empty ? ApplicationName : args.AppName)
            {
                case "PlateFin":
                    PlateFinCompletenessHelper.ClearPlatefinCompletenessActions();
                    break;
                case "Tasc":
                    TascCompletenessHelper.ClearTascCompletenessActions();
                    break;
                case "Acol":
                    AcolCompletenessHelper.ClearAcolCompletenessActions();
                    break;
                case "Aple":
                    ApleCompletenessHelper.ClearAplCompletenessActions();
                    break;
                case "Fire": 
                    FireCompletenessHelper.ClearFireCompletenessActions();
                    break;
                case "Props":
                    PropsCompletenessHelper.ClearPropsCompletenessMethods();
                    break;
                case "CoilWound":
                    CoilWoundCompletenessHelper.ClearCoilWoundCompletenessActions();
                    break;
            }
        }

        /// <summary>
        /// Passes this module's application and event aggregator on to the shared helper.
        /// </summary>
        protected void UpdateFormEnabledStatus(string formName, bool status)
        {
            FormViewModelBase.UpdateFormEnabledStatus(ATVApplication, _eventAggregator, formName, status);
        }

        /// <summary>
        /// Each cached view model has its events unsubscribed and is detached from its control
        /// before the cache is cleared, so the discarded controls no longer reference it.
        /// </summary>
        protected virtual void ReleaseViews()
        {
            foreach (UserControl ctrl in _InitializedFormViews.Values)
            {
                var fu = ctrl.DataContext as FormViewModelBase;
                if (fu != null)
                {
                    fu.UnSubscribeEvent();
                }
                ctrl.DataContext = null;
            }
            _InitializedFormViews.Clear(); //clear initialized forms
        }

        public virtual void ReleaseUnusedStreamViewsAndViewModels(int streamThreshold)
        {
            // Only the Fire, PlateFin and CoilWound applications have stream views trimmed; any
            // other application returns unchanged.
            if (ATVApplication.Name != "Fire" && ATVApplication.Name != "PlateFin" && ATVApplication.Name != "CoilWound")
            {
                return;
            }

            ReleaseUnusedStreamViews(streamThreshold);

            PropertiesViews.ControlViewModels.EDRPropGridViewModel.ClearUnusedEDRPropGridViewModels(ATVApplication, streamThreshold);
        }

        private void ReleaseUnusedStreamViews(int streamThreshold)
        {
            bool hasGasOrSteamStream = PropertiesViews.PropertiesViewsHelper.HasGasOrSteamPropStream(ATVApplication);

            // The threshold is clamped to the stream count, then lowered by one when a gas or
            // steam stream exists. For example, a threshold of 10 with 6 streams including a gas
            // stream becomes 5, and views for streams 6 and up are dropped.
            if (streamThreshold > ATVApplication.NumberOfStreams)
            {
                streamThreshold = ATVApplication.NumberOfStreams;
            }

            if (hasGasOrSteamStream)
            {
                streamThreshold--;
            }

            // Matches are collected into a separate list first, so the dictionary is not modified
            // while it is being enumerated.
            List<KeyValuePair<Tuple<string, string>, UserControl>> toRemove = _InitializedFormViews.ToList().Where(kvp => kvp.Value.DataContext is PropertiesViews.PhysPropertyFormViewModel 
            && ((PropertiesViews.PhysPropertyFormViewModel)kvp.Value.DataContext).Stream > streamThreshold).ToList();
            toRemove.AddRange(_InitializedFormViews.ToList().Where(kvp => kvp.Value.DataContext is PropertiesViews.CompositionFormViewModel 
            && ((PropertiesViews.CompositionFormViewModel)kvp.Value.DataContext).Stream > streamThreshold).ToList());

            foreach (KeyValuePair<Tuple<string, string>, UserControl> kvp in toRemove)
            {
                // A view model's events are unsubscribed before its control leaves the cache.
                FormViewModelBase fv = _InitializedFormViews[kvp.Key].DataContext as FormViewModelBase;
                if (fv != null)
                {
                    fv.UnSubscribeEvent();
                }
                _InitializedFormViews.Remove(kvp.Key);
            }
        }

        /// <summary>
        /// The list must already hold a node with this folder name and caption. Each key's form
        /// view model is appended to that node's Forms, built through the cache with the string
        /// overload.
        /// </summary>
        protected void AddPrintNode(ref List<PrintableNode> pntNodes, string foldername, string caption, IEnumerable<string> nodeKeys, int[] tabsToPrint = null)
        {
            PrintableNode pn = pntNodes.Find(p => p.FolderName == foldername && p.Description == caption);
            foreach (string nodeKey in nodeKeys)
            {
                FormNodeInfo fn = new FormNodeInfo("", nodeKey);
                fn.AllowMultipleOpen = false;
                // Controls are created on the UI thread. Invoke blocks the caller until each form
                // has been built at Background priority.
                Application.Current.Dispatcher.Invoke(() =>
                                                      {
                                                          UserControl userCtrl = ScreenContentForKey(nodeKey);
                                                          pn.Forms.Add(userCtrl.DataContext as FormViewModelBase);
                                                      }, System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Only the application named in the event handles it; the wait event is always set once
        /// handling ends, so a waiting caller is released.
        /// </summary>
        private void CopyDrawingToClipboard(CopyDrawingEventArgs args)
        {
            // Unlike the other handlers, an empty name is not treated as a broadcast; the names
            // must match exactly.
            if (args.AppName != ApplicationName)
                return;

            IEDRAppViews appInContext = AppViewsHelper.GetAppViews(ATVApplication,_container);
            FormNodeInfo fn = new FormNodeInfo(string.Empty, args.FormNodeKey);
            fn.AllowMultipleOpen = false;
            // Multiple open is off, so an already cached control for this key is reused.
            UserControl us = appInContext.ScreenContentForKey(fn);

            if (us == null)
            {
                //It means us is null so urgent return is necessary in order to avoid hanging the screen
                FormTabViewModelBase.DrawingCopiedEvent.Set();
                return;
            }

            var FormVM = us.DataContext as FormViewModelBase;

            if (FormVM != null)
            {
                bool success = false;
                // Tabs are tried in order, with the clipboard cleared before each attempt, until
                // one reports a successful copy; a null tab or null tab view model stops the
                // search.
                foreach (Tab formTab in FormVM.TabsInForm)
                {
                    Clipboard.Clear();

                    // otherwise form does not copy visualized drawing
                    if (formTab == null)
                        break;

                    if (formTab.TabViewModel == null)
                        break;

                    var copySuccessful = formTab.TabViewModel.CopyDrawingToClipboard(FormVM, formTab, args.ControlName, args.Width, args.Height);
                    if (copySuccessful)
                    {
                        success = true;
                        break;
                    }
                }

                if (success)
                {
                    FormTabViewModelBase.DrawingCopiedEvent.Set();
                }
            }
            FormTabViewModelBase.DrawingCopiedEvent.Set();
        }

        public virtual List<PrintableNode> GetPrintableNodes()
        {
            return null;
        }

        public virtual void Print(object obj)
        {
        }

        /// <summary>
        /// The DefaultValue attributes are metadata only and assign nothing; every property gets
        /// exactly what the constructor is given.
        /// </summary>
        public class PrintableNodeInfo
        {
            public PrintableNodeInfo(string strFolderName,
                                     string strCaption,
                                     IEnumerable<string> nodeKeys,
                                     int[] tabsToPrint = null)
            {
                FolderName = strFolderName;
                Caption = strCaption;
                NodeKeys = nodeKeys;
                TabsToPrint = tabsToPrint;
            }
            [DefaultValue("")]
            public string FolderName { get; set; }
            
            [DefaultValue("")]
            public string Caption { get; set; }
            
            [DefaultValue(null)]
            public IEnumerable<string> NodeKeys { get; set; }

            [DefaultValue(null)]
            public int[] TabsToPrint { get; set; }
        }
    }
}
