/*
 * Hosts the editor for one relief scenario of a pressure relief device: on first load it resolves
 * a view model from the Unity container, fills the scenario-type, sizing-method and
 * relief-temperature selectors, and builds the rows of several Infragistics XamDataGrids as lists
 * of GridDataItem read from view-model values. Model events and event-aggregator events route into
 * DoRefresh or RevertSelOrifice, which rebuild those row lists. RegisterEvents and
 * UnRegisterEvents are kept as exact mirror images, and Dispose runs the unregistration so the
 * model stops calling back. Two dictionaries map combo items to OrificeSizingMethod in both
 * directions, and _SelectedValue reads the chosen method through them. The InitializeRecord and
 * EditModeEnding handlers pick editors and validation rules by row index, so the row order built
 * in LoadValveResultsGridData must stay in step with the indexes those handlers test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Reflection;

using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;

using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using EditModeEndedEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs;
using EditModeEndingEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs;
using EditModeStartingEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs;

using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// PSV Scenario Control
    /// </summary>
    [DesignerGenerated()]
    public partial class PSVScenarioControlView : BaseUserControl, IDisposable
    {
        #region Properties
        /// <summary>
        /// Holds a string key naming the sub-scenario panel to show. UserControlVisibilityChanged
        /// writes one of "Scenario_Fire", "Scenario_ValveFailure", "Scenario_TubeRupture",
        /// "Scenario_FanFailure", "Scenario_RefluxFailure", "Scenario_ThermalExpansion",
        /// "Scenario_General" or "None". UpdateSubScenarioForms then compares against the same
        /// literals. The default is null until the first scenario type list is loaded.
        /// </summary>
        public static readonly DependencyProperty ReliefLoadVisibilityProperty = DependencyProperty.Register("ReliefLoadVisibility", typeof(string), typeof(PSVScenarioControlView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Returns null while the view model has not been resolved, which is the case until the
        /// first Loaded event. The navigation click handlers call AsPsvModelKey on this result
        /// without checking it, so they depend on Loaded having run.
        /// </summary>
        private BelneLia.EquipmentAnalysis.Infrastructure.PsvKey GetPrdSystemKey()
        {
            // A null _vm means PSVScenarioControl_Loaded has not yet created the view model.
            if (_vm == null)
            {
                return null;
            }
            return _vm.PSVModel.PRDSystem.DBKey;
        }
        #endregion

        #region Constructors
        // Attached PSV Scenario Control
        public PSVScenarioControlView(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The view model is created in the Loaded handler, not here. Until then _vm is null,
            // and members that dereference it, such as ScenarioName and DoRefresh, must not be
            // called.
            Loaded += this.PSVScenarioControl_Loaded;
            _commonEditorStyle = null;
            _comboBoxSelOriStyle = null;
            _comboBoxSelectedRDDiameterStyle = null;
            _oldset = default(Common.eUnitSet);
            _contextMenu = null;
            _prdName = string.Empty;
            // The two dictionaries always hold the same pairs in opposite directions.
            // LoadPhaseList clears and refills them together.
            _forwardItemIndex = new Dictionary<ComboBoxItemWithTooltip, OrificeSizingMethod>();
            _reverseItemIndex = new Dictionary<OrificeSizingMethod, ComboBoxItemWithTooltip>();
            unitPop = null;
            // InitializeComponent creates the named XAML elements, so radioRelFlowCalc can only be
            // subscribed after it has run.
            InitializeComponent();
            radioRelFlowCalc.Checked += this.radioRelFlowCalc_Checked;
        } // End of Sub New

        // Standalone PSV Scenario Control
        public PSVScenarioControlView() : base()
        {
            // Repeats the container constructor's setup field for field. A change to either
            // constructor's body should be made in both.
            Loaded += this.PSVScenarioControl_Loaded;
            _commonEditorStyle = null;
            _comboBoxSelOriStyle = null;
            _comboBoxSelectedRDDiameterStyle = null;
            _oldset = default(Common.eUnitSet);
            _contextMenu = null;
            _prdName = string.Empty;
            _forwardItemIndex = new Dictionary<ComboBoxItemWithTooltip, OrificeSizingMethod>();
            _reverseItemIndex = new Dictionary<OrificeSizingMethod, ComboBoxItemWithTooltip>();
            unitPop = null;
            // As in the other constructor, the radio button's Checked subscription has to follow
            // InitializeComponent.
            InitializeComponent();
            radioRelFlowCalc.Checked += this.radioRelFlowCalc_Checked;
        } // End of Sub New

        #region Static Constructors
        /// <summary>
        /// A static constructor runs once per type, so this class handler is registered a single
        /// time. It then applies to the ContextMenuOpening event of every CellValuePresenter in the
        /// application, not only to the grids of this control.
        /// </summary>
        static PSVScenarioControlView()
        {
            // Class handlers run before instance handlers on the same element, so
            // CVPContextMenuOpening sees the event first.
            EventManager.RegisterClassHandler(typeof(CellValuePresenter), XamDataGrid.ContextMenuOpeningEvent, new ContextMenuEventHandler(CVPContextMenuOpening));
        }

        #region Event Handlers
        /// <summary>
        /// Marks the event handled only when XamDataGridContextMenu.ShowCvpContextMenu returns
        /// true. Otherwise normal context-menu routing continues.
        /// </summary>
        public static void CVPContextMenuOpening(System.Object sender, ContextMenuEventArgs e)
        {
            // The class handler is registered for CellValuePresenter, so the sender is always of
            // that type and the hard cast holds.
            CellValuePresenter cvp = (CellValuePresenter)sender;
            if (!(cvp == null))
            {
                if (XamDataGridContextMenu.ShowCvpContextMenu(cvp))
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #endregion
        #endregion

        #region Internal Fields

        /// <summary>
        /// Created lazily in PSVScenarioControl_Loaded and also used as the DataContext. It remains
        /// null until the control first loads.
        /// </summary>
        private PSVScenarioControlViewModel _vm;
        /// <summary>
        /// Read-only, right-aligned XamTextEditor style built in InitializeCellStyle. Both
        /// InitializeRecord handlers assign it to display-only value cells.
        /// </summary>
        private Style _commonEditorStyle;
        /// <summary>
        /// XamComboEditor style for the selected-orifice row. Its items provider is the dynamic
        /// resource "seloriList", so when UpdateSelOriStyle replaces that resource, editors already
        /// using the style pick up the new list.
        /// </summary>
        private Style _comboBoxSelOriStyle;
        /// <summary>
        /// Non-editable combo style for the rupture-disk diameter row.
        /// CreateStyleForSelectedRDDiameter builds it from the dynamic resource "seloriList_RD".
        /// </summary>
        private Style _comboBoxSelectedRDDiameterStyle;
        /// <summary>
        /// The unit set that was in effect when the grids were last built. UpdateUnit rebuilds only
        /// when Common.PSVUnitSet differs from this value.
        /// </summary>
        private Common.eUnitSet _oldset;
        /// <summary>
        /// Built once by CreateNavigationContextMenu and reused on every later right-click.
        /// </summary>
        private ContextMenu _contextMenu;
        /// <summary>
        /// Set only in the non-host branch of OnContextMenuOpening. Both navigation handlers send
        /// whatever value it holds, which starts as an empty string.
        /// </summary>
        private string _prdName;
        /// <summary>
        /// Maps each combo item object to its sizing method. It is used by _SelectedValue.
        /// </summary>
        private Dictionary<ComboBoxItemWithTooltip, OrificeSizingMethod> _forwardItemIndex;
        /// <summary>
        /// Maps each sizing method back to its combo item. It is used whenever the combo has to
        /// select the view model's method.
        /// </summary>
        private Dictionary<OrificeSizingMethod, ComboBoxItemWithTooltip> _reverseItemIndex;
        /// <summary>
        /// Unit popup for the cell being edited. ValveResult_Grid_EditModeStarting creates a new
        /// one for each editable cell that has a unit, and the other grid handlers only close it or
        /// change its flags.
        /// </summary>
        private CellUnitPopup unitPop;
        private bool disposedValue;

        /// <summary>
        /// Passed to the view model's Initialize on first load. After that it can change only
        /// through UpdateNodeKey or the NodeKey setter.
        /// </summary>
        private string _nodeKey;

        /// <summary>
        /// Relates to the path of the parent which holds the PRDSystemModel and SizingCase/AttachedStream
        /// </summary>
        public string NodeKey
        {
            get { return _nodeKey; }
            set { _nodeKey = value; }
        }

        /// <summary>
        /// Wraps the dependency property so that code can read and set the panel key as a plain
        /// string.
        /// </summary>
        public string ReliefLoadVisibility
        {
            get { return Conversions.ToString(GetValue(ReliefLoadVisibilityProperty)); }
            set { SetValue(ReliefLoadVisibilityProperty, value); }
        }


        #endregion

        #region Bindable Properties
        /// <summary>
        /// Forwards to the view model. Using it before the Loaded event throws a
        /// NullReferenceException because _vm is still null.
        /// </summary>
        public string ScenarioName
        {
            get
            {
                return _vm.ScenarioName;
            }
            set
            {
                _vm.ScenarioName = value;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Matches the handler signature of the model's BaseModelChanged and ScenarioDataChanged
        /// events. The sender is ignored and a full refresh runs.
        /// </summary>
        public void DoRefresh(BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel sender)
        {
            DoRefresh();
        }

        /// <summary>
        /// Grids are rebuilt first. UpdateSizingMethodWhenPhaseChanged then reselects the combo
        /// only if it disagrees with the model. UpdateRelTempComboBox(null) may write a new
        /// RelTempSource back to the view model in the calculated fire, tube rupture and valve
        /// failure cases. SetPhaseLabel runs after the combo has settled so the label shows the
        /// method now selected.
        /// </summary>
        public void DoRefresh()
        {
            LoadGridData();
            UpdateSubScenarioForms();
            _vm.RefreshEditorBoxes();
            UpdateSizingMethodWhenPhaseChanged();
            _vm.NotifyScenarioMessagesPropertyChanged();
            LoadEmergencyScenarioTypeList();
            this.UpdateRelTempComboBox(null);
            SetPhaseLabel();
            _vm.NotifyRadioButtonChanged();
        }

        /// <summary>
        /// Rebuilds only the valve or rupture-disk results grid. It handles the view model's
        /// RevertSelOrifice event and the model's ValveDimensionsChanged and SystemTypeChanged
        /// events.
        /// </summary>
        private void RevertSelOrifice()
        {
            //'At the time model event triggered, user already press ENTER and since LoadValveResultsGridData would clear IDataErrorInfo, this' event should be postponed to RevertSelOrifice,
            //'otherwise, datagrid validation error would be cleared here and there would be no red border at SelOrifice field
            //'Ultimately, we need to fix two interacting behaviors in PolicyDatagridAdapterFactory: Set IDataErrorInfo, and Create AtomicCommand
            LoadValveResultsGridData();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loaded can fire more than once, for example when the control is removed from and
        /// re-added to the visual tree. The view model is therefore created only on the first call.
        /// The rest of the setup, including the event subscriptions and the button bindings, is
        /// redone on every call.
        /// </summary>
        private void PSVScenarioControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Attach the model to the view, if it isn't already

            if (Information.IsNothing(_vm))
            {
                // The view model comes from the Unity container and is initialized with the node
                // key, the case and the model key. DataContext is assigned last, so bindings see a
                // view model that is already initialized.
                _vm = uContainer.Resolve<PSVScenarioControlViewModel>();
                _vm.Initialize(_nodeKey, m_PSVCase, ModelKey);
                this.DataContext = _vm;
            }

            _vm.NotifyScenarioMessagesPropertyChanged();

            // LoadPhaseList must run before SetPhaseLabel. The label reads _SelectedValue, which
            // is null until the dictionaries and the combo items exist.
            LoadPhaseList();
            SetPhaseLabel();

            // LoadEmergencyScenarioTypeList also sets ReliefLoadVisibility through
            // UserControlVisibilityChanged, which decides which sub-form later refreshes target.
            LoadRelTempList();
            LoadEmergencyScenarioTypeList();
            // The editor styles must exist before LoadGridData below binds rows. The
            // InitializeRecord handlers assign these styles, and the styles are null before this
            // call.
            InitializeCellStyle();

            // for relief composition, needs to update here or it's not shown when we copy-paste the from
            _vm.UpdateReliefComposition();

            // Chooses between the rupture-disk grid and the valve grid, and between their
            // selection buttons, before any rows are loaded.
            UpdateResultGridVisibility();

            // initialize container for sub-scenario forms
            this.sceFire.myContainer = uContainer;

            // Unsubscribing first means a repeated Loaded event does not attach every handler a
            // second time. Without it, each reload would add one more DoRefresh call per model
            // change.
            UnRegisterEvents();
            RegisterEvents();

            LoadGridData();

            // Initialize form unit set
            _oldset = Common.PSVUnitSet;

            // if PSV is running within LanroVex, the Scenario name will be restricted to eight
            // characters length, so we need to limit the XamTextEditor to a maximum of 8 characters.
            IPSVMessager msger = uContainer.Resolve<IPSVMessager>();
            // When the messenger reports the special host type, the scenario name is limited to 8
            // characters and forced to upper case through ScenarioNameChanged. Every non-null
            // messenger still passes its host type to sceNameEditor.
            if (!Information.IsNothing(msger))
            {
                if (string.Equals(msger.PSVHostType, "LANROVEX"))
                {
                    // Looks up the inner XamTextEditor named "txtBox" in sceNameEditor's visual
                    // tree. If it cannot be found yet, neither the length limit nor the upper-case
                    // handler is applied.
                    var txtBox = (XamTextEditor)Infragistics.Windows.Utilities.GetDescendantFromName(sceNameEditor, "txtBox");
                    if (!Information.IsNothing(txtBox))
                    {
                        // A constraint is created only when none exists, so any constraint
                        // settings already present are kept and only MaxLength changes.
                        if (Information.IsNothing(txtBox.ValueConstraint))
                        {
                            txtBox.ValueConstraint = new ValueConstraint();
                        }

                        txtBox.ValueConstraint.MaxLength = 8;
                        txtBox.TextChanged += this.ScenarioNameChanged;
                    }
                }

                sceNameEditor.Host = msger.PSVHostType;
            }


            //Enable percent Orifice feature for non-RD
            if (!Information.IsNothing(_vm.PSVModel))
            {
                // Counts as a rupture disk only when the device type is ReliefDevice and the
                // orifice calculation model is RuptureDisk. IsRuptureDisk checks the device type
                // alone, so a ReliefDevice using another method gets the percent-orifice message
                // here.
                bool isRD = _vm.PSVModel.PRDType == ReliefDeviceType.ReliefDevice && _vm.PSVModel.get_OrificeCalcModel(true) == OrificeSizingMethod.RuptureDisk;
                if (!isRD)
                {
                    _vm.PSVModel.UpdatePercOrificeUsedMessage();
                }
            }

            this.tabControl.Focus();

            //[Select Orifice], validate annd gray out the button
            Binding btnEnabledBinding = new Binding();
            btnEnabledBinding.Path = new PropertyPath("CalcOrifice");
            btnEnabledBinding.Source = _vm;
            btnEnabledBinding.NotifyOnSourceUpdated = true;
            btnEnabledBinding.Converter = new BelneLia.EquipmentAnalysis.PSVControlResources.Converters.CalculatedOrificeToSelectButtonIsEnabledConverter();
            btnSelectOriSize.SetBinding(Button.IsEnabledProperty, btnEnabledBinding);

            //[btnSelectRD]
            Binding btnRDSizeEnabledBinding = new Binding();
            btnRDSizeEnabledBinding.Path = new PropertyPath("CalcRDDiam");
            btnRDSizeEnabledBinding.Source = _vm;
            Binding sizingMethodBinding = new Binding();
            sizingMethodBinding.Path = new PropertyPath("SelectedIndex");
            sizingMethodBinding.Source = ComSizingMethod;
            MultiBinding btnRDEnabledBinding = new MultiBinding();
            btnRDEnabledBinding.Bindings.Add(btnRDSizeEnabledBinding);
            btnRDEnabledBinding.Bindings.Add(sizingMethodBinding);
            btnRDEnabledBinding.NotifyOnSourceUpdated = true;
            btnRDEnabledBinding.Converter = new BelneLia.EquipmentAnalysis.PSVControlResources.Converters.CalculatedRDDiameterToSelectButtonIsEnabledConverter();
            // SetBinding replaces any earlier binding on IsEnabled, so re-running Loaded does not
            // stack bindings.
            btnSelectRDSize.SetBinding(Button.IsEnabledProperty, btnRDEnabledBinding);
        }

        /// <summary>
        /// Dereferences _vm and _vm.PSVModel.PRDSystem without null checks, so it must only run
        /// after the view model exists. Every subscription added here has a matching removal in
        /// UnRegisterEvents, and a new subscription needs a matching removal there as well.
        /// </summary>
        private void RegisterEvents()
        {
            this.SceSelecter.ScenarioChanged += this.OnSelectedScenarioChanged;
            this.relTempCombo.SelectedItemChanged += this.relTempCombo_SelectedItemChanged;

            // Both model events route to the DoRefresh(IBaseModel) overload, which performs the
            // full refresh.
            _vm.PSVModel.BaseModelChanged += this.DoRefresh;
            _vm.PSVModel.ScenarioDataChanged += this.DoRefresh;
            _vm.RevertSelOrifice += this.RevertSelOrifice;
            _vm.PSVModel.ValveDimensionsChanged += this.RevertSelOrifice;
            // Keeps the sizing-method combo in step when the view model reports a change of sizing
            // method that did not come from this combo.
            _vm.UpdateSizingMethodForDuplicatedFroms += this.UpdateSizingMethod;
            _vm.PSVModel.PRDSystem.SystemTypeChanged += this.RevertSelOrifice;

            //register to global event
            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var updateRelTempComboBoxEvent = ea.GetEvent<UpdateRelTempComboBoxEvent>();
            updateRelTempComboBoxEvent.Subscribe(UpdateComboBox);

            var sizingCaseChangeEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEvent>();
            sizingCaseChangeEvent.Subscribe(this.OnSizingCaseChanged);

            //PRD Type Change event
            var prdTypeChangeEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEvent>();
            prdTypeChangeEvent.Subscribe(this.UpdatReliefDeviceType);

            //Default warning setting changed
            var warningSettingsChangedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.DefaultWarningSeetingChangedEvent>();
            warningSettingsChangedEvent.Subscribe(this.OnWarningSettingChanged);

            var orificeSizesChangedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.UpdateOrificeSizesEvent>();
            orificeSizesChangedEvent.Subscribe(this.OnOrificeSizesChanged);
        }

        /// <summary>
        /// Works before the view model exists, which is the case on the first Loaded call. The
        /// model-event removals are guarded by the null check, and the other removals do not touch
        /// _vm.
        /// </summary>
        private void UnRegisterEvents()
        {
            // Removing a handler that is not attached leaves a .NET event unchanged, so these
            // lines can run even when RegisterEvents never did.
            this.SceSelecter.ScenarioChanged -= this.OnSelectedScenarioChanged;
            this.relTempCombo.SelectedItemChanged -= this.relTempCombo_SelectedItemChanged;
            if (_vm != null)
            {
                _vm.PSVModel.BaseModelChanged -= this.DoRefresh;
                _vm.PSVModel.ScenarioDataChanged -= this.DoRefresh;
                _vm.RevertSelOrifice -= this.RevertSelOrifice;
                _vm.PSVModel.ValveDimensionsChanged -= this.RevertSelOrifice;
                _vm.UpdateSizingMethodForDuplicatedFroms -= this.UpdateSizingMethod;
                _vm.PSVModel.PRDSystem.SystemTypeChanged -= this.RevertSelOrifice;
            }

            //unregister to global event
            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var updateRelTempComboBoxEvent = ea.GetEvent<UpdateRelTempComboBoxEvent>();
            // Unsubscribe looks up the same method delegate that RegisterEvents subscribed. That
            // is why method groups are used rather than lambdas.
            updateRelTempComboBoxEvent.Unsubscribe(UpdateComboBox);

            var sizingCaseChangeEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEvent>();
            sizingCaseChangeEvent.Unsubscribe(this.OnSizingCaseChanged);

            //PRD Type Change event
            var prdTypeChangeEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEvent>();
            prdTypeChangeEvent.Unsubscribe(this.UpdatReliefDeviceType);

            //Default warning setting changed
            var warningSettingsChangedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.DefaultWarningSeetingChangedEvent>();
            warningSettingsChangedEvent.Unsubscribe(this.OnWarningSettingChanged);

            var orificeSizesChangedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.UpdateOrificeSizesEvent>();
            orificeSizesChangedEvent.Unsubscribe(this.OnOrificeSizesChanged);
        }
        /// <summary>
        /// A device type change can switch between the rupture-disk and valve layouts and can
        /// change whether the RuptureDisk sizing method is offered. Both the visibility and the
        /// sizing-method list are therefore rebuilt. Grid rows are not reloaded here.
        /// </summary>
        private void UpdatReliefDeviceType(BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEventArgs arg)
        {
            this.UpdateResultGridVisibility();
            this.LoadPhaseList();
        }
        /// <summary>
        /// Forwards the aggregator event to the view model. The event arguments are not used.
        /// </summary>
        private void OnSizingCaseChanged(EventArgs e)
        {
            _vm.NotifySizingCaseChanged();
        }

        private void OnWarningSettingChanged(EventArgs e)
        {
            _vm.NotifyScenarioMessagesPropertyChanged();
        }

        /// <summary>
        /// DataContext stays null until Loaded assigns the view model. Both style updates call into
        /// _vm, so this guard skips them on an unloaded control.
        /// </summary>
        private void OnOrificeSizesChanged(EventArgs e)
        {
            if (this.DataContext != null)
            {
                UpdateSelOriStyle();
                UpdateSelOriStyle_RD();//Just update style for these comboxs.
            }
        }
        /// <summary>
        /// Handles only right-clicks whose original source is a ScrollViewer. Every other source
        /// goes straight to the base handler, and base.OnContextMenuOpening runs in every case.
        /// </summary>
        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            if (!Information.IsNothing(e.OriginalSource))
            {
                if (e.OriginalSource is ScrollViewer)
                {
                    ContextMenu contextMenu = CreateNavigationContextMenu();
                    if ((contextMenu == null))
                        return;
                    // Items[1] is the second item added by CreateNavigationContextMenu, whose
                    // Click opens the line-sizing tab. It starts disabled and is enabled only when
                    // the relevant PRD system has a sizing case.
                    MenuItem gotoAttachedStreamMenuItem = (MenuItem)contextMenu.Items[1];
                    gotoAttachedStreamMenuItem.IsEnabled = false;
                    //enable/disable GotoAttachedStream by instream case
                    IPSVMessager msger = uContainer.Resolve<IPSVMessager>();
                    // The menu opens only when the messenger resolves. If there is no PRD key it
                    // still opens, with the second item left disabled.
                    if (!Information.IsNothing(msger))
                    {
                        if (GetPrdSystemKey() != null)
                        {
                            if (string.Equals(msger.PSVHostType, "LANROVEX"))
                            {
                                // For the special host type, the row number is read from the host
                                // node "<NodeKey>.Input.ROWNUMBER". For example, a value of "3"
                                // builds an input-record key with index 3. A missing or
                                // non-numeric value leaves the item disabled, and _prdName is not
                                // updated in this branch.
                                object insreamIndex = msger.GetIHNodeValue(NodeKey + ".Input.ROWNUMBER", "value");
                                int iIndex;
                                if (!Information.IsNothing(insreamIndex) && int.TryParse(insreamIndex.ToString(), out iIndex))
                                {
                                    var tempPrdModel = (PRDSystemModel)m_PSVCase.GetPRDSystemModel(new PsvModelKey(eRecordType.eRT_DB_Input, iIndex));
                                    gotoAttachedStreamMenuItem.IsEnabled = !(tempPrdModel.GetSizingCaseModel() == null);
                                }
                            }
                            else
                            {
                                // Get the PRD name from the current PRD key
                                var currPrd = (PRDSystemModel)m_PSVCase.GetPRDSystemModel(GetPrdSystemKey());
                                // Keeps the PRD name for the navigation handlers, which send it
                                // with their event.
                                this._prdName = currPrd.PRDSystemName;
                                gotoAttachedStreamMenuItem.IsEnabled = !(currPrd.GetSizingCaseModel() == null);
                            }
                        }

                        // show context menu
                        contextMenu.IsOpen = true;
                    }
                }
            }
            base.OnContextMenuOpening(e);
        }

        /// <summary>
        /// Built once and cached. OnContextMenuOpening indexes Items[1], so the order in which the
        /// two items are added must not change.
        /// </summary>
        private ContextMenu CreateNavigationContextMenu()
        {
            if (_contextMenu == null)
            {
                var contextMenuLocal = new ContextMenu();

                MenuItem gotoPRDTabMenuItem = new MenuItem();
                MenuItem gotoLinesizingTabMenuItem = new MenuItem();
                gotoPRDTabMenuItem.Header = FormResource.GotoPRDTab;
                gotoLinesizingTabMenuItem.Header = FormResource.GotoLinesizingTab;
                gotoPRDTabMenuItem.Click += this.GotoPRDTabClicked;
                gotoLinesizingTabMenuItem.Click += this.GotoLinesizingTabClicked;

                contextMenuLocal.Items.Add(gotoPRDTabMenuItem);
                contextMenuLocal.Items.Add(gotoLinesizingTabMenuItem);
                _contextMenu = contextMenuLocal;
            }
            return _contextMenu;
        }

        /// <summary>
        /// Publishes NavigateToFormTabEvent with the tab name "PRDData". Whichever subscriber
        /// handles navigation performs the switch. It differs from GotoLinesizingTabClicked only in
        /// the tab name.
        /// </summary>
        private void GotoPRDTabClicked(object sender, RoutedEventArgs e)
        {
            // Use the aggregated event
            var navigateArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.NavigateToFormTabEventArgs();
            navigateArgs.PSVPath = NodeKey;
            navigateArgs.ToTabName = "PRDData";
            navigateArgs.PRDName = this._prdName;
            // Calls AsPsvModelKey on the PRD system key obtained from the view model.
            navigateArgs.Key = GetPrdSystemKey().AsPsvModelKey();

            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var navigateEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.NavigateToFormTabEvent>();
            navigateEvent.Publish(navigateArgs);
        }

        /// <summary>
        /// Same payload as GotoPRDTabClicked except that the tab name is "LineSizing".
        /// </summary>
        private void GotoLinesizingTabClicked(object sender, RoutedEventArgs e)
        {
            // Use the aggregated event
            var navigateArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.NavigateToFormTabEventArgs();
            navigateArgs.PSVPath = NodeKey;
            navigateArgs.ToTabName = "LineSizing";
            navigateArgs.PRDName = this._prdName;
            navigateArgs.Key = GetPrdSystemKey().AsPsvModelKey();

            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var navigateEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.NavigateToFormTabEvent>();
            navigateEvent.Publish(navigateArgs);
        }

        /// <summary>
        /// Attached only for the special host type in PSVScenarioControl_Loaded. Null or empty text
        /// is left as it is, and any other text is replaced by its current-culture upper-case form.
        /// </summary>
        private void ScenarioNameChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // make sure the scenario name is upper case
            var t = sender as XamTextEditor;
            if (t != null)
            {
                if (!string.IsNullOrEmpty(t.Text))
                {
                    t.Text = t.Text.ToUpper();
                }
            }
        }

        /// <summary>
        /// Before Loaded only the key is stored, and the first Loaded call passes it to Initialize.
        /// Afterwards the view model is also told the new path.
        /// </summary>
        public void UpdateNodeKey(string newpath)
        {
            NodeKey = newpath;
            if (_vm != null)
            {
                _vm.NotifyValveCxsPathChanged(newpath);
            }
        }

        /// <summary>
        /// The view model switches scenario before UpdateComboBox runs, so the combo logic reads
        /// the new IsFireCase and FireCalculationMethod. UpdateForm then recomputes
        /// ReliefLoadVisibility before refreshing the grids and the matching sub-form.
        /// </summary>
        private void OnSelectedScenarioChanged()
        {
            Mouse.OverrideCursor = Cursors.Wait;

            // update emergency scenario type
            EmergScenarioType selScenarioType = SceSelecter.SceTag;

            // SceTag holds the scenario type chosen in the selector, and the view model switches
            // to it here.
            _vm.ChangeEmergencyScenario(selScenarioType);

            EventArgs arg = new EventArgs();
            this.UpdateComboBox(arg);

            this.UpdateForm();

            // For an inside-vessel fire, the fire calculation type list is rebuilt after the form
            // update.
            if (selScenarioType == EmergScenarioType.FireInsideVessel)
            {
                sceFire.InitializeFireCalTypeComboBoxDataSource();
            }

            // Clearing the override brings back the normal cursor.
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Handles the view model's UpdateSizingMethodForDuplicatedFroms event. The view model's
        /// method must be one that LoadPhaseList kept; the dictionary indexer throws
        /// KeyNotFoundException otherwise. Assigning only on a difference avoids raising
        /// SelectedItemChanged again with the same value.
        /// </summary>
        private void UpdateSizingMethod()
        {
            var selectedItem = _reverseItemIndex[_vm.SizingMethodValue];
            if (ComSizingMethod.SelectedItem != selectedItem)
            {
                ComSizingMethod.SelectedItem = selectedItem;
            }
        }

        /// <summary>
        /// A panel key is chosen only when the relief flow is calculated. Otherwise "None" is set.
        /// For example, a fire tag with RelFlowCalculated true gives "Scenario_Fire", and
        /// UpdateSubScenarioForms then refreshes sceFire. These literals must match that method's
        /// comparisons exactly.
        /// </summary>
        public void UserControlVisibilityChanged()
        {
            if (_vm.RelFlowCalculated)
            {
                switch (SceSelecter.SceTag)
                {
                    case EmergScenarioType.FireInsideVessel:
                        ReliefLoadVisibility = "Scenario_Fire";
                        // The fire panel additionally tells the view model to raise change
                        // notification for its ideal-gas assumption property when it is shown.
                        _vm.NotifyFIREUseIdealGasAssumptionPropertyChanged();
                        break;
                    case EmergScenarioType.ValveFailLargestOrFails:
                        ReliefLoadVisibility = "Scenario_ValveFailure";
                        break;
                    case EmergScenarioType.TubeRupture:
                        ReliefLoadVisibility = "Scenario_TubeRupture";
                        break;
                    case EmergScenarioType.FanFailure:
                        ReliefLoadVisibility = "Scenario_FanFailure";
                        break;
                    case EmergScenarioType.RefluxFailure:
                        ReliefLoadVisibility = "Scenario_RefluxFailure";
                        break;
                    case EmergScenarioType.ThermalExpansion:
                        ReliefLoadVisibility = "Scenario_ThermalExpansion";
                        // The thermal expansion panel asks the view model to refresh all fields
                        // when it is shown.
                        _vm.RefreshAllFields();
                        break;
                    default:
                        ReliefLoadVisibility = "Scenario_General";
                        break;
                }
            }
            else
            {
                ReliefLoadVisibility = "None";
            }
        }

        /// <summary>
        /// Rebuilds only when the global unit set differs from the one recorded at the last build.
        /// Focus moves to grid1 in every case, including when nothing changed.
        /// </summary>
        public override void UpdateUnit()
        {
            // In case we ever load an old file.
            if (_oldset != Common.PSVUnitSet)
            {
                // Updated first so a re-entrant call during the rebuild sees the unit set as
                // already handled.
                _oldset = Common.PSVUnitSet;

                _vm.OnUnitSetUpdated();

                // Call update events for these properties
                DefaultUnits.Instance.NotifyPropertyChanged("TempDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("MassFlowDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("GaugePressDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("AbsPressDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("EnergyDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("ExpansionCoeffDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("CoeffCpDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("IntegrandDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("DensityDisplayUnit");
                DefaultUnits.Instance.NotifyPropertyChanged("FluxDisplayUnit");

                // Update seloriList
                UpdateSelOriStyle();
                UpdateSelOriStyle_RD();

                // Load grid data
                LoadGridData();

                // Every sub-form is updated, including hidden ones, so a panel shown later already
                // uses the new units.
                UpdateSubScenarioFormUnits();
            }

            // Force the user control to lose focus on form unit switching so the 
            // visible cell immediately have the correct format to match the selected unit
            this.grid1.Focus();
        }

        /// <summary>
        /// Recomputes only the panel key. It does not refresh sub-form contents.
        /// </summary>
        private void RelFlowCalcMethod_Changed(object sender, RoutedEventArgs e)
        {
            this.UserControlVisibilityChanged();
        }

        // Loads Load types --> relief load type combobox
        private void LoadEmergencyScenarioTypeList()
        {
            // The initial selection is the view model's NoFire string. If that string does not
            // translate to a scenario type, GetValueOrDefault leaves SceTag at the enum's default
            // value.
            string initSelText = _vm.NoFire;

            SceSelecter.SelectedSce = initSelText;
            SceSelecter.SceTag = TranslateUiStrings.EmergScenarioType.Enum(initSelText).GetValueOrDefault();
            this.UserControlVisibilityChanged();
        }


        // Loads the phase list
        private void LoadPhaseList()
        {
            // Show Kr method in LanroVex connection case
            bool enableKrMethod = false;
            // The RuptureDisk sizing method is offered only when the scenario model is a
            // ReliefDevice and reports that Kr-method sizing can run.
            PSVScenarioModel psvSceModel = (PSVScenarioModel)m_PSVCase.GetPSVScenarioModel(this.ModelKey);
            if (!Information.IsNothing(psvSceModel))
            {
                if (psvSceModel.PRDType == ReliefDeviceType.ReliefDevice && psvSceModel.CanExecuteKrMethodSizing)
                {
                    enableKrMethod = true;
                }
            }

            // Both dictionaries are emptied because each call creates new item objects, and items
            // from an earlier list must no longer map.
            _forwardItemIndex.Clear();
            _reverseItemIndex.Clear();

            //Convert method names to values that the combo-box uses
            List<ComboBoxItemWithTooltip> items = new List<ComboBoxItemWithTooltip>();
            // The three arrays are read as parallel lists, with index i pairing a name, a tooltip
            // and a method value. The loop bound comes from the names array. For example, values
            // [Vapor_API, RuptureDisk, Mixed_API] with Kr disabled give two items, and RuptureDisk
            // gets no reverse entry.
            string[] methodnames = _vm.SizingMethodList;
            string[] methodtooltips = _vm.SizingMethodTooltips;
            OrificeSizingMethod[] methodvalues = _vm.SizingMethodValues;

            for (int i = 0; i <= methodnames.Count() - 1; i++)
            {
                if (enableKrMethod || methodvalues[i] != OrificeSizingMethod.RuptureDisk)
                {
                    ComboBoxItemWithTooltip item = new ComboBoxItemWithTooltip(methodnames[i], methodtooltips[i]);

                    items.Add(item);
                    _forwardItemIndex.Add(item, methodvalues[i]);
                    // Dictionary.Add throws ArgumentException if the same method value appears
                    // twice in SizingMethodValues.
                    _reverseItemIndex.Add(methodvalues[i], item);
                }
            }

            // ItemsSource is set before SelectedItem so that the selected item is one of the new
            // items. The lookup below throws if the view model's current method was filtered out.
            ComSizingMethod.ItemsSource = items;
            // Select the method based upon value
            ComSizingMethod.SelectedItem = _reverseItemIndex[_vm.SizingMethodValue];
        }

        ///<summary>
        ///Loads the temperature data source
        ///</summary>
        private void LoadRelTempList()
        {
            // Load the general list
            relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
            // Indexes 0, 1 and 2 are the positions of ManualInput, Calculated and
            // VaporPressureCurve in the general list. relTempCombo_SelectedItemChanged maps
            // indexes back the same way. Any other source leaves the selection unchanged.
            if (_vm.RelTempSource == ReliefTemperatureSource.ManualInput)
            {
                // Select the rel temp.
                relTempCombo.SelectedIndex = 0;
            }
            else if (_vm.RelTempSource == ReliefTemperatureSource.Calculated)
            {
                // Select the rel temp.
                relTempCombo.SelectedIndex = 1;
            }
            else if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
            {
                // Select the rel temp.
                relTempCombo.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Handles the aggregator's UpdateRelTempComboBoxEvent and is also called after a scenario
        /// change. Neither callee uses the argument.
        /// </summary>
        private void UpdateComboBox(EventArgs arg)
        {
            this.UpdateRelTempComboBox(arg);
            UpdateSizingMethodComboBox(arg);
        }

        /// <summary>
        /// The combo is locked only for an inside-vessel fire with calculated flow when the fire
        /// method is MedianVaporRate. A null FireCalculationMethod passes the outer test through
        /// its default, fails the inner nullable comparison and leaves the combo enabled. Fire
        /// methods outside the four listed leave IsEnabled unchanged.
        /// </summary>
        private void UpdateSizingMethodComboBox(EventArgs arg)
        {
            if (SceSelecter.SceTag == EmergScenarioType.FireInsideVessel)
            {
                if (_vm.RelFlowCalculated)
                {
                    //If fal_vor equals MedianVaporRate
                    //Then force sizing method to "KD-GM simple method" Mixed phase.                    
                    FireCalcMethod fireMethod = _vm.FireCalculationMethod.GetValueOrDefault(FireCalcMethod.MedianVaporRate);
                    if (fireMethod == FireCalcMethod.FixedWettedArea || fireMethod == FireCalcMethod.PositiveFormation || fireMethod == FireCalcMethod.TotalFormation || fireMethod == FireCalcMethod.MedianVaporRate)
                    {
                        if (_vm.FireCalculationMethod == FireCalcMethod.MedianVaporRate)
                        {
                            //change to Mixed-KDGM Simple method
                            if (ComSizingMethod.SelectedIndex != 6)
                            {
                                // Index 6 is a position in the list that LoadPhaseList built after
                                // filtering, so a change to SizingMethodList or to the filtering
                                // shifts what this index selects. Setting it raises
                                // ComSizingMethod_SelectedItemChanged, which writes the method to
                                // the view model.
                                ComSizingMethod.SelectedIndex = 6;
                            }
                            ComSizingMethod.IsEnabled = false;
                        }
                        else
                        {
                            ComSizingMethod.IsEnabled = true;
                        }
                    }
                }
                else
                {
                    ComSizingMethod.IsEnabled = true;
                }
            }
            else
            {
                ComSizingMethod.IsEnabled = true; 
            }
        }

        /// <summary>
        /// Four branches: the fire case, tube rupture, valve failure and everything else. With
        /// calculated flow in the fire, tube rupture and valve failure branches, the list is
        /// swapped, the combo is disabled and RelTempSource is forced. Otherwise the general list
        /// is shown, the selection mirrors the current source and the combo is enabled. Each
        /// SelectedIndex write is guarded so that relTempCombo_SelectedItemChanged is not raised
        /// for an index that is already selected.
        /// </summary>
        private void UpdateRelTempComboBox(EventArgs arg)
        {
            if (_vm.IsFireCase)
            {
                if (_vm.RelFlowCalculated)
                {
                    // If fal_vor equal to MedianVaporRate or TotalFormation
                    // Then force Rel temp combobox value to "From Vapour Pressure Curve"
                    // enable the unit if fal_vor equals to PositiveFormation    

                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListFire;
                    relTempCombo.IsEnabled = false;
                    switch (_vm.FireCalculationMethod.GetValueOrDefault())
                    {
                        case FireCalcMethod.PositiveFormation:
                            if (relTempCombo.SelectedIndex != 0)
                            {
                                relTempCombo.SelectedIndex = 0;
                            }
                            _vm.RelTempSource = ReliefTemperatureSource.FireVesselWettedPosFormationFire;
                            break;
                        case FireCalcMethod.MedianVaporRate:
                            if (relTempCombo.SelectedIndex != 1)
                            {
                                relTempCombo.SelectedIndex = 1;
                            }
                            _vm.RelTempSource = ReliefTemperatureSource.FireVesselWettedMedianVaporRateFire;
                            break;
                        case FireCalcMethod.TotalFormation:
                            if (relTempCombo.SelectedIndex != 2)
                            {
                                relTempCombo.SelectedIndex = 2;
                            }
                            _vm.RelTempSource = ReliefTemperatureSource.FireVesselWettedMedianVaporRateFire;
                            break;
                        case FireCalcMethod.FixedWettedArea:
                            if (relTempCombo.SelectedIndex != 3)
                            {
                                relTempCombo.SelectedIndex = 3;
                            }
                            _vm.RelTempSource = ReliefTemperatureSource.FireFixedArea;
                            break;
                        // Fire methods other than the four listed fall back to the general list
                        // with manual input and a re-enabled combo.
                        default:
                            relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
                            relTempCombo.SelectedIndex = 0;
                            _vm.RelTempSource = ReliefTemperatureSource.ManualInput;
                            this.relTempCombo.IsEnabled = true;
                            break;
                    }
                }
                else
                {
                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
                    if (_vm.RelTempSource == ReliefTemperatureSource.ManualInput)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 0)
                        {
                            relTempCombo.SelectedIndex = 0;
                        }
                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.Calculated)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 1)
                        {
                            relTempCombo.SelectedIndex = 1;
                        }
                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 2)
                        {
                            relTempCombo.SelectedIndex = 2;
                        }
                    }
                    this.relTempCombo.IsEnabled = true;
                }
            }
            else if (TranslateUiStrings.EmergScenarioType.Enum(_vm.NoFire).GetValueOrDefault() == EmergScenarioType.TubeRupture)
            {
                if (_vm.RelFlowCalculated)
                {
                    // The calculated list is shown as a single fixed entry at index 0 while the
                    // combo is disabled.
                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListCalculated;
                    relTempCombo.IsEnabled = false;
                    if (relTempCombo.SelectedIndex != 0)
                    {
                        relTempCombo.SelectedIndex = 0;
                    }
                    _vm.RelTempSource = ReliefTemperatureSource.TubeRuptureCalculated;
                }
                else
                {
                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
                    if (_vm.RelTempSource == ReliefTemperatureSource.ManualInput)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 0)
                        {
                            relTempCombo.SelectedIndex = 0;
                        }
                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.Calculated)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 1)
                        {
                            relTempCombo.SelectedIndex = 1;
                        }
                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 2)
                        {
                            relTempCombo.SelectedIndex = 2;
                        }
                    }
                    this.relTempCombo.IsEnabled = true;
                }
            }
            else if (TranslateUiStrings.EmergScenarioType.Enum(_vm.NoFire).GetValueOrDefault() == EmergScenarioType.ValveFailLargestOrFails)
            {
                if (_vm.RelFlowCalculated)
                {
                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListCalculated;
                    relTempCombo.IsEnabled = false;
                    if (relTempCombo.SelectedIndex != 0)
                    {
                        relTempCombo.SelectedIndex = 0;
                    }
                    _vm.RelTempSource = ReliefTemperatureSource.TubeRuptureCalculated;
                }
                else
                {
                    relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
                    if (_vm.RelTempSource == ReliefTemperatureSource.ManualInput)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 0)
                        {
                            relTempCombo.SelectedIndex = 0;
                        }

                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.Calculated)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 1)
                        {
                            relTempCombo.SelectedIndex = 1;
                        }
                    }
                    else if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
                    {
                        // Select the rel temp.
                        if (relTempCombo.SelectedIndex != 2)
                        {
                            relTempCombo.SelectedIndex = 2;
                        }
                    }
                    this.relTempCombo.IsEnabled = true;
                }
            }
            else
            {
                relTempCombo.ItemsSource = GenaricSettings.RelTempSourceListGeneral;
                if (_vm.RelTempSource == ReliefTemperatureSource.ManualInput)
                {
                    // Select the rel temp.
                    if (relTempCombo.SelectedIndex != 0)
                    {
                        relTempCombo.SelectedIndex = 0;
                    }
                }
                else if (_vm.RelTempSource == ReliefTemperatureSource.Calculated)
                {
                    // Select the rel temp.
                    if (relTempCombo.SelectedIndex != 1)
                    {
                        relTempCombo.SelectedIndex = 1;
                    }
                }
                else if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
                {
                    // Select the rel temp.
                    if (relTempCombo.SelectedIndex != 2)
                    {
                        relTempCombo.SelectedIndex = 2;
                    }
                }

                this.relTempCombo.IsEnabled = true;
            }
        }
        /// <summary>
        /// UpdateSizingMethod only when sizing method changed
        /// </summary>
        private void UpdateSizingMethodWhenPhaseChanged()
        {
            // Reselects only when the combo has no selection or shows a method other than the view
            // model's. For example, a combo on Vapor_API with the model on Mixed_API is moved to
            // Mixed_API, while matching values cause no SelectedItemChanged at all.
            if ((_SelectedValue == null) || (_vm.SizingMethodValue != _SelectedValue))
            {
                ComSizingMethod.SelectedItem = _reverseItemIndex[_vm.SizingMethodValue];
            }
        }
        /// <summary>
        /// Raise sizing method selected index changed event
        /// </summary>
        private void ComSizingMethod_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Selected Index = -1 means no item is selected
            if (ComSizingMethod.SelectedIndex == -1)
            {
                // A deselection snaps back to the view model's method. That assignment raises this
                // handler again, and on re-entry SelectedIndex is no longer -1.
                ComSizingMethod.SelectedItem = _reverseItemIndex[_vm.SizingMethodValue];
            }
            // Looks for the inner XamComboEditor named "cmbBox" in the control template. While it
            // is not yet loaded, the handler returns before anything is written to the view model,
            // because those events come from the combo resetting itself.
            if (!Information.IsNothing(this.ComSizingMethod.Template))
            {
                //Find the XamComboEditor element inside the ComSizingMethod so we can check if the combobox is loaded
                XamComboEditor editor = (XamComboEditor)(this.ComSizingMethod.Template.FindName("cmbBox", this.ComSizingMethod));
                if (!Information.IsNothing(editor))
                {
                    if (!editor.IsLoaded)
                    {
                        //On loading the combobox, some values are fired here, because the combobox resets the selected index.
                        return;
                    }
                }
            }
            // The choice is written to the view model only when it differs, so reselecting the
            // model's own method does not trigger another sizing-method change.
            if ((_SelectedValue != null) && _vm.SizingMethodValue != _SelectedValue)
            {
                _vm.ChangeSizingMethod(_SelectedValue.GetValueOrDefault());
            }
            // We should not allow the user to go from rupture disc to a non-rupture disc method for LanroVex connection 
            if (IsRuptureDisk() && _SelectedValue.GetValueOrDefault() != OrificeSizingMethod.RuptureDisk)
            {
                // Applies when a ReliefDevice scenario moves to a method other than RuptureDisk.
                // If the calculated diameter, compared through its string form, reads "NaN", the
                // selected diameter is cleared to NaN as well.
                if (!Information.IsNothing(_vm))
                {
                    if (Operators.CompareString(_vm.CalcRDDiam.ToString(), "NaN", false) == 0)
                    {
                        //Clear user input Orifice' value
                        _vm.SelRDDiam = double.NaN;
                    }
                }
            }
            // The label and the form are refreshed after every selection change that got past the
            // loaded check.
            SetPhaseLabel();
            this.UpdateForm();
        }
        /// <summary>
        /// An index of -1 triggers a full recomputation through UpdateRelTempComboBox. The selected
        /// index is written back to RelTempSource only when the general list is showing, which is
        /// recognized by its first entry translating to ManualInput. With the fire or calculated
        /// lists, no source is written here.
        /// </summary>
        private void relTempCombo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (relTempCombo.SelectedIndex == -1)
            {
                this.UpdateRelTempComboBox(null);
            }
            // Indexes the current ItemsSource rather than the selected item, because the first
            // entry identifies which of the lists is loaded.
            ComboBoxItemWithTooltip item = (ComboBoxItemWithTooltip)relTempCombo.ItemsSource.Cast<object>().ElementAtOrDefault(0);
            if (TranslateUiStrings.ReliefTemperatureSource.Enum(item.Text) == ReliefTemperatureSource.ManualInput)
            {
                // Update TempSrcInd and RelTemp
                if (relTempCombo.SelectedIndex == 0)
                {
                    // User defined
                    _vm.RelTempSource = ReliefTemperatureSource.ManualInput;
                }
                else if (relTempCombo.SelectedIndex == 1)
                {
                    // Calculated
                    _vm.RelTempSource = ReliefTemperatureSource.Calculated;
                }
                else if (relTempCombo.SelectedIndex == 2)
                {
                    // From vapor pressure curve
                    if (_vm.RelTempSource != ReliefTemperatureSource.VaporPressureCurve)
                    {
                        // Switching to the vapor pressure curve resets RelTemp to NaN when the
                        // vapor fraction is NaN, and does so only on the change into that source,
                        // not on a reselection.
                        _vm.RelTempSource = ReliefTemperatureSource.VaporPressureCurve;
                        if (double.IsNaN(_vm.VaporFraction))
                        {
                            _vm.RelTemp = double.NaN;
                        }
                    }
                }
            }

            if (!Information.IsNothing(_vm))
            {
                // Phase-dependent properties are refreshed, then the sizing-method combo is
                // reconciled with any method change this caused.
                _vm.NotifyPhasePropertyChanged();
                UpdateSizingMethodWhenPhaseChanged();
            }

            // The tooltip binding is re-read because the tooltip text depends on the new
            // selection.
            BindingExpression be = this.relTempCombo.GetBindingExpression(FrameworkElement.ToolTipProperty);
            if (!Information.IsNothing(be))
            {
                be.UpdateTarget();
            }
        }

        // Phase Sets Orifice Sizing method
        private OrificeSizingMethod? _SelectedValue
        {
            // Returns null when the dictionaries are empty, which is the case before
            // LoadPhaseList, or when nothing is selected. Otherwise it looks the selected item up
            // in _forwardItemIndex, so the selected item must come from the current item list.
            get
            {
                OrificeSizingMethod? SelOriSizingMethodInData;
                if (!_forwardItemIndex.Any())
                {
                    SelOriSizingMethodInData = null;
                }
                else
                {
                    if ((ComSizingMethod.SelectedItem == null))
                    {
                        SelOriSizingMethodInData = null;
                    }
                    else
                    {
                        SelOriSizingMethodInData = _forwardItemIndex[(ComboBoxItemWithTooltip)ComSizingMethod.SelectedItem];
                    }
                }

                return SelOriSizingMethodInData;
            }
        }

        /// <summary>
        /// The label text is formatted with the display string of the selected method. The
        /// composition label is visible only for MultiphaseDirectIntegration with a non-empty
        /// DirectIntegrationTable. A null selection or an unlisted method leaves its visibility as
        /// it was.
        /// </summary>
        private void SetPhaseLabel()
        {
            OrificeSizingMethod? osm = _SelectedValue;

            phaseLabel.Content = string.Format(FormResource.lbl_OrificeSizingProperties, TranslateUiStrings.OrificeSizingMethod.StringValue(osm));
            if (!(osm == null))
            {
                switch (osm.GetValueOrDefault())
                {
                    case OrificeSizingMethod.Mixed_API:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    case OrificeSizingMethod.Vapor_API:
                    case OrificeSizingMethod.Mixed_KDGMSimple:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    case OrificeSizingMethod.Liquid_WetArea:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    case OrificeSizingMethod.Mixed_KDGM:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    case OrificeSizingMethod.Mixed_TypeC:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    case OrificeSizingMethod.MultiphaseDirectIntegration:
                        if (_vm.PSVModel.DirectIntegrationTable.Count > 0)
                        {
                            labelCompostionData.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            labelCompostionData.Visibility = Visibility.Collapsed;
                        }
                        break;
                    case OrificeSizingMethod.RuptureDisk:
                        labelCompostionData.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Visibility is recomputed first because UpdateSubScenarioForms dispatches on the
        /// ReliefLoadVisibility string. The pressure grid and the mixed-result grids are not
        /// reloaded here.
        /// </summary>
        private void UpdateForm()
        {
            this.UserControlVisibilityChanged();
            this.LoadRelievingConditionGrid();
            LoadValveResultsGridData();
            this.UpdateSubScenarioForms();
        }

        /// <summary>
        /// The binary string comparison is case-sensitive. "Scenario_General", "None" and null
        /// refresh no sub-form.
        /// </summary>
        private void UpdateSubScenarioForms()
        {
            if (Operators.CompareString(ReliefLoadVisibility, "Scenario_Fire", false) == 0)
            {
                sceFire.UpdateForm();
            }
            else if (Operators.CompareString(ReliefLoadVisibility, "Scenario_ValveFailure", false) == 0)
            {
                // The valve failure form receives false here and true from
                // UpdateSubScenarioFormUnits.
                sceValFailure.UpdateForm(false);
            }
            else if (Operators.CompareString(ReliefLoadVisibility, "Scenario_TubeRupture", false) == 0)
            {
                sceTubeRupture.UpdateForm();
            }
            else if (Operators.CompareString(ReliefLoadVisibility, "Scenario_FanFailure", false) == 0)
            {
                sceFanFailure.UpdateForm();
            }
            else if (Operators.CompareString(ReliefLoadVisibility, "Scenario_RefluxFailure", false) == 0)
            {
                sceRefluxFailure.UpdateForm();
            }
            else if (Operators.CompareString(ReliefLoadVisibility, "Scenario_ThermalExpansion", false) == 0)
            {
                sceThermalExpansion.UpdateForm();
            }
        }

        /// <summary>
        /// Runs only after a unit set change. sceGeneral is not included.
        /// </summary>
        private void UpdateSubScenarioFormUnits()
        {
            sceFire.UpdateForm();
            sceValFailure.UpdateForm(true);
            sceTubeRupture.UpdateForm();
            sceFanFailure.UpdateUnit();
            sceRefluxFailure.UpdateUnit();
            sceThermalExpansion.UpdateUnit();
        }

        /// <summary>
        /// The three base grids are always rebuilt. A mixed-result grid is reloaded only for its
        /// own method, chosen from the view model's value rather than from the combo, and the other
        /// mixed grids keep their previous rows.
        /// </summary>
        private void LoadGridData()
        {
            this.LoadValveResultsGridData();
            this.LoadPressureResultGrid();
            this.LoadRelievingConditionGrid();

            switch (_vm.SizingMethodValue)
            {
                case OrificeSizingMethod.Mixed_KDGM:
                case OrificeSizingMethod.MixedPhaseKDGMDetail:
                    this.LoadMixedTypeABResultsGridData();
                    break;
                case OrificeSizingMethod.Mixed_TypeC:
                    this.LoadMixedTypeCResultsGridData();
                    break;
                case OrificeSizingMethod.MultiphaseDirectIntegration:
                    this.LoadMixedDirectGridData();
                    break;
            }
        }

        /// <summary>
        /// Called from Dispose so that no grid keeps a reference to the row lists or the view
        /// model.
        /// </summary>
        private void UnloadGridData()
        {
            ValveResult_Grid.DataSource = null;
            PressureResult_Grid.DataSource = null;
            RelievingConditions_Grid.DataSource = null;
            MixedTypeABResults_Grid.DataSource = null;
            MixedTypeCResults_Grid.DataSource = null;
            MixedDirect_Grid.DataSource = null;
        }

        /// <summary>
        /// Each step of the direct-integration table is wrapped in a DirectIntegrationStepVm. With
        /// no steps, the grid is emptied and the composition label is hidden.
        /// </summary>
        private void LoadMixedDirectGridData()
        {
            // Only show this grid when there are data available
            if (_vm.PSVModel.DirectIntegrationTable.Any())
            {
                if (_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.MultiphaseDirectIntegration)
                {
                    labelCompostionData.Visibility = Visibility.Visible;
                }
                else
                {
                    labelCompostionData.Visibility = Visibility.Collapsed;
                }
                var array = new List<DirectIntegrationStepVm>();

                foreach (IterationResultDirectIntegrationStep item in _vm.PSVModel.DirectIntegrationTable)
                {
                    var vm = new DirectIntegrationStepVm(item);
                    array.Add(vm);
                }
                // Setting null first makes the grid discard its previous records before the new
                // list is bound.
                MixedDirect_Grid.DataSource = null;
                MixedDirect_Grid.DataSource = array;
            }
            else
            {
                MixedDirect_Grid.DataSource = null;
                labelCompostionData.Visibility = Visibility.Collapsed;
            }
        }

        private void LoadMixedTypeABResultsGridData()
        {
            // Four rows: vo, v9, Omega and Eta_c. The string arguments name the row's property,
            // label, unit category and units. Unitless rows pass empty strings for the unit
            // arguments.
            var vo = new GridDataItem(_vm, _vm.vo, "vo", FormResource.lbl_v0, "Volume", DefaultUnits.Instance.VolumeDisplayUnit, _vm.UOM_vo, ReliefDeviceType.ConventionalReliefValve);
            var v9 = new GridDataItem(_vm, _vm.v9, "v9", FormResource.lbl_v9, "Volume", DefaultUnits.Instance.VolumeDisplayUnit, _vm.UOM_v9, ReliefDeviceType.ConventionalReliefValve);
            var omg = new GridDataItem(_vm, _vm.Omega, "Omega", FormResource.lbl_Omega, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            var eta = new GridDataItem(_vm, _vm.Eta_c, "Eta_c", FormResource.lbl_EtaC, "", "", "", ReliefDeviceType.ConventionalReliefValve);

            var dataItems = new List<GridDataItem>() { vo, v9, omg, eta };
            MixedTypeABResults_Grid.DataSource = null;
            MixedTypeABResults_Grid.DataSource = dataItems;
            // The row list is also assigned as the grid's DataContext, alongside DataSource.
            MixedTypeABResults_Grid.DataContext = dataItems;
        }

        private void LoadMixedTypeCResultsGridData()
        {
            // Five rows: Ps, the two liquid densities, Omega and Eta_c.
            var ps = new GridDataItem(_vm, _vm.Ps, "Ps", FormResource.lbl_Ps, "AbsolutePressure", DefaultUnits.Instance.AbsPressDisplayUnit, _vm.UOM_Ps, ReliefDeviceType.ConventionalReliefValve);
            var rho_l0 = new GridDataItem(_vm, _vm.Rho_l0, "Rho_l0", FormResource.lbl_Rho_lo, "Density", DefaultUnits.Instance.DensityDisplayUnit, _vm.UOM_Rho_l9, ReliefDeviceType.ConventionalReliefValve);
            var rho_l9 = new GridDataItem(_vm, _vm.Rho_l9, "Rho_l9", FormResource.lbl_Rho_l9, "Density", DefaultUnits.Instance.DensityDisplayUnit, _vm.UOM_Rho_l9, ReliefDeviceType.ConventionalReliefValve);
            var omg = new GridDataItem(_vm, _vm.Omega, "Omega", FormResource.lbl_Omega, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            var eta = new GridDataItem(_vm, _vm.Eta_c, "Eta_c", FormResource.lbl_EtaC, "", "", "", ReliefDeviceType.ConventionalReliefValve);

            var dataItems = new List<GridDataItem>() { ps, rho_l0, rho_l9, omg, eta };
            MixedTypeCResults_Grid.DataSource = null;
            MixedTypeCResults_Grid.DataSource = dataItems;
            MixedTypeCResults_Grid.DataContext = dataItems;
        }

        /// <summary>
        /// Builds one of two layouts. In the rupture-disk layout the rows are 0 calc diameter, 1
        /// selected diameter, 2 calc area, 3 selected area, 4 capacity factor, 5 capacity, 6
        /// percent used, 7 Kd, and 8 L/D only for the Kr model. In the valve layout the rows are 0
        /// calc orifice, 1 valve name, 2 lift, 3 capacity, 4 percent used, 5 designation, 6
        /// flanges, then Kd at index 7, or noise and distance at 7 and 8 with Kd at 9.
        /// </summary>
        private void LoadValveResultsGridData()
        {
            if (IsRuptureDisk())
            {
                // The model's orifice calculation string decides the rupture-disk variant. The
                // combo selection decides only whether Kd is editable.
                OrificeSizingMethod kr = TranslateUiStrings.OrificeSizingMethod.Enum(_vm.OrificeCalcModel).GetValueOrDefault();

                // Item array has elements that appears in Relief Device configuration grid, by row
                var calcRDD = new GridDataItem(_vm, _vm.CalcRDDiam, "CalcRDDiam", FormResource.lbl_CalcRDDiam, "SmallLength2", DefaultUnits.Instance.SmallLength2DisplayUnit, _vm.UOMCalcRDDiam, ReliefDeviceType.ConventionalReliefValve);
                calcRDD.IsReadOnly = true;
                var selRDD = new GridDataItem(_vm, _vm.SelRDDiam, "SelRDDiam", FormResource.lbl_SelRDDiam, "SmallLength2", DefaultUnits.Instance.SmallLength2DisplayUnit, _vm.UOMSelRDDiam, ReliefDeviceType.ConventionalReliefValve);
                var calcRDOrificeArea = new GridDataItem(_vm, _vm.CalcOrifice, "CalcOrifice", FormResource.lbl_CalcOrifice, "SmallArea", DefaultUnits.Instance.AreaDisplayUnit, _vm.UOMCalcOrifice, ReliefDeviceType.ConventionalReliefValve);
                calcRDOrificeArea.IsReadOnly = true;
                calcRDOrificeArea.ToolTip = FormResource.tooltip_CalcRDArea;
                var selRD = new GridDataItem(_vm, _vm.SelectOrifice, "SelectOrifice", FormResource.lbl_SelRDOrifice, "SmallArea", DefaultUnits.Instance.AreaDisplayUnit, _vm.UOMSelectOrifice, ReliefDeviceType.ReliefDevice);
                selRD.IsReadOnly = true;
                var capFact = new GridDataItem(_vm, _vm.CapUncertFact, "CapUncertFact", FormResource.lbl_CapUncertFact, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                // The capacity factor is capped at 1. Its lower bound is not changed here.
                capFact.MaxValue = 1;
                capFact.ToolTip = FormResource.tooltip_CapUncertFact;
                GridDataItem selCapacity;
                if (kr == OrificeSizingMethod.RuptureDisk)
                {
                    // With the Kr model, the capacity row shows the calculated mass flow rate but
                    // keeps the property name "SelCapacity".
                    selCapacity = new GridDataItem(_vm, _vm.CalcMassFlowrate, "SelCapacity", FormResource.lbl_SelCapacity, "MassFlow", DefaultUnits.Instance.MassFlowDisplayUnit, _vm.UOMSelCapacity, ReliefDeviceType.ConventionalReliefValve);
                }
                else
                {
                    selCapacity = new GridDataItem(_vm, _vm.SelCapacity, "SelCapacity", FormResource.lbl_SelCapacity, "MassFlow", DefaultUnits.Instance.MassFlowDisplayUnit, _vm.UOMSelCapacity, ReliefDeviceType.ConventionalReliefValve);
                }
                selCapacity.IsReadOnly = true;
                selCapacity.ToolTip = FormResource.tooltip_SelCapacity;
                var percOriUsed = new GridDataItem(_vm, _vm.PercOrificeUsed, "PercOrificeUsed", FormResource.lbl_CapUsed, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                percOriUsed.IsReadOnly = true;
                percOriUsed.ToolTip = FormResource.tooltip_PercOrificeUsed;
                var dischargeCoeff = new GridDataItem(_vm, _vm.Coeff_Kd, "Coeff_Kd", FormResource.lbl_Coeff_Kd, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                if (_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.RuptureDisk)
                {
                    dischargeCoeff.IsReadOnly = true;
                }
                else
                {
                    dischargeCoeff.IsReadOnly = false;
                }
                // Kd is constrained to the range 1e-8 to 1 through MinValue and MaxValue.
                dischargeCoeff.MinValue = 0.00000001d;
                //Infragistics doesn't prevent violating MinValue etc, and it'll be in effect at save time.
                dischargeCoeff.MaxValue = 1;
                //Infragistics doesn't appropriately turn the editing field to red border, we need a workaround for that.
                dischargeCoeff.ToolTip = FormResource.tooltip_Coeff_Kd;

                var dataItems = new List<GridDataItem>();
                dataItems.Add(calcRDD);
                dataItems.Add(selRDD);
                dataItems.Add(calcRDOrificeArea);
                dataItems.Add(selRD);
                dataItems.Add(capFact);              
                dataItems.Add(selCapacity);               
                dataItems.Add(percOriUsed);
                dataItems.Add(dischargeCoeff);
                //No MaxRD For non-RD
                if (kr == OrificeSizingMethod.RuptureDisk)
                {
                    var RDLOverD = new GridDataItem(_vm, _vm.RDLOverD, "RDLOverD", FormResource.lbl_RDLOverD, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                    RDLOverD.ToolTip = FormResource.tooltip_RDLOverD;
                    dataItems.Add(RDLOverD);
                }
                ValveResult_Grid_RD.DataSource = null;
                ValveResult_Grid_RD.DataSource = dataItems;
                ValveResult_Grid_RD.DataContext = dataItems;

                // After the rows are rebuilt, the rupture-disk button's enabled state is
                // recomputed from its multibinding.
                MultiBindingExpression be = BindingOperations.GetMultiBindingExpression(btnSelectRDSize, Button.IsEnabledProperty);
                if (!Information.IsNothing(be))
                {
                    be.UpdateTarget();
                }
            }
            else
            {
                //Item array has elements that appears in Relief Device configuration grid, by row
                var calcLift = new GridDataItem(_vm, _vm.LiftRestriction, "LiftRestriction", FormResource.FractionofFullLift, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                calcLift.IsReadOnly = true;
                var calcRDOrificeArea = new GridDataItem(_vm, _vm.CalcOrifice, "CalcOrifice", FormResource.lbl_CalOrifice, "SmallArea", DefaultUnits.Instance.AreaDisplayUnit, _vm.UOMCalcOrifice, ReliefDeviceType.ConventionalReliefValve);
                calcRDOrificeArea.IsReadOnly = true;
                calcRDOrificeArea.ToolTip = FormResource.tooltip_Calcorifice;

                var valName = new GridDataItem(_vm, _vm.ValveName, "ValveName", FormResource.lbl_SelOrifice, "SmallArea", DefaultUnits.Instance.AreaDisplayUnit, _vm.UOMSelectOrifice, ReliefDeviceType.ConventionalReliefValve);
                valName.ToolTip = FormResource.tooltip_SelectedOrifice;
                var selCapacity = new GridDataItem(_vm, _vm.SelCapacity, "SelCapacity", FormResource.lbl_RatedCap, "MassFlow", DefaultUnits.Instance.MassFlowDisplayUnit, _vm.UOMSelCapacity, ReliefDeviceType.ConventionalReliefValve);
                selCapacity.IsReadOnly = true;
                selCapacity.ToolTip = FormResource.tooltip_RatedCapacity;
                var percOriUsed = new GridDataItem(_vm, _vm.PercOrificeUsed, "PercOrificeUsed", FormResource.lbl_CapUsed, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                percOriUsed.IsReadOnly = true;
                percOriUsed.ToolTip = FormResource.tooltip_CapacityUsed;

                string selOriDesignationInString;
                // If either size is NaN, the designation is left blank. Otherwise sizes 1.5 and
                // 2.5 with designation "D" produce "1.5 D 2.5", using the current culture's number
                // format.
                if (double.IsNaN(_vm.ValveInSize) || double.IsNaN(_vm.ValveOutSize))
                {
                    selOriDesignationInString = "";
                }
                else
                {
                    selOriDesignationInString = _vm.ValveInSize.ToString() + " " + _vm.ValveDesignation + " " + _vm.ValveOutSize.ToString();
                }
                // The designation and flange rows pass an empty property name.
                var selOriDesignation = new GridDataItem(_vm, selOriDesignationInString, "", FormResource.lbl_OriDesignation, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                selOriDesignation.IsReadOnly = true;
                selOriDesignation.ToolTip = FormResource.tooltip_OrificeDesignation;

                string flangesInString;
                if (double.IsNaN(_vm.ValveInRating) || double.IsNaN(_vm.ValveOutRating))
                {
                    flangesInString = "";
                }
                else
                {
                    // For example, ratings 150 and 300 produce "150 x 300". If either rating is
                    // NaN, the row is blank.
                    flangesInString = _vm.ValveInRating.ToString() + " x " + _vm.ValveOutRating.ToString();
                }
                var rv = new GridDataItem(_vm, flangesInString, "", FormResource.lbl_Flanges, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                rv.IsReadOnly = true;
                rv.ToolTip = FormResource.tooltip_InOut;
                var noise = new GridDataItem(_vm, _vm.Noise, "Noise", FormResource.lbl_NoiseLevel, "NoiseLevel", DefaultUnits.Instance.NoiseLevelDisplayUnit, _vm.UOMNoiseLevel, ReliefDeviceType.ConventionalReliefValve);
                noise.IsReadOnly = true;
                noise.ToolTip = FormResource.tooltip_NoiseLevel;
                var nsLR = new GridDataItem(_vm, _vm.NoiseDistance, "NoiseDistance", FormResource.lbl_NoiseHeight, "Length", DefaultUnits.Instance.LengthDisplayUnit, _vm.UOMNoiseDistance, ReliefDeviceType.ConventionalReliefValve);
                // The noise distance row is the only valve-layout row with a unit list. That makes
                // it the row that opens the unit popup in ValveResult_Grid_EditModeStarting.
                nsLR.IsReadOnly = false;
                nsLR.HasUnit = true;
                nsLR.UnitSource = GenaricSettings.LengthUnits;
                nsLR.ToolTip = FormResource.tooltip_NoiseHeight;
                var ff = new GridDataItem(_vm, _vm.Coeff_C, "Coeff_C", FormResource.lbl_ValCoeffC, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                ff.IsReadOnly = true;
                ff.ToolTip = FormResource.tooltip_ValveCoefficientC;
                var dischargeCoeff = new GridDataItem(_vm, _vm.Coeff_Kd, "Coeff_Kd", FormResource.lbl_DisCoeff, "", "", "", ReliefDeviceType.ConventionalReliefValve);
                dischargeCoeff.ToolTip = FormResource.tooltip_ScenarioDischargeCoeff;
                // Make available to override with a valid value only. Infragistics doesn't prevents from violating min/max.
                dischargeCoeff.MinValue = 0.00000001d;
                dischargeCoeff.MaxValue = 1;

                var dataItems = new List<GridDataItem>();
                dataItems.Add(calcRDOrificeArea);
                dataItems.Add(valName);
                dataItems.Add(calcLift);
                dataItems.Add(selCapacity);
                dataItems.Add(percOriUsed);
                dataItems.Add(selOriDesignation);
                dataItems.Add(rv);
                // With no selection the default Vapor_API applies, so no noise rows are added and
                // Kd stays at index 7.
                var showSavtOptions = _SelectedValue.GetValueOrDefault(OrificeSizingMethod.Vapor_API);
                //Need to attend when adding more methods, by binding with
                //Orifice calculation method value instead of combobox value
                if (showSavtOptions == OrificeSizingMethod.Mixed_API || showSavtOptions == OrificeSizingMethod.Liquid_WetArea)
                {
                    dataItems.Add(noise);
                    dataItems.Add(nsLR);
                }
                dataItems.Add(dischargeCoeff);
                ValveResult_Grid.DataSource = null;
                ValveResult_Grid.DataSource = dataItems;
                ValveResult_Grid.DataContext = dataItems;

                // After the rows are rebuilt, the orifice button's enabled state is recomputed
                // from its single binding.
                BindingExpression be = BindingOperations.GetBindingExpression(btnSelectOriSize, Button.IsEnabledProperty);
                if (!Information.IsNothing(be))
                {
                    be.UpdateTarget();
                }
            }
        }

        /// <summary>
        /// The rows are operating phase, maximum allowable back pressure (valve layout only), total
        /// back pressure, relieving pressure and relieving temperature.
        /// </summary>
        private void LoadPressureResultGrid()
        {
            GridDataItem rmbp = new GridDataItem(_vm, _vm.MaxAllowBP, "MaxAllowBP", FormResource.lbl_MaxAllowBP, "GaugePressure", DefaultUnits.Instance.GaugePressDisplayUnit, _vm.UOMMaxAllowBP, ReliefDeviceType.ConventionalReliefValve);
            rmbp.ToolTip = FormResource.tooltip_MaximumAllowableBP;
            GridDataItem tbp = new GridDataItem(_vm, _vm.TotBackPress, "TotBackPress", FormResource.lbl_BackPress, "GaugePressure", DefaultUnits.Instance.GaugePressDisplayUnit, "", ReliefDeviceType.ConventionalReliefValve);
            tbp.ToolTip = FormResource.tooltip_TotalBP;
            GridDataItem rresPress = new GridDataItem(_vm, _vm.RelPress, "RelPress", FormResource.lbl_RelievingPre, "GaugePressure", DefaultUnits.Instance.GaugePressDisplayUnit, "", ReliefDeviceType.ConventionalReliefValve);
            rresPress.ToolTip = FormResource.tooltip_RelievingPressureG;
            GridDataItem rresTemp = new GridDataItem(_vm, _vm.RelTemp, "RelTemp", FormResource.lbl_RelievingTemperature, "Temperature", DefaultUnits.Instance.TempDisplayUnit, "", ReliefDeviceType.ConventionalReliefValve);
            rresTemp.ToolTip = FormResource.tooltip_RelievingTemperatureG;
            GridDataItem operPhase = new GridDataItem(_vm, _vm.UiOperatingPhase, "UiOperatingPhase", FormResource.lbl_OperPhase, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            // The phase is text, so it is left-aligned while the numeric rows keep their style's
            // right alignment.
            operPhase.ContentAlignment = System.Windows.HorizontalAlignment.Left;

            var ds = new List<GridDataItem>();
            //Need to attend when adding more methods, by binding with
            //Orifice calculation method value instead of combobox value
            ds.Add(operPhase);
            if (!IsRuptureDisk())
            {
                ds.Add(rmbp);
            }

            ds.Add(tbp);
            ds.Add(rresPress);
            ds.Add(rresTemp);

            PressureResult_Grid.DataSource = null;
            PressureResult_Grid.DataSource = ds;
        }

        /// <summary>
        /// All candidate rows are built first, then the combo's method picks the subset. For
        /// example, Liquid_WetArea in a fire case with a vapor-pressure-curve source yields ten
        /// rows, from type of flow through Kn. Unlisted methods, including RuptureDisk, and a null
        /// selection leave the grid empty.
        /// </summary>
        private void LoadRelievingConditionGrid()
        {
            bool bVaporFrac = false;
            GridDataItem typeOfFlow = new GridDataItem(_vm, _vm.TypeFlow, "TypeFlow", FormResource.lbl_TypeofFlow, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            typeOfFlow.ContentAlignment = System.Windows.HorizontalAlignment.Left;
            typeOfFlow.ToolTip = FormResource.tooltip_TypeofFlow;
            GridDataItem molWeight = new GridDataItem(_vm, _vm.RelMolWeight, "RelMolWeight", FormResource.lbl_MW, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            GridDataItem rresGasFraction = null;
            // The vapor fraction row exists only when the relief temperature comes from the vapor
            // pressure curve.
            if (_vm.RelTempSource == ReliefTemperatureSource.VaporPressureCurve)
            {
                bVaporFrac = true;
                // Might as well initialize it now
                rresGasFraction = new GridDataItem(_vm, _vm.VaporFraction, "VaporFraction", FormResource.lbl_MoleVF, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            }
            GridDataItem rresX = new GridDataItem(_vm, _vm.get_xo(true), "xo", FormResource.lbl_VapFraction, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            GridDataItem rresCompress = new GridDataItem(_vm, _vm.RelCompress, "RelCompress", FormResource.lbl_ComFactorZ, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            GridDataItem rresSpecGr = new GridDataItem(_vm, _vm.SpecGravity, "SpecGravity", FormResource.lbl_SpeGravity, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            GridDataItem rresViscosity = new GridDataItem(_vm, _vm.RelViscosity, "RelViscosity", FormResource.lbl_FluidVis, "Viscosity", DefaultUnits.Instance.ViscosityDisplayUnit, _vm.UOMRelViscosity, ReliefDeviceType.ConventionalReliefValve);
            GridDataItem rresLatHeat = null;
            bool bLatHeat = false;
            // The latent heat row exists only for an inside-vessel fire, and only the API and
            // KD-GM-simple method groups add it.
            if (_vm.EmergencyType.GetValueOrDefault() == EmergScenarioType.FireInsideVessel)
            {
                bLatHeat = true;
                rresLatHeat = new GridDataItem(_vm, _vm.h_vlo, "h_vlo", FormResource.lbl_LatHeat, "MassEnthalpy", DefaultUnits.Instance.MassEnthalpyDisplayUnit, _vm.UOM_h_vlo, ReliefDeviceType.ConventionalReliefValve);
            }
            GridDataItem fluidCrtiPressure = new GridDataItem(_vm, _vm.CriticalPressure, "CriticalPressure", FormResource.lbl_OrificeCriticalPressure, "AbsolutePressure", DefaultUnits.Instance.AbsPressDisplayUnit, _vm.UOMCriticalPressure, ReliefDeviceType.ConventionalReliefValve);
            fluidCrtiPressure.ToolTip = FormResource.tooltip_FluidCriticalPressure;
            // The label for the specific heat ratio row comes from the view model's
            // KValueDescription rather than from a fixed resource.
            GridDataItem specificHeatRatio = new GridDataItem(_vm, _vm.SpecHeatRatio, "SpecHeatRatio", _vm.KValueDescription, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            specificHeatRatio.ToolTip = FormResource.tooltip_SpecificHeatRatiok;
            GridDataItem visCorr = new GridDataItem(_vm, _vm.Coeff_Kv, "Coeff_Kv", FormResource.lbl_VisCorr, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            visCorr.ToolTip = FormResource.tooltip_ViscosityCorrectionKv;
            GridDataItem ksh = new GridDataItem(_vm, _vm.Coeff_Kn, "Coeff_Kn", FormResource.lbl_ValCoeffKn, "", "", "", ReliefDeviceType.ConventionalReliefValve);
            ksh.ToolTip = FormResource.tooltip_ScenarioKn;

            var ds = new List<GridDataItem>();
            switch (_SelectedValue)
            {
                case OrificeSizingMethod.Mixed_API:
                case OrificeSizingMethod.Liquid_WetArea:
                    ds.Add(typeOfFlow);
                    ds.Add(molWeight);
                    if (bVaporFrac)
                    {
                        ds.Add(rresGasFraction);
                    }

                    ds.Add(rresX);
                    ds.Add(rresCompress);
                    ds.Add(rresViscosity);
                    if (bLatHeat)
                    {
                        ds.Add(rresLatHeat);
                    }

                    ds.Add(specificHeatRatio);
                    ds.Add(fluidCrtiPressure);
                    // Kn is added only for Liquid_WetArea, even though that case shares its row
                    // list with Mixed_API.
                    if (_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.Liquid_WetArea)
                    {
                        ds.Add(ksh);
                    }
                    break;
                case OrificeSizingMethod.Vapor_API:
                case OrificeSizingMethod.Mixed_KDGMSimple:
                    ds.Add(molWeight);
                    if (bVaporFrac)
                    {
                        ds.Add(rresGasFraction);
                    }

                    ds.Add(rresX);
                    ds.Add(rresSpecGr);
                    ds.Add(rresViscosity);
                    ds.Add(visCorr);
                    if (bLatHeat)
                    {
                        ds.Add(rresLatHeat);
                    }
                    break;
                case OrificeSizingMethod.Mixed_KDGM:
                case OrificeSizingMethod.MixedPhaseKDGMDetail:
                    ds.Add(typeOfFlow);
                    ds.Add(molWeight);
                    if (bVaporFrac)
                    {
                        ds.Add(rresGasFraction);
                    }

                    ds.Add(rresX);
                    ds.Add(rresViscosity);
                    ds.Add(specificHeatRatio);
                    ds.Add(fluidCrtiPressure);
                    break;
                case OrificeSizingMethod.Mixed_TypeC:
                    ds.Add(typeOfFlow);
                    ds.Add(molWeight);
                    if (bVaporFrac)
                    {
                        ds.Add(rresGasFraction);
                    }

                    ds.Add(rresX);
                    ds.Add(rresSpecGr);
                    ds.Add(rresViscosity);
                    ds.Add(fluidCrtiPressure);
                    break;
                case OrificeSizingMethod.MultiphaseDirectIntegration:
                    ds.Add(typeOfFlow);
                    ds.Add(molWeight);
                    if (bVaporFrac)
                    {
                        ds.Add(rresGasFraction);
                    }

                    ds.Add(rresX);
                    ds.Add(fluidCrtiPressure);
                    break;
            }
            RelievingConditions_Grid.DataSource = null;
            RelievingConditions_Grid.DataSource = ds;
        }

        /// <summary>
        /// Sets the editor of value column Cells[1] from the record index, following the valve
        /// layout built in LoadValveResultsGridData. Index 1 becomes the orifice combo. The Kd row
        /// becomes an editable double, at index 9 when the noise rows are present and at 7
        /// otherwise. Every other row gets the read-only style.
        /// </summary>
        private void ValveResult_Grid_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var foo = _SelectedValue.GetValueOrDefault(OrificeSizingMethod.Vapor_API);
            if (foo == OrificeSizingMethod.Mixed_API || foo == OrificeSizingMethod.Liquid_WetArea)
            {
                if (e.Record.Index == 1)
                {
                    //Hack: make it can be changed by 
                    //treating this record like a template
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamComboEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = _comboBoxSelOriStyle;
                }
                else if (e.Record.Index == 8 || e.Record.Index == 9)
                {
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamTextEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = (Style)Resources["editCellStyle"];
                    ((DataRecord)e.Record).Cells[1].EditAsType = typeof(double);
                }
                else
                {
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamTextEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = _commonEditorStyle;
                }
            }
            else
            {
                if (e.Record.Index == 1)
                {
                    //Hack: make it can be changed by 
                    //treating this record like a template
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamComboEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = _comboBoxSelOriStyle;
                }
                else if (e.Record.Index == 7)
                {
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamTextEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = (Style)Resources["editCellStyle"];
                    ((DataRecord)e.Record).Cells[1].EditAsType = typeof(double);
                }
                else
                {
                    ((DataRecord)e.Record).Cells[1].EditorType = typeof(XamTextEditor);
                    ((DataRecord)e.Record).Cells[1].EditorStyle = _commonEditorStyle;
                }
            }
        }
        /// <summary>
        /// A public entry point that rebuilds all three editor styles, including the orifice list
        /// from the view model.
        /// </summary>
        public void OnLineSizingSettingsChanged()
        {
            this.InitializeCellStyle();
        }         
        /// <summary>
        /// Needs _vm, which it calls for the orifice sizes, so it runs only after Loaded has
        /// created the view model. It assigns new style objects to all three style fields.
        /// </summary>
        private void InitializeCellStyle()
        {
            Style editStyle;
            _commonEditorStyle = new Style();
            editStyle = _commonEditorStyle;
            editStyle.TargetType = typeof(XamTextEditor);

            // Display cells are read-only, use the XamTextBox converters for text and are
            // right-aligned.
            Setter setIsReadOnly = new Setter();
            setIsReadOnly.Property = ValueEditor.IsReadOnlyProperty;
            setIsReadOnly.Value = true;

            Setter setConverter1 = new Setter();
            setConverter1.Property = TextEditorBase.ValueToDisplayTextConverterProperty;
            setConverter1.Value = new XamTextBoxValueToDisplayConverter();

            Setter setConverter2 = new Setter();
            setConverter2.Property = ValueEditor.ValueToTextConverterProperty;
            setConverter2.Value = new XamTextBoxValueToTextConverter();

            Setter setAlignment = new Setter();
            setAlignment.Property = HorizontalContentAlignmentProperty;
            setAlignment.Value = HorizontalAlignment.Right;

            editStyle.Setters.Add(setIsReadOnly);
            editStyle.Setters.Add(setConverter1);
            editStyle.Setters.Add(setConverter2);
            editStyle.Setters.Add(setAlignment);

            _comboBoxSelOriStyle = new Style();
            editStyle = _comboBoxSelOriStyle;
            editStyle.TargetType = typeof(XamComboEditor);
            // Based on the "SelOriComStyle" resource, so any look defined there carries over to
            // the orifice combo.
            editStyle.BasedOn = (Style)Resources["SelOriComStyle"];

            Setter setterItemsProviderStyle1 = new Setter();
            setterItemsProviderStyle1.Property = XamComboEditor.ItemsProviderProperty;
            ComboBoxItemsProvider comboBoxItemsProvidersel = new ComboBoxItemsProvider();

            List<ComboBoxDataItem> myListsel = new List<ComboBoxDataItem>();

            // Each entry stores the orifice code as its value and shows the size converted from
            // the view model's orifice unit to the default SmallArea display unit, followed by the
            // code in brackets. For example, code D shows as "<formatted size> (D)". The first
            // entry is the empty choice.
            var orificesizesandcodes = _vm.GetOrificeSizesWithCode();
            myListsel.Add(new ComboBoxDataItem(string.Empty, FormResource.str_Empty));

            foreach (var valuecodepair in orificesizesandcodes)
            {
                var normalisedprintedvalueindefaultunits = UnitConversion.ConvertToDefaultDisplayValue(this._vm.UOMSelectOrifice, UnitConversion.GetDefaultUnit("SmallArea"), valuecodepair.Item1, "SmallArea"); 
                var entrystring = String.Format("{0} ({1})", Format.FormatOrificeValue(normalisedprintedvalueindefaultunits), valuecodepair.Item2);
                myListsel.Add(new ComboBoxDataItem(valuecodepair.Item2, entrystring));
            }
            
            comboBoxItemsProvidersel.ItemsSource = myListsel;
            Resources["seloriList"] = comboBoxItemsProvidersel;
            // Because the setter holds a DynamicResourceExtension rather than the provider itself,
            // later replacements of "seloriList" reach editors that already use this style.
            DynamicResourceExtension orificeComboBoxItemsProviderSelori = new DynamicResourceExtension("seloriList");

            setterItemsProviderStyle1.Value = orificeComboBoxItemsProviderSelori;
            _comboBoxSelOriStyle.Setters.Add(setterItemsProviderStyle1);

            Setter setAlignmenteditStyle = new Setter();
            setAlignmenteditStyle.Property = HorizontalContentAlignmentProperty;
            setAlignmenteditStyle.Value = HorizontalAlignment.Right;

            _comboBoxSelOriStyle.Setters.Add(setterItemsProviderStyle1);
            _comboBoxSelOriStyle.Setters.Add(setAlignmenteditStyle);

            CreateStyleForSelectedRDDiameter();
        }

        /// <summary>
        /// Rebuilds only the "seloriList" resource, the same way InitializeCellStyle does, so the
        /// two constructions must stay alike. Combo editors referencing the dynamic resource update
        /// without new styles.
        /// </summary>
        private void UpdateSelOriStyle()
        {
            ComboBoxItemsProvider comboBoxItemsProvider = new ComboBoxItemsProvider();
            List<ComboBoxDataItem> myList = new List<ComboBoxDataItem>();

            var orificesizesandcodes = _vm.GetOrificeSizesWithCode();
            myList.Add(new ComboBoxDataItem(string.Empty, FormResource.str_Empty));
            foreach (var valuecodepair in orificesizesandcodes)
            {
                var normalisedprintedvalueindefaultunits = UnitConversion.ConvertToDefaultDisplayValue(this._vm.UOMSelectOrifice, UnitConversion.GetDefaultUnit("SmallArea"), valuecodepair.Item1, "SmallArea");
                var entrystring = String.Format("{0} ({1})", Format.FormatOrificeValue(normalisedprintedvalueindefaultunits), valuecodepair.Item2);
                myList.Add(new ComboBoxDataItem(valuecodepair.Item2, entrystring));
            }
            comboBoxItemsProvider.ItemsSource = myList;
            Resources["seloriList"] = comboBoxItemsProvider;
        }

        /// <summary>
        /// The list holds nominal diameters in inches, starting with a NaN entry. Each entry's
        /// value stays in inches while its text is converted to the default SmallLength2 display
        /// unit, so a selection stores inches whatever the display unit. The same list appears in
        /// CreateStyleForSelectedRDDiameter.
        /// </summary>
        private void UpdateSelOriStyle_RD()
        {
            ComboBoxItemsProvider comboBoxItemsProvider_RD = new ComboBoxItemsProvider();
            List<ComboBoxDataItem> myList_RD = new List<ComboBoxDataItem>();

            var RDDiameters_in = new List<double>() { double.NaN, 0.5, 0.75, 1, 1.5, 2, 2.5, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48};
            foreach (double myDouble in RDDiameters_in)
            {
                double entrydoublevalueindefaultunits = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitConversion.GetDefaultUnit("SmallLength2"), myDouble, "SmallLength2");
                myList_RD.Add(new ComboBoxDataItem(myDouble, Format.FormatOrificeValue(entrydoublevalueindefaultunits)));
            }
            comboBoxItemsProvider_RD.ItemsSource = myList_RD;
            Resources["seloriList_RD"] = comboBoxItemsProvider_RD;
        }
        /// <summary>
        /// The dialog is owned by the hosting window when one is found, so it stays on top of that
        /// window. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void RelievingPressBt_Click(object sender, RoutedEventArgs e)
        {
            var relpress = new RelievingPressDialog(this.uContainer, _vm, IsRuptureDisk());
            var win = Window.GetWindow(this);
            if (!(win == null))
            {
                relpress.Owner = win;
            }
            relpress.ShowDialog();
        }

        private void TotalBackPressBt_Click(object sender, RoutedEventArgs e)
        {
            var wnd = new TotalBackPressDialog(this.uContainer, _vm, null, IsRuptureDisk());
            Window win = Window.GetWindow(this);
            if (!(win == null))
            {
                wnd.Owner = win;
            }
            wnd.ShowDialog();
        }

        /// <summary>
        /// Ends edit mode and accepts the change as soon as a combo entry is picked, so the value
        /// is committed without the user leaving the cell.
        /// </summary>
        private void SelOriSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ((XamComboEditor)sender).EndEditMode(true, false);
        }
        private void radioRelFlowCalc_Checked(object sender, RoutedEventArgs e)
        {
            // Refreshes the visible sub-form only when the radio button is actually checked.
            if (this.radioRelFlowCalc.IsChecked.GetValueOrDefault())
            {
                this.UpdateSubScenarioForms();
            }
        }
        ///<summary>
        ///This event handler to the EditModeValidationError event. 
        ///It show a message box to indicate there is a value error.
        ///</summary>
        public void Cell_EditModeValidationError(System.Object sender, Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs e)
        {
            // Shows a modal error box with the resource's invalid-value message.
            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
        }
        private void ValveResult_Grid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            //show extremum popup when cell edit starting
            GridDataItem dataItem = (GridDataItem)(e.Cell.Record.DataItem);
            // The popup appears only for editable cells whose row has a unit. It is placed to the
            // right of the editor and made to stay open while editing. A new popup replaces the
            // previous reference on each edit.
            if (!e.Editor.IsReadOnly && dataItem.HasUnit)
            {
                //dynamically create a popup and show at cell editor
                unitPop = new CellUnitPopup();

                ValueEditor edit = e.Editor;
                unitPop.DefaultUnit = dataItem.DefaultUnit;
                unitPop.UnitSource = dataItem.UnitSource;
                unitPop.Cell = e.Cell;
                unitPop.Editor = edit;
                unitPop.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;
                unitPop.PlacementTarget = edit;
                unitPop.IsOpen = true;
                unitPop.StaysOpen = true;
                unitPop.DisplayCombo = false;
                unitPop.UnitType = dataItem.UnitType;
            }
        }
        /// <summary>
        /// The popup stays open if the mouse is over it or its unit combo is displayed, since the
        /// user is then changing units. StaysOpen is cleared in every case so that a later outside
        /// click can close it.
        /// </summary>
        private void ValveResult_Grid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            if (!Information.IsNothing(unitPop))
            {
                if ((!unitPop.IsMouseOver) && (!unitPop.DisplayCombo))
                {
                    unitPop.IsOpen = false;
                }

                unitPop.StaysOpen = false;
            }
        }

        /// <summary>
        /// Changing the grid selection closes any unit popup.
        /// </summary>
        private void ValveResult_Grid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (!Information.IsNothing(unitPop))
            {
                unitPop.IsOpen = false;
            }
        }

        /// <summary>
        /// Closes the popup when the grid unloads.
        /// </summary>
        private void ValveResult_Grid_Unloaded(object sender, RoutedEventArgs e)
        {
            if (!Information.IsNothing(unitPop))
            {
                unitPop.IsOpen = false;
                unitPop.StaysOpen = false;
            }
        }

        /// <summary>
        /// While any unit popup is open, whether this control's or a fire, valve failure or tube
        /// rupture form's, the wheel event is swallowed. Otherwise a copy of the event is raised on
        /// scrollViewer1, so wheeling over an inner grid scrolls the outer viewer.
        /// </summary>
        private void PSVScenarioControl_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!Information.IsNothing(unitPop) && unitPop.IsOpen)
            {
                e.Handled = true;
            }
            else if (!Information.IsNothing(sceFire.TUnitPop) && sceFire.TUnitPop.IsOpen)
            {
                e.Handled = true;
            }
            else if (!Information.IsNothing(sceValFailure.TUnitPop) && sceValFailure.TUnitPop.IsOpen)
            {
                e.Handled = true;
            }
            else if (!Information.IsNothing(sceTubeRupture.TUnitPop) && sceTubeRupture.TUnitPop.IsOpen)
            {
                e.Handled = true;
            }
            else
            {
                var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArg.RoutedEvent = MouseWheelEvent;
                eventArg.Source = scrollViewer1;
                scrollViewer1.RaiseEvent(eventArg);
            }
        }

        /// <summary>
        /// The base class receives this tab control as its layout tab control.
        /// </summary>
        protected override Infragistics.Windows.Controls.XamTabControl LayoutTabControl
        {
            get
            {
                return tabControl;
            }

        }

        /// <summary>
        /// The help topic depends on the selected tab and, for tabs 0 and 1, on whether the device
        /// is a rupture disk. Tab 2 has its own topic, and any other index gets the general
        /// scenario topic.
        /// </summary>
        public override int HelpId
        {
            get
            {
                switch (tabControl.SelectedIndex)
                {
                    case 0:
                        if (IsRuptureDisk())
                        {
                            // HelpID 9828: PSV.chm::/sizer_RD_Calculated_Tab.htm
                            return 9828;
                        }
                        else
                        {
                            // HelpID 9803: PSV.chm::/sizer_PRV_Calculated_Tab.htm
                            return 9803;
                        }
                    case 1:
                        if (IsRuptureDisk())
                        {
                            // HelpID 9829: PSV.chm::/sizer_RD_Selected_Tab.htm
                            return 9829;
                        }
                        else
                        {
                            // HelpID 9804: PSV.chm::/sizer_PRV_Selected_Tab.htm
                            return 9804;
                        }
                    case 2:
                        return 9852;
                    default:
                        // HelpID 9800: PSV.chm::/sizer_Relief_Scenario.htm
                        return 9800;
                }
            }
        }

        protected override void HelpExecuted(System.Object sender, ExecutedRoutedEventArgs e)
        {
            //' sender is PSVScenarioControl
            var psvHelpEventArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVHelpEventArgs();
            // In HelpExecuted tab 2 has no case of its own and falls to the default topic. The
            // help pane is shown through PSVShowHelpEvent, and the command is marked handled only
            // when the sender is this control type.
            PSVScenarioControlView scenarioControl = (PSVScenarioControlView)sender;

            if (!Information.IsNothing(scenarioControl))
            {
                //' Show help dependent on tab
                switch (scenarioControl.tabControl.SelectedIndex)
                {
                    case 0:
                        if (IsRuptureDisk())
                        {
                            // HelpID 9828: PSV.chm::/sizer_RD_Calculated_Tab.htm
                            psvHelpEventArgs.TopicID = 9828;
                        }
                        else
                        {
                            // HelpID 9803: PSV.chm::/sizer_PRV_Calculated_Tab.htm
                            psvHelpEventArgs.TopicID = 9803;
                        }
                        break;
                    case 1:
                        if (IsRuptureDisk())
                        {
                            // HelpID 9829: PSV.chm::/sizer_RD_Selected_Tab.htm
                            psvHelpEventArgs.TopicID = 9829;
                        }
                        else
                        {
                            // HelpID 9804: PSV.chm::/sizer_PRV_Selected_Tab.htm
                            psvHelpEventArgs.TopicID = 9804;
                        }
                        break;
                    default:
                        // HelpID 9800: PSV.chm::/sizer_Relief_Scenario.htm
                        psvHelpEventArgs.TopicID = 9800;
                        break;
                }

                // Use the aggregated event to show the help pane
                var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
                var showHelpEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVShowHelpEvent>();
                showHelpEvent.Publish(psvHelpEventArgs);

                e.Handled = true;
            }
        }

        //Support space key to open drop-down list of unit POPUP
        private void ValveResult_Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // While a unit popup is open, the space key opens its unit drop-down instead of
            // reaching the grid.
            if (this.unitPop != null && unitPop.IsOpen)
            {
                if (e.Key == Key.Space)
                {
                    unitPop.DisplayCombo = true;
                    unitPop.OpenDropDown = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Publishes a line-sizing settings change, makes this scenario the sizing case of its
        /// parent PRD system, then publishes a sizing-case status change. Without a parent key, the
        /// PRD update is skipped but both events are still published.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Publish sizing case setting changed event
            var settingChangedArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.LineSizingSettingsChangedEventArgs();
            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var settingsChangedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.LineSizingSettingsChangedEvent>();
            settingsChangedEvent.Publish(settingChangedArgs);

            // Inform the PRD system
            PsvKey keyprd = null;
            if (_vm.PSVModel.GetParentKey() != null)
            {
                keyprd = _vm.PSVModel.GetParentKey();
            }

            if (keyprd != null)
            {
                PRDSystemModel prd = (PRDSystemModel)m_PSVCase.GetPRDSystemModel(keyprd);
                if ((prd != null))
                {
                    prd.SetSizingCaseModel(_vm.PSVModel);
                }
            }

            var args = new System.EventArgs();
            var scLockedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseStatusChangedEvent>();
            scLockedEvent.Publish(args);
        }

        /// <summary>
        /// The menu item's DataContext is the clicked DataRecord, and the grid is taken from it.
        /// Every visible cell in every record is then selected.
        /// </summary>
        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            XamDataGrid grid = (XamDataGrid)((DataRecord)(((MenuItem)sender).DataContext)).DataPresenter;

            foreach (DataRecord row in grid.Records)
            {
                foreach (Cell cell in row.Cells)
                {
                    if (cell.Field.VisibilityResolved == Visibility.Visible)
                    {
                        cell.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// With at most one item selected, the cell selection is cleared and the clicked cell is
        /// focused, activated and selected, unless it is being edited. A larger selection is kept
        /// so a context menu can act on it.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            XamDataGrid xamgrid = (XamDataGrid)((CellValuePresenter)sender).DataPresenter;

            if (xamgrid.SelectedItems.Count() <= 1)
            {
                xamgrid.SelectedItems.Cells.Clear();
                if (!((CellValuePresenter)sender).IsInEditMode)
                {
                    ((CellValuePresenter)sender).Focus();
                    ((CellValuePresenter)sender).IsActive = true;
                    ((CellValuePresenter)sender).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// Cancels the update when the cell's editor is read-only or its presenter is disabled. A
        /// cell without a realized presenter is updated normally.
        /// </summary>
        private void ValveResult_Grid_CellUpdating(object sender, CellUpdatingEventArgs e)
        {
            CellValuePresenter cvp = CellValuePresenter.FromCell(e.Cell);
            if (!Information.IsNothing(cvp))
            {
                if (cvp.Editor.IsReadOnly || !cvp.IsEnabled)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Focus returns to grid1 only when the scrollbar belongs to scrollViewer1. The cast chain
        /// expects the original source to be a ScrollBar templated by a ScrollViewer.
        /// </summary>
        private void scrollViewer1_Scroll(object sender, ScrollEventArgs e)
        {
            //also keep focus in grid
            if (Operators.CompareString(((ScrollViewer)((ScrollBar)e.OriginalSource).TemplatedParent).Name, "scrollViewer1", false) == 0)
            {
                this.grid1.Focus();
            }
        }

        /// <summary>
        /// Unchecking publishes only the status change. It does not alter the PRD system's sizing
        /// case.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var ea = uContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            var args = new System.EventArgs();
            var scLockedEvent = ea.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseStatusChangedEvent>();
            scLockedEvent.Publish(args);
        }
        /// <summary>
        /// Validation takes one of two paths. With a popup present and in use, the value is marked
        /// invalid and the popup stays open. Otherwise the number is checked against the row's
        /// ValueConstraint: for example, Kd 0.6 is accepted, while 1.5 shows a message and reverts
        /// to OriginalValue. Non-numeric values are accepted and null is marked invalid. Nothing
        /// here resets unitPop to null, so once a unit cell has been edited, the first path handles
        /// all later edits.
        /// </summary>
        private void ValveResult_Grid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                GridDataItem item = (GridDataItem)(e.Cell.Record.DataItem);
                string propertyName = item.PropertyName;

                double dval;
                if (!Information.IsNothing(unitPop))
                {
                    if (unitPop.IsMouseOver || unitPop.DisplayCombo)
                    {
                        // A NaN parse with non-empty text means the user typed something that is
                        // not a number, so the previous value is restored.
                        if (double.TryParse(Conversions.ToString(e.Editor.Value), out dval) && double.IsNaN(dval) && !string.IsNullOrEmpty(e.Editor.Text))
                        {
                            MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = item.OriginalValue;
                        }
                        unitPop.IsOpen = true;
                        item.IsValueValid = false;
                    }
                    else
                    {
                        unitPop.IsOpen = false;
                        if (!Information.IsNothing(e.Editor.Value))
                        {
                            if (double.TryParse(Conversions.ToString(e.Editor.Value), out dval))
                            {
                                // The non-short-circuit & evaluates both bounds. A value equal to
                                // either bound counts as in range.
                                if ((dval <= Conversions.ToDouble(item.ValueConstraint.MaxInclusive)) & (dval >= Conversions.ToDouble(item.ValueConstraint.MinInclusive)))
                                {
                                    item.IsValueValid = true;
                                }
                                else if (!double.IsNaN(dval))
                                {
                                    unitPop.ValueAccepted = true;
                                    MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    e.Editor.Value = item.OriginalValue;
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(e.Editor.Text))
                                    {
                                        MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    }
                                    e.Editor.Value = item.OriginalValue;
                                }
                            }
                            else
                            {
                                item.IsValueValid = true;
                            }
                        }
                        else
                        {
                            item.IsValueValid = false;
                        }
                    }

                    unitPop.StaysOpen = false;
                }
                else
                {
                    //handle the text box edit commit.
                    //if commit value is invalid then pop up the message "write valid input"
                    if (e.Editor.Value != null)
                    {
                        // The valve name row is excluded from the numeric check so that orifice
                        // codes are accepted as text.
                        if ((string.Compare(propertyName, "ValveName", false) != 0) && double.TryParse(Conversions.ToString(e.Editor.Value), out dval))
                        {
                            if ((dval <= Conversions.ToDouble(item.ValueConstraint.MaxInclusive)) & (dval >= Conversions.ToDouble(item.ValueConstraint.MinInclusive)))
                            {
                                item.IsValueValid = true;
                            }
                            else if (!double.IsNaN(dval))
                            {
                                // msg - out of range
                                MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                e.Editor.Value = item.OriginalValue;
                            }
                            else
                            {
                                //dval.NaN
                                if(Operators.CompareString(e.Editor.Text, FormResource.str_Empty, false) == 0)
                                {
                                    item.IsValueValid = true;
                                }
                                else if (!string.IsNullOrEmpty(e.Editor.Text))
                                {
                                    // invalid value entered, cannot convert to double
                                    MessageBox.Show(FormResource.message_invalidInput, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                }
                                e.Editor.Value = item.OriginalValue;
                            }
                        }
                        else
                        {
                            item.IsValueValid = true;
                        }
                    }
                    else
                    {
                        item.IsValueValid = false;
                    }
                }
            }
        }
        /// <summary>
        /// Exactly one results grid and one selection button are shown, depending on IsRuptureDisk.
        /// The notes box's MaxWidth is bound by ElementName to the ActualWidth of the visible grid.
        /// </summary>
        private void UpdateResultGridVisibility()
        {
            //on initial load, the XamDataGrid needs to be wider because of the unit combo
            Binding AddingBinding = new Binding();
            AddingBinding.Path = new PropertyPath("ActualWidth");
            if (IsRuptureDisk())
            {
                ValveResult_Grid.Visibility = Visibility.Collapsed;
                ValveResult_Grid_RD.Visibility = Visibility.Visible;
                AddingBinding.ElementName = "ValveResult_Grid_RD";
                btnSelectOriSize.Visibility = Visibility.Collapsed;
                btnSelectRDSize.Visibility = Visibility.Visible;
            }
            else
            {
                ValveResult_Grid.Visibility = Visibility.Visible;
                ValveResult_Grid_RD.Visibility = Visibility.Collapsed;
                AddingBinding.ElementName = "ValveResult_Grid";
                btnSelectOriSize.Visibility = Visibility.Visible;
                btnSelectRDSize.Visibility = Visibility.Collapsed;
            }
            xte_desNotes.SetBinding(Control.MaxWidthProperty, AddingBinding);
        }
        /// <summary>
        /// Checks only the scenario's device type. If the case or the scenario model is missing,
        /// the result is false.
        /// </summary>
        private bool IsRuptureDisk()
        {
            bool rtnVal;
            if (!Information.IsNothing(m_PSVCase))
            {
                PSVScenarioModel psvSceModel = (PSVScenarioModel)m_PSVCase.GetPSVScenarioModel(this.ModelKey);
                rtnVal = !Information.IsNothing(psvSceModel) && psvSceModel.PRDType == ReliefDeviceType.ReliefDevice;
            }
            else
            {
                rtnVal = false;
            }
            return rtnVal;
        }
        /// <summary>
        /// Row 7 is the rupture-disk layout's Kd. It uses fixed bounds of 1e-36 to 1 rather than
        /// the row's ValueConstraint, and a non-numeric or null entry there leaves IsValueValid
        /// unchanged. On the other rows NaN counts as valid, so a cell can be cleared. For example,
        /// entering 0 at row 7 shows the message and restores the previous value.
        /// </summary>
        private void ValveResult_Grid_RD_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (!e.Editor.IsReadOnly)
            {
                GridDataItem item = (GridDataItem)(e.Cell.Record.DataItem);

                double dval;
                if (e.Cell.Record.Index == 7)
                {
                    // check if a valid number
                    if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(e.Editor.Value)) && double.TryParse(Conversions.ToString(e.Editor.Value), out dval))
                    {
                        if ((dval <= 1) & (dval >= 1e-36))
                        {
                            item.IsValueValid = true;
                        }
                        else
                        {
                            // msg - out of range
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            e.Editor.Value = item.OriginalValue;
                        }
                    }
                }
                else
                {
                    if (!(e.Editor.Value == null))
                    {
                        //handle the text box edit commit.
                        //if commit value is invalid then pop up the message "write valid input"
                        if (double.TryParse(Conversions.ToString(e.Editor.Value), out dval))
                        {
                            // For example, a value of 2 against a maximum of 1 fails the range
                            // test, while NaN passes through the final condition.
                            if ((dval <= Conversions.ToDouble(item.ValueConstraint.MaxInclusive)) & (dval >= Conversions.ToDouble(item.ValueConstraint.MinInclusive)) || double.IsNaN(dval))
                            {
                                item.IsValueValid = true;
                            }
                            else
                            {
                                // msg - out of range
                                MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                e.Editor.Value = item.OriginalValue;
                            }
                        }
                        else
                        {
                            item.IsValueValid = true;
                        }
                    }
                    else
                    {
                        item.IsValueValid = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the rupture-disk layout from LoadValveResultsGridData. Rows 0 and 2 are
        /// read-only and disabled under the RuptureDisk method, row 1 is the diameter combo, rows
        /// 3, 5 and 6 are read-only, and row 4 is an editable double. Row 7 (Kd) is disabled under
        /// RuptureDisk, and row 8 (L/D) is enabled and editable only under RuptureDisk.
        /// </summary>
        private void ValveResult_Grid_RD_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dr = (DataRecord)e.Record;
            var item = (GridDataItem)(dr.DataItem);

            // Record index is zero based, so row 1 is 0 and row 6 is 5
            if ((e.Record.Index == 0) | (e.Record.Index == 2))
            {
                dr.Cells[1].EditorType = typeof(XamTextEditor);
                dr.Cells[1].EditorStyle = _commonEditorStyle;
                item.IsEnabled = !(_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.RuptureDisk);
            }
            else if (e.Record.Index == 1)
            {
                dr.Cells[1].EditorType = typeof(XamComboEditor);
                dr.Cells[1].EditorStyle = _comboBoxSelectedRDDiameterStyle;
            }
            else if ((e.Record.Index == 3) | (e.Record.Index == 5) | (e.Record.Index == 6))
            {
                dr.Cells[1].EditorType = typeof(XamTextEditor);
                dr.Cells[1].EditorStyle = _commonEditorStyle;
            }
            else if (e.Record.Index == 4)
            {
                dr.Cells[1].EditorType = typeof(XamTextEditor);
                dr.Cells[1].EditorStyle = (Style)Resources["editCellStyle"];
                dr.Cells[1].EditAsType = typeof(double);
            }
            else if (e.Record.Index == 7)
            {
                dr.Cells[1].EditorType = typeof(XamTextEditor);
                dr.Cells[1].EditorStyle = (Style)Resources["editCellStyle"];
                dr.Cells[1].EditAsType = typeof(double);
                item.IsEnabled = !(_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.RuptureDisk);
            }
            else if (e.Record.Index == 8)
            {
                dr.Cells[1].EditorType = typeof(XamTextEditor);
                dr.Cells[1].EditorStyle = (Style)Resources["editCellStyle"];
                dr.Cells[1].EditAsType = typeof(double);
                item.IsEnabled = (_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.RuptureDisk);
                item.IsReadOnly = !(_SelectedValue.GetValueOrDefault() == OrificeSizingMethod.RuptureDisk);
            }
        }
        private void ValveResult_Grid_RD_Unloaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// The combo is made non-editable so only listed diameters can be chosen. Its items come
        /// from the dynamic resource "seloriList_RD", which UpdateSelOriStyle_RD later replaces.
        /// </summary>
        private void CreateStyleForSelectedRDDiameter()
        {
            Style style_RD = new Style();
            style_RD.TargetType = typeof(XamComboEditor);
            style_RD.BasedOn = (Style)Resources["SelOriComStyle"];

            Setter setterItemsProviderStyle = new Setter();
            setterItemsProviderStyle.Property = XamComboEditor.ItemsProviderProperty;
            ComboBoxItemsProvider comboBoxItemsProvider_RD = new ComboBoxItemsProvider();
            List<ComboBoxDataItem> myListsel_RD = new List<ComboBoxDataItem>();
            List<double> RDDiameters_in = new List<double>() { double.NaN, 0.5, 0.75, 1, 1.5, 2, 2.5, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48 };

            foreach (double myDouble in RDDiameters_in)
            {
                double entrydoublevalueindefaultunits = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, UnitConversion.GetDefaultUnit("SmallLength2"), myDouble, "SmallLength2");
                myListsel_RD.Add(new ComboBoxDataItem(myDouble, Format.FormatOrificeValue(entrydoublevalueindefaultunits)));
            }
            comboBoxItemsProvider_RD.ItemsSource = myListsel_RD;
            Resources["seloriList_RD"] = comboBoxItemsProvider_RD;
            DynamicResourceExtension comboBoxItemsProvider_RDDynamic = new DynamicResourceExtension("seloriList_RD");
            setterItemsProviderStyle.Value = comboBoxItemsProvider_RDDynamic;

            style_RD.Setters.Add(setterItemsProviderStyle);

            Setter setAlignmenteditStyle = new Setter();
            setAlignmenteditStyle.Property = HorizontalContentAlignmentProperty;
            setAlignmenteditStyle.Value = HorizontalAlignment.Right;

            Setter setterForEditable = new Setter();
            setterForEditable.Property = XamComboEditor.IsEditableProperty;
            setterForEditable.Value = false;

            style_RD.Setters.Add(setterItemsProviderStyle);
            style_RD.Setters.Add(setAlignmenteditStyle);
            style_RD.Setters.Add(setterForEditable);
            _comboBoxSelectedRDDiameterStyle = style_RD;
        }
        /// <summary>
        /// Paste is disabled when the clipboard has no text, in a non-editable ComboBox, and on any
        /// cell presenter whose record index is 1. A source that is neither a ComboBox nor a
        /// CellValuePresenter makes the cast throw; the catch swallows it and paste stays enabled.
        /// </summary>
        private void PasteCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            if (string.IsNullOrEmpty(Clipboard.GetText()))
            {
                args.CanExecute = false;
            }
            else
            {
                //turn off CanExecute for combobox editor
                var oSender = args.OriginalSource;

                try
                {
                    //Case 1: combo box
                    if (oSender is ComboBox)
                    {
                        ComboBox cmb = (ComboBox)oSender;
                        if (cmb != null)
                        {
                            if (!cmb.IsEditable)
                            {
                                args.CanExecute = false;
                                args.Handled = true;
                            }
                            // An editable combo returns with CanExecute untouched.
                            return;
                        }
                    }

                    //Case 2: Row's Index == 1 of Valve Result datagrid
                    if (((CellValuePresenter)oSender) != null)
                    {
                        DataRecord dr = ((CellValuePresenter)oSender).Record;
                        if (dr != null)
                        {
                            if (dr.Index == 1)
                            {
                                args.CanExecute = false;
                                args.Handled = true;
                            }
                            else
                            {
                                args.CanExecute = true;
                            }
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                //otherwise
                args.CanExecute = true;
            }
        }
        /// <summary>
        /// Rebuilds the fire calculation type list, since the attached-stream choice affects it.
        /// </summary>
        private void AttachedStream_Checked(object sender, RoutedEventArgs e)
        {
            this.sceFire.InitializeFireCalTypeComboBoxDataSource();
        }
        /// <summary>
        /// Asks the scenario model to auto-select an orifice. Nothing happens when the case or the
        /// scenario model is missing.
        /// </summary>
        private void btnSelectSize_Click(object sender, RoutedEventArgs e)
        {
            if (!Information.IsNothing(m_PSVCase))
            {
                PSVScenarioModel psvSceModel = (PSVScenarioModel)m_PSVCase.GetPSVScenarioModel(this.ModelKey);
                psvSceModel?.AutoSelectOrifice();
            }
        }

        /// <summary>
        /// The dialog has no owner window set, unlike the pressure dialogs.
        /// </summary>
        private void MoreDetailsBt_Click(object sender, RoutedEventArgs e)
        {
            var wnd = new MoreDetailsDialog();
            wnd.ShowDialog();
        }
        #endregion
        #region IDisposable Support
        /// <summary>
        /// Events are unregistered first so that the model and the aggregator stop calling into
        /// this control. The view model's own handlers are then cleaned, the grid data sources are
        /// cleared, and the listed child scenario forms are disposed. disposedValue is set on every
        /// call, so a second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    UnRegisterEvents();
                    if (_vm != null)
                    {
                        _vm.CleanEvent();
                    }
                    this.UnloadGridData();

                    if (!Information.IsNothing(sceValFailure))
                    {
                        sceValFailure.Dispose();
                    }

                    if (!Information.IsNothing(sceThermalExpansion))
                    {
                        sceThermalExpansion.Dispose();
                    }

                    if (!Information.IsNothing(sceFanFailure))
                    {
                        sceFanFailure.Dispose();
                    }

                    if (!Information.IsNothing(sceRefluxFailure))
                    {
                        sceRefluxFailure.Dispose();
                    }

                    if (!Information.IsNothing(sceGeneral))
                    {
                        sceGeneral.Dispose();
                    }

                    if (!Information.IsNothing(sceTubeRupture))
                    {
                        sceTubeRupture.Dispose();
                    }
                }
            }

            disposedValue = true;
        }

        /// <summary>
        /// Runs the managed cleanup and tells the garbage collector not to finalize this object.
        /// </summary>
        public void Dispose()
        {
             this.Dispose(true);
             GC.SuppressFinalize(this);
        }
        #endregion
        #region "Keyboard Focus"
        /// <summary>
        /// Intercepts Ctrl+V at the preview stage so the paste never reaches the target. It blocks
        /// non-editable ComboBoxes, cell presenters whose record index is 1, and any ComboBoxItem.
        /// The first two match PasteCanExecute; the ComboBoxItem case exists only here.
        /// </summary>
        private void PSVScenarioControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.V && Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
            {
                //turn off CanExecute for combobox editor

                var oSender = e.OriginalSource;

                //Case 1: combo box
                if (oSender is ComboBox)
                {
                    ComboBox cmb = (ComboBox)oSender;
                    if (cmb != null)
                    {
                        if (!cmb.IsEditable)
                        {
                            e.Handled = true;
                        }
                    }
                }

                //Case 2: Row's Index == 1 of Valve Result datagrid
                if (oSender is CellValuePresenter)
                {
                    if (((CellValuePresenter)oSender) != null)
                    {
                        DataRecord dr = ((CellValuePresenter)oSender).Record;
                        if (dr != null)
                        {
                            if (dr.Index == 1)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }

                //Case 3: Combobox Item
                if (oSender is ComboBoxItem)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
