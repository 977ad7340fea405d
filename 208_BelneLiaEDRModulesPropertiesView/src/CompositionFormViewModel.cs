/*
 * Builds and coordinates the tabbed composition form for one stream, and keeps its six tab view
 * models in step with the property database the user selects. InitTabsInForm sets the order. It
 * reads the current database, creates the shared CUIPropInterface helper, builds the tab view
 * models, and binds their property bags. For Tasc or Acol these are side-specific scalars;
 * otherwise they are elements of per-stream arrays. It then adds the tabs, runs the simulator and
 * database checks, and subscribes to composition refresh events. _App, _nStream and
 * _PropertyHelper are shared by every method, and most branches first ask whether the application
 * is Tasc or Acol. Assigning CurDataBase later re-runs the option reset, property clearing and
 * control enabling through the same helper. FormInfo is a small value type carrying an application
 * name, a view type and a stream number.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.ATVThermoInfo;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Modules.PropertiesViews.Helper;

using System.Windows;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// viewModel for the Composition Form
    /// </summary>
    public class CompositionFormViewModel : FormViewModelBase
    {
        #region public static fields
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>      
        public const string VIEW_COMPOSITION = "CompositionView";
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>
        public const string VIEW_PROPMETHOD = "PropertyMethodsView";
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>
        public const string VIEW_INTERPARAM = "InteractionParametersView";
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>
        public const string VIEW_NRTL = "NRTLView";
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>
        public const string VIEW_UINQUAC = "UniquacView";
        /// <summary>
        /// special string for Composition Form and the id for the tabItem
        /// </summary>
        public const string VIEW_ADVANCEDOPT = "AdvancedOptionsView";

        #endregion

        #region public fields
        /// <summary>
        /// special string for Composition Form 
        /// </summary>
        public const string DB_ASPEN = "AspenDB";
        /// <summary>
        /// special string for Composition Form
        /// </summary>
        public const string DB_JALDEVIK = "JaldevikDB";
        /// <summary>
        /// special string for Composition Form
        /// </summary>
        public const string DB_COMTHERMO = "ComThermoDB";

        #endregion 

        #region private fields

        /// <summary>
        /// Set together with _sStream and _tabName whenever Stream is assigned, e.g. stream 3 gives
        /// "frmAplComp3".
        /// </summary>
        private string _frmName;
        private string _tabName;

        /// <summary>
        /// Becomes true only after LoadAPMethodList finishes, so the method lists are loaded at
        /// most once per form instance.
        /// </summary>
        private bool _APListLoaded;

        //current Database, in order to redfine setter and getter
        /// <summary>
        /// current Database
        /// </summary>
        public int _CurDataBase;
        /// <summary>
        /// Stream number used as the array element, CurrentSet or side selector in nearly every
        /// call to _App.
        /// </summary>
        private int _nStream;
        /// <summary>
        /// Text form of _nStream, used where a variable name or element index is built as a string,
        /// such as the COMThermoInfo object lookup.
        /// </summary>
        private string _sStream;
        /// <summary>
        /// Shared helper that also holds a back-reference to this form, set through the
        /// PropertyHelper setter.
        /// </summary>
        private CUIPropInterface _PropertyHelper;

        #endregion

        #region public properties

        /// <summary>
        /// gets or sets the linked CompositionViewModel
        /// </summary>
        public CompositionViewModel CompositionViewModel { get; set; }
        /// <summary>
        /// gets or sets the linked PropertyMethodsViewModel
        /// </summary>
        public PropertyMethodsViewModel PropertyMethodsViewModel { get; set; }
        /// <summary>
        /// gets or sets the linked InteractionParametersViewModel
        /// </summary>
        public InteractionParametersViewModel InteractionParametersViewModel { get; set; }
        /// <summary>
        /// gets or sets the linked NRTLViewModel
        /// </summary>
        public NRTLViewModel NRTLViewModel { get; set; }
        /// <summary>
        /// gets or sets the linked UniquacViewModel
        /// </summary>
        public UniquacViewModel UniquacViewModel { get; set; }
        /// <summary>
        /// gets or sets the linked AdvancedOptionsViewModel
        /// </summary>
        public AdvancedOptionsViewModel AdvancedOptionsViewModel { get; set; }

        /// <summary>
        /// Tab handles returned by AddTab in InitTabs, one per view, in the order the tabs are
        /// added.
        /// </summary>
        internal Tab TabComposition { get; set; }
        internal Tab TabPropertyMethods { get; set; }
        internal Tab TabInteractionParameters { get; set; }
        internal Tab TabNRTL { get; set; }
        internal Tab TabUniquac { get; set; }
        internal Tab TabAdvancedOptions { get; set; }

        /// <summary>
        /// gets or sets the name of section from the aspen file
        /// </summary>
        public string AspenFileName { get; set; }

        /// <summary>
        /// gets or sets the current Database
        /// </summary>
        public int CurDataBase 
        {
            set 
            {
                // The equality check stops a repeated assignment of the same database from
                // clearing properties and re-running the checks.
                if (_CurDataBase == value) return;

                _CurDataBase = value;

                // Only values below 4 reset the overwrite and temperature-range options and clear
                // the stored property data for this stream; higher values skip straight to the
                // checks.
                if (_CurDataBase < 4)
                {
                    SetPropOptions();
                    ClearProperties();
                }

                // Runs after the new value is stored, because DBChangedCheck and the helper read
                // CurDataBase to decide which controls to enable.
                DBChangedCheck();
                // Needs PropertyMethodsViewModel to exist, which is why InitTabsInForm writes
                // _CurDataBase directly instead of using this setter.
                this.PropertyMethodsViewModel.ValidateThermoComplete();

                Notify("CurDataBase");
            }
            get 
            {
                return _CurDataBase;
            }      
        }

        /// <summary>
        /// Settable description of the form; nothing in this class reads it.
        /// </summary>
        public FormInfo SelfParam { get; set; }

        /// <summary>
        /// gets or sets the stream number for current view
        /// </summary>
        public int Stream 
        { 
            get
            {
                 return _nStream; 
            }
            set
            {
                // Setting Stream also rebuilds _sStream and _frmName, e.g. 2 gives "2" and
                // "frmAplComp2"; _tabName stays fixed.
                _nStream = value;
                _sStream = _nStream.ToString();
                _frmName = "frmAplComp" + _sStream; 
                _tabName = "tabAplComp";
            }
        }

        /// <summary>
        /// gets or sets the Property Helper for the composition form
        /// </summary>
        internal CUIPropInterface PropertyHelper
        {
            get { return _PropertyHelper; }
            // Also links the helper back to this form through CompForm, so the value must not be
            // null.
            set { _PropertyHelper = value; _PropertyHelper.CompForm = this; }
        }
        #endregion

        /// <summary>
        /// Initial work
        /// </summary>
        protected override void InitTabsInForm()
        {
            // Written to the field, not the property, so the setter's clearing and checks do not
            // run before the tab view models exist.
            _CurDataBase = PropertiesViewsHelper.GetCurrentDatabase(_App, _nStream);
            // The helper must exist before InitThermoInfo, CheckDBForSimulators and
            // DBChangedCheck, which all go through _PropertyHelper.
            PropertyHelper = new CUIPropInterface(_App, _nStream);
            // Property bags and tabs below reference these view models, so they must be created
            // first.
            InitTabViewModels();
            InitControlPropBags();
            // Points each database-related array at this stream's set before any of them is read.
            CheckDBVariablesCurrentSet();

            // Passing true loads the thermo container into the helper without pushing it into the
            // property-method view models, which are refreshed later by RefreshPropertyMethods.
            if (_CurDataBase == (int)FormulationType.ComThermo)
                InitThermoInfo(true);

            InitTabs();
            CheckDBForSimulators();//This method must be called before DBChangedCheck or PropertyHelper.CheckVariablesEnabled
            DBChangedCheck();
            // Passes false, so NRTL, UNIQUAC or interaction data is refreshed without forcing a
            // reload during start-up.
            RefreshPropertyMethods(false);

            // The subscription is removed again in UnSubscribeEvent; the handler filters events by
            // stream.
            EventAggregator.GetEvent<RefreshCompositionFormEvent>().Subscribe(RefreshCompositionForm_Execute);
        }

        private void InitTabViewModels()
        {
            // Without an application nothing is created, so every tab view model property stays
            // unset.
            if (_App == null) return;
            CompositionViewModel = new CompositionViewModel(_App, _nStream, this, UnitContainer);
            PropertyMethodsViewModel = new PropertyMethodsViewModel(_App, _nStream, this, UnitContainer);
            InteractionParametersViewModel = new InteractionParametersViewModel(_App, _nStream, this, UnitContainer);
            NRTLViewModel = new NRTLViewModel(_App, _nStream, this, UnitContainer);
            UniquacViewModel = new UniquacViewModel(_App, _nStream, this, UnitContainer);
            AdvancedOptionsViewModel = new AdvancedOptionsViewModel(_App, _nStream, this, UnitContainer);
            
        }

        /// <summary>
        /// Initialize all the control property bag.
        /// </summary>
        private void InitControlPropBags()
        {
            // Tasc and Acol store these values as per-side scalars, so variable names are
            // rewritten; other applications keep array variables and select this stream's element.
            if (_App.Name == SimulationName.Tasc.ToString() || _App.Name == SimulationName.Acol.ToString())
            {
                ChangeVariablesForTascAndAcol();

                // The calculation-type control is shown only for stream 1 in Tasc or Acol, and is
                // always hidden for other applications.
                if (PropertyMethodsViewModel.JaldevikVLECalTypeViewModel != null)
                    PropertyMethodsViewModel.JaldevikVLECalTypeViewModel.Visibility = (_nStream == 1) ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                CompositionViewModel.DBToBeUsedPropBag.WriteProperty("ElementInArray", _nStream);
                CompositionViewModel.CompSpecPropBag.WriteProperty("ElementInArray", _nStream);
                CompositionViewModel.FlowRateRefPropBag.WriteProperty("ElementInArray", _nStream);
                // This bag receives the element as the string _sStream, while the others receive
                // the integer _nStream.
                PropertyMethodsViewModel.JaldevikVLECalMethPropBag.WriteProperty("ElementInArray", _sStream);
                PropertyMethodsViewModel.ThermoAdvancedOptPropBag.WriteProperty("ElementInArray", _nStream);

                if (PropertyMethodsViewModel.JaldevikVLECalTypeViewModel != null)
                    PropertyMethodsViewModel.JaldevikVLECalTypeViewModel.Visibility = Visibility.Collapsed;

                PropertyMethodsViewModel.AspenFlashOptPropBag.WriteProperty("ElementInArray", _nStream);
                PropertyMethodsViewModel.AspenWatSolubilityPropBag.WriteProperty("ElementInArray", _nStream);
                PropertyMethodsViewModel.AspenFreeWatMethPropBag.WriteProperty("ElementInArray", _nStream);
                PropertyMethodsViewModel.AspenPropMethodPropBag.WriteProperty("ElementInArray", _nStream);
            }

        }
        
        /// <summary>
        /// Points the property bags at scalars whose names end with the side returned by
        /// PropertiesViewsHelper.GetSide for this stream.
        /// </summary>
        private void ChangeVariablesForTascAndAcol()
        {
            CompositionViewModel.DBToBeUsedPropBag.WriteProperty("Variable", "DBToBeUsed" + PropertiesViewsHelper.GetSide(_App, _nStream));
            CompositionViewModel.CompSpecPropBag.WriteProperty("Variable", "CompSpc" + PropertiesViewsHelper.GetSide(_App, _nStream));
            CompositionViewModel.FlowRateRefPropBag.WriteProperty("Variable", "FlRaRef" + PropertiesViewsHelper.GetSide(_App, _nStream));

            PropertyMethodsViewModel.ThermoAdvancedOptPropBag.WriteProperty("Variable", "COMThermoAdvanced" + PropertiesViewsHelper.GetSide(_App, _nStream));

            // In Tasc, stream 1 binds both method and type to the "Cond" scalars. Every other
            // stream binds only the method, to "VapCurCalcMeth". In Acol only stream 1 changes the
            // calculation bindings.
            if (_App.Name == SimulationName.Tasc.ToString())
            {
                if (_nStream == 1)
                {
                    PropertyMethodsViewModel.JaldevikVLECalMethPropBag.WriteProperty("Variable", "CondCurCalcMeth");
                    PropertyMethodsViewModel.JaldevikVLECalTypePropBag.WriteProperty("Variable", "CondCurCalcType");
                }
                else
                {
                    PropertyMethodsViewModel.JaldevikVLECalMethPropBag.WriteProperty("Variable", "VapCurCalcMeth");
                }
            }
            else if (_App.Name == SimulationName.Acol.ToString() && _nStream == 1)
            {
                PropertyMethodsViewModel.JaldevikVLECalTypePropBag.WriteProperty("Variable", "CondCurCalcType");
                // The Acol method variable depends on the application type read for stream 2:
                // Condenser or TotalCondenser selects "CondCurCalcMeth", anything else selects
                // "VapCurCalcMeth".
                if ((int)PropertiesViewsHelper.GetApplicationType(_App, 2) == (int)ApplicationType.Condenser ||
                    (int)PropertiesViewsHelper.GetApplicationType(_App, 2) == (int)ApplicationType.TotalCondenser)
                {
                    PropertyMethodsViewModel.JaldevikVLECalMethPropBag.WriteProperty("Variable", "CondCurCalcMeth");
                }
                else
                    PropertyMethodsViewModel.JaldevikVLECalMethPropBag.WriteProperty("Variable", "VapCurCalcMeth");
            }
        }
        
        /// <summary>
        /// for some variables, their current set number is not equal to the _nStream.
        /// EG.
        /// AspenDBSymbol 
        /// _nStream   2      1    0
        /// CurrentSet 1      0    0
        /// </summary>
        private void CheckDBVariablesCurrentSet()
        {
            // Each listed array's CurrentSet is set equal to the stream number, e.g. stream 2
            // gives CurrentSet 2.
            _App.Arrays["AspenDBSymbol"].CurrentSet = (short)_nStream;
            _App.Arrays["AspenDBName"].CurrentSet = (short)_nStream;
            _App.Arrays["AspenDBComposition"].CurrentSet = (short)_nStream;
            _App.Arrays["JaldeVikDBSymbol"].CurrentSet = (short)_nStream;
            _App.Arrays["JaldeVikDBComposition"].CurrentSet = (short)_nStream;
            _App.Arrays["ComponentType"].CurrentSet = (short)_nStream;
            _App.Arrays["ComThermoDBSymbols"].CurrentSet = (short)_nStream;
            _App.Arrays["ComThermoDBComposition"].CurrentSet = (short)_nStream;
            _App.Arrays["ComThermoDBHypID"].CurrentSet = (short)_nStream;
            // AspenPropertyMethod is left alone for Tasc and Acol, which use side-specific
            // "PropMethod" scalars instead (see AspenPropMethodCheckStatus).
            if (_App.Name != SimulationName.Tasc.ToString() && _App.Name != SimulationName.Acol.ToString())
                _App.Arrays["AspenPropertyMethod"].CurrentSet = (short)_nStream;
        }

        /// <summary>
        /// Fetches this stream's thermo container, initialising it if needed, and stores it in the
        /// helper. When isInit is false it also hands the container to the property-method view
        /// models.
        /// </summary>
        private void InitThermoInfo(bool isInit)
        {
            _PropertyHelper.App = _App;
            ATVInfoContainer container;
            // Tasc and Acol name the container object by side; other applications name it by the
            // stream number, e.g. "COMThermoInfo2".
            if (_App.Name == SimulationName.Tasc.ToString() || _App.Name == SimulationName.Acol.ToString())
            {
                container = _App.Objects["COMThermoInfo" + PropertiesViewsHelper.GetSide(_App, _nStream)].Value as ATVInfoContainer;
            }
            else
            {
                container = _App.Objects["COMThermoInfo" + _sStream].Value as ATVInfoContainer;
            }


            if (!container.IsInitialized)
            {
                // If the license checkout fails the method returns before assigning ThermoInfo.
                // The helper keeps its earlier value, and DBChangedCheck retries whenever that
                // value is null.
                if (((IATVService)_App.ATVService).CheckOutAppLicense(_App) == false)
                {
                    return;
                }
                container.Initialize();
            }
            _PropertyHelper.ThermoInfo = container;

            // The property package view model always receives the container. The property model
            // view model receives it only when advanced options are checked.
            if (!isInit)
            {
                PropertyMethodsViewModel.ThermoPropPackViewModel.ThermoInfo = _PropertyHelper.ThermoInfo;
                if (PropertyMethodsViewModel.ThermoPropModelViewModel.AdvOptChecked)
                {
                    PropertyMethodsViewModel.ThermoPropModelViewModel.ThermoInfo = _PropertyHelper.ThermoInfo;
                    // Re-applies the vapor-phase radio selection only when the liquid model list
                    // is visible and the vapor model was already selected.
                    if (PropertyMethodsViewModel.ThermoPropModelViewModel.LiquidModelLvVisible == Visibility.Visible && PropertyMethodsViewModel.ThermoVaporPhaseModelSelected == true)
                        PropertyMethodsViewModel.SetVaporPhaseModelSelectedRadioBtn();
                }
            }
        }

        /// <summary>
        /// Adds the six tabs in a fixed order and keeps each returned Tab for later status changes.
        /// </summary>
        private void InitTabs()
        {

            CompositionView compositionView = new CompositionView();
            // The composition view gets an automation id taken from its tab caption for this
            // application.
            compositionView.SetValue(System.Windows.Automation.AutomationProperties.AutomationIdProperty, CompositionViewModel.GetTabCaption(_App));
            TabComposition = AddTab(compositionView, CompositionViewModel, true, TabItemLayouts.Scrollable);
            TabPropertyMethods = AddTab(new PropertyMethodsView(), PropertyMethodsViewModel, true, TabItemLayouts.AlwaysOnScreen);
            TabInteractionParameters = AddTab(new InteractionParametersView(), InteractionParametersViewModel, true, TabItemLayouts.AlwaysOnScreen);
            TabNRTL = AddTab(new NRTLView(), NRTLViewModel, true, TabItemLayouts.Scrollable);
            TabUniquac = AddTab(new UniquacView(), UniquacViewModel, true, TabItemLayouts.Scrollable);
            TabAdvancedOptions = AddTab(new AdvancedOptionsView(), AdvancedOptionsViewModel, true, TabItemLayouts.Scrollable);

            // Here the application name comes from ApplicationNames.CurrentAppName rather than
            // _App.Name.
            if (ApplicationNames.CurrentAppName == SimulationName.Acol.ToString())
            {
                CheckCompForAcol();
            }
        }
        
        /// <summary>
        /// Enables the "frmAcoCompOT" form only when the ApplTypeOT scalar parses to the Split
        /// application type.
        /// </summary>
        private void CheckCompForAcol()
        {
            // Stays 0 when the scalar is missing, and short.TryParse also leaves 0 when the text
            // does not parse, so the form is then disabled.
            short apptypeOT = 0;
            if (_App.Scalars["ApplTypeOT"] != null)
            {
                short.TryParse(_App.Scalars["ApplTypeOT"].szValue, out apptypeOT);
            }

            bool isAcoCompOTEnabled = (apptypeOT == (int)ApplicationType.Split);
            FormViewModelBase.UpdateFormEnabledStatus(_App, EventAggregator, "frmAcoCompOT", isAcoCompOTEnabled);

        }

        /// <summary>
        /// Check Simulators[Hysys and UniSim]
        /// If some simulator is running, DB and special Name will be disable.
        /// </summary>
        private void CheckDBForSimulators()
        {
            // With no service there is no startup mode to test, so the database choice stays as it
            // is.
            if (_App.ATVService == null)
            {
                return;
            }
            // Only the two listed startup modes disable the database selector: a side scalar for
            // Acol or Tasc, otherwise this stream's element of the DBToBeUsed array.
            if ((short)(_App.ATVService as IATVService).StartUpMode == (short)StartupMode.Hyprotech
                || (short)(_App.ATVService as IATVService).StartUpMode == (short)StartupMode.Unisim)
            {
                //Disable major and minor stream only, remains enabled in side streams.
                if (_App.Name == SimulationName.Acol.ToString() || _App.Name == SimulationName.Tasc.ToString())
                {
                    _App.Scalars["DBToBeUsed" + PropertiesViewsHelper.GetSide(_App, Stream)].Enabled = false;
                }
                else
                    _App.Arrays["DBToBeUsed"].set_EnabledElement((short)Stream, false);
            }
        }

        #region Event Handler
        /// <summary>
        /// Called by the tab view models after their data is reset; it just asks the property form
        /// to refresh.
        /// </summary>
        internal void CompViewModelDataReset()
        {
            this.RefreshPropertyForm();
        }

        /// <summary>
        /// Fills in missing component types for this stream's component list and pushes any change
        /// to the grid.
        /// </summary>
        internal void CompTypeCheck()
        {
            // Without a component symbol array there is nothing to check.
            if (_PropertyHelper.ComponentSymb == null)
            {
                return;
            }


            // Both arrays are pointed at this stream's set so that the indexed reads and writes
            // below hit the same rows.
            short stream = (short)_nStream;
            _PropertyHelper.ComponentSymb.CurrentSet = stream;
            _PropertyHelper.ComponentType.CurrentSet = stream;
            //refresh dataGrid.
            short nSize = _PropertyHelper.ComponentSymb.GetValidSize(ref stream);

            ATVInterfacesVB.ATVDataSource regSource;
            bool isDirty = false;

            // Rows run from 1 to the valid size, e.g. nSize 3 checks rows 1, 2 and 3; a size of 0
            // skips the loop.
            for (short index = 1; index <= nSize; index++)
            {
                // A row with a symbol but no type gets text "Petroleum" and value "0". A row
                // without a symbol has its type blanked.
                if (!string.IsNullOrEmpty(_PropertyHelper.ComponentSymb.get_szValues2(index)))
                {
                    if (string.IsNullOrEmpty(_PropertyHelper.ComponentType.get_szValues2(index)))
                    {

                        // The source is read before the writes and written back after them, so
                        // these defaults do not change the row's recorded source.
                        regSource = _PropertyHelper.ComponentType.get_Source2(index, 0);
                        _PropertyHelper.ComponentType.set_Text2(index, 0, "Petroleum");
                        _PropertyHelper.ComponentType.set_szValues2(index, 0, "0");
                        _PropertyHelper.ComponentType.set_Source2(index, 0, regSource);
                        isDirty = true;
                    }
                }
                else
                {
					// set the all none exiting component type empty
                    _PropertyHelper.ComponentType.set_Text2(index, 0, "");
                    regSource = _PropertyHelper.ComponentType.get_Source2(index, 0);
                    _PropertyHelper.ComponentType.set_szValues2(index, 0, "");
                    _PropertyHelper.ComponentType.set_Source2(index, 0, regSource);
                    isDirty = true;
                }
            }

            // The grid update runs only when some row was rewritten and a grid is attached to the
            // helper.
            if (isDirty && _PropertyHelper.ComponentGrid != null)
            {
                _PropertyHelper.ComponentGrid.UpdateData(true);
            }
    }

        /// <summary>
        /// Asks the property form of the current stream to refresh.
        /// </summary>
        public void RefreshPropertyForm()
        {
            // Publishes for this stream with false as the second argument; listeners filter on the
            // stream number.
            EventAggregator.GetEvent<RefreshPropertyFormEvent>().Publish(new RefreshPropertyFormEventArgs(_nStream, false));
        }

        /// <summary>
        /// Unsubscribes the events of the form.
        /// </summary>
        public override void UnSubscribeEvent()
        {
            // Base subscriptions are removed first, then this form's own refresh subscription.
            base.UnSubscribeEvent();
            EventAggregator.GetEvent<RefreshCompositionFormEvent>().Unsubscribe(RefreshCompositionForm_Execute);
        }

        /// <summary>
        /// Resets the overwrite option to 2 and the temperature range option to 1 for this stream,
        /// using side scalars for Tasc or Acol and array elements otherwise.
        /// </summary>
        private void SetPropOptions()
        {
            if (_App.Name == SimulationName.Tasc.ToString() || _App.Name == SimulationName.Acol.ToString())
            {
                _App.Scalars["OverwriteProperties" + PropertiesViewsHelper.GetSide(_App, _nStream)].set_Value("", 2);
                _App.Scalars["TempRangeOpt" + PropertiesViewsHelper.GetSide(_App, _nStream)].szValue = "1";
            }
            else
            {
                _App.Arrays["OverwriteProperties"].set_Values((short)_nStream, "", 2);
                _App.Arrays["TemperatureRangeOption"].set_Values((short)_nStream, "", 1);
            }
        }

        private void RefreshCompositionForm_Execute(RefreshCompositionFormEventArgs args)
        {
            // Events for other streams are ignored, since every composition form receives the same
            // event.
            if (this.Stream != args.TargetStream)
            {
                return;
            }

            // Passes true so the NRTL, UNIQUAC or interaction data is reloaded, unlike the
            // start-up call.
            this.RefreshPropertyMethods(true);

            // For Aspen the composition button is hidden and disabled when the file name read for
            // stream 1 contains "APPDF" or "APRPDF".
            if (_CurDataBase == (int)FormulationType.Aspen)
            {
                bool buttonVisible = true;
                string filename = PropertiesViewsHelper.GetAspenFileName(_App, 1);
                if (filename.Contains("APPDF") ||
                    filename.Contains("APRPDF"))
                {
                    buttonVisible = false;
                }

                this.CompositionViewModel.ButtonEnabled = buttonVisible;
                this.CompositionViewModel.ButtonVisible = (buttonVisible) ? Visibility.Visible : Visibility.Collapsed;
            }
            // Runs for every database, not only Aspen.
            this.CompositionViewModel.UpdateTextVisibility();
        }
        #endregion

        /// <summary>
        /// Only GrayKing and ComThermo do any work here; any other database leaves the property
        /// methods unchanged.
        /// </summary>
        internal void RefreshPropertyMethods(bool needRefresh)
        {
            #region for cal method
            switch (CurDataBase)
            {
                // GrayKing copies the component symbols into StrBuff and then reads the selected
                // VLE method for this stream.
                case ((int)FormulationType.GrayKing):
                    {
                        SetStrBuff();
                        int selMethod = this.GetVLEMethod();
                        // Methods below 5 need no interaction data, e.g. 3 returns at once. At 5
                        // or above, interaction data is refreshed, and NRTL or UNIQUAC data is
                        // also refreshed when that method is selected.
                        if (selMethod < 5)
                        {
                            return;
                        }
                        _PropertyHelper.RefreshInteraction(needRefresh);
                        if (selMethod == ((int)VLECalculationMethodOptions.NRTL))
                        {
                            _PropertyHelper.RefreshNRTL(needRefresh);
                        }
                        else if (selMethod == ((int)VLECalculationMethodOptions.UNIQUAC))
                        {
                            _PropertyHelper.RefreshUniquac(needRefresh);
                        }
                    }
                    break;
                // ComThermo re-fetches the thermo container and passes it on to the
                // property-method view models (isInit false).
                case ((int)FormulationType.ComThermo):
                    {
                        this.InitThermoInfo(false);
                    }
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Returns the selected VLE calculation method as an integer. Tasc or Acol streams other
        /// than 1 and 2 return 0.
        /// </summary>
        private int GetVLEMethod()
        {
            int vleMethod = 0;
            if (_App.Name == SimulationName.Tasc.ToString() || _App.Name == SimulationName.Acol.ToString())
            {
                if (_nStream == 1)vleMethod = Convert.ToInt32(_App.Scalars["CondCurCalcMeth"].get_Value(string.Empty));
                else if (_nStream == 2) vleMethod = Convert.ToInt32(_App.Scalars["VapCurCalcMeth"].get_Value(string.Empty));
            }
            else
            {
                // Other applications read this stream's element of VLECalculationMethod.
                vleMethod = Convert.ToInt32(_App.Arrays["VLECalculationMethod"].get_Values((short)_nStream, string.Empty));
            }
            
            return vleMethod;
        }

        /// <summary>
        /// Copies the first 10 component symbols of this stream into StrBuff, 10 fields per stream,
        /// then disables the array.
        /// </summary>
        private void SetStrBuff()
        {
            short stream = (short)_nStream;
            _App.Arrays["StrBuff"].SizePerSet = 10;
            for (int index = 1; index <= 10; index++)
            {
                if (index < 11)
                {
                    // Field positions are offset by 10 per stream, e.g. stream 2 writes symbols 1
                    // to 10 into fields 11 to 20.
                    _App.Arrays["StrBuff"].SetField(_PropertyHelper.ComponentSymb.get_szValues2((short)index, stream), (short)(index + 10 * (_nStream - 1)));
                }
            }
            _App.Arrays["StrBuff"].Enabled = false;
        }

        /// <summary>
        /// Invoked when the current db change
        /// </summary>
        public void DBChangedCheck()
        {
            // Tab status and variable enabling are updated for every database value before the
            // switch picks the extra steps.
            this._PropertyHelper.CheckTabsStatus();
            _PropertyHelper.CheckVariablesEnabled(this.CurDataBase);

            // Aspen and ComThermo return early because they already handle the control enabling
            // themselves. Jaldevik, Geko and GrayKing fall through to the shared CheckContorlsEnabled
            // call. Any other value returns without changing controls.
            switch (this.CurDataBase)
            {
                case (int)FormulationType.Aspen:
                    this.RefreshAPInfo();
                    PropertiesViewsHelper.CheckComponents(_App, _nStream);
                    AdvancedOptionsViewModel.SetEnabled();
                    AdvancedOptionsViewModel.CheckAspenSelection();
                    
                    CompositionViewModel.AspenCompViewModel.SetData();
                    return;
                case (int)FormulationType.Jaldevik:
                    break;
                case (int)FormulationType.ComThermo:
                    if (_PropertyHelper.ThermoInfo == null)
                    {
                        InitThermoInfo(false);
                    }
                    _PropertyHelper.CheckContorlsEnabled(this.CurDataBase, false, "");
                    PropertiesViewsHelper.CheckComponents(_App, _nStream);
                    return;
                case (int)FormulationType.Geko:
                    break;
                case (int)FormulationType.GrayKing:
                    break;
                default:
                    return;
            }
            _PropertyHelper.CheckContorlsEnabled(this.CurDataBase, false, "");

        }

        /// <summary>
        /// Checks the Aspen property file, tries to repair a bad one, loads the method lists once,
        /// and then sets status and control enabling.
        /// </summary>
        internal void RefreshAPInfo()
        {
            // Defaults used when validation throws: stream 1, an empty file name and an invalid
            // result.
            short stream = 1;
            string filename = string.Empty;
            bool isFilenameValid = false;
            ATVPropertiesHelper.PropertiesHelper.APropFileStatus status = ATVPropertiesHelper.PropertiesHelper.APropFileStatus.Ok;
            // Any exception from validation is treated as a missing CalvoVan file and sent to the
            // repair step below.
            try
            {
                isFilenameValid = _PropertyHelper.ValidateAPFilename(out filename, out stream);
            }
            catch
            {
                status = ATVPropertiesHelper.PropertiesHelper.APropFileStatus.MissingCalvoVanFile;
            }

            // An ASSAY component overrides the status, even if validation succeeded.
            if (PropertiesViewsHelper.CalvoVanHasComponentType(_App, "ASSAY"))
            {
                status = ATVPropertiesHelper.PropertiesHelper.APropFileStatus.AssayComponentFound;
            }

            if (status != ATVPropertiesHelper.PropertiesHelper.APropFileStatus.Ok)
            {
                var APHelper = new ATVPropertiesHelper.PropertiesHelper();
                bool isResolved = true;
                // isResolved starts true and is passed by reference, so the resolver decides
                // whether validation is run again.
                APHelper.ResolveBadCalvoVanFile(ref _App, ref isResolved, status);

                if (isResolved)
                {
                    isFilenameValid = _PropertyHelper.ValidateAPFilename(out filename, out stream);
                }
            }

            if (isFilenameValid)
            {
                // The stored name is upper-cased; the method list is loaded with the original
                // casing.
                AspenFileName = filename.ToUpper();

                if (!_APListLoaded)
                {
                    LoadAPMethodList(filename, stream);
                }
            }

            AspenPropMethodCheckStatus();//should be called after loadlist
            // Controls are enabled according to the final validation result and file name, even
            // when the file is invalid.
            _PropertyHelper.CheckContorlsEnabled(this.CurDataBase, isFilenameValid, filename);
        }


        /// <summary>
        /// Loads the Aspen property method lists for the given stream into the interface, then
        /// refreshes the four method view models.
        /// </summary>
        private void LoadAPMethodList(string fileName, short stream)
        {
            if (_APListLoaded) return;

            // If no property package object exists for the stream, one is created. On failure the
            // method returns with _APListLoaded still false, so a later call tries again.
            if (_App.get_objAspenProp(stream) ==  null)
            {
                if (!PropertiesViewsHelper.SetAPObj(_App, fileName, stream, false))
                {
                    return;
                }
            }

            // Copied into object locals because LoadList takes its arguments by reference.
            object apApplication = _App;
            object apPackage = _App.get_objAspenProp(stream);
            (_App.APropInterface as ATVPropertiesHelper.CalvoVan).Stream = stream;
            (_App.APropInterface as ATVPropertiesHelper.CalvoVan).LoadList(ref apPackage, ref apApplication, ref fileName);
            this.PropertyMethodsViewModel.AspenPropMethodViewModel.Refresh();
            this.PropertyMethodsViewModel.AspenFreeWatMethViewModel.Refresh();
            this.PropertyMethodsViewModel.AspenWatSolubilityViewModel.Refresh();
            this.PropertyMethodsViewModel.AspenFlashOptViewModel.Refresh();

            // Set only after the list loads and the view models refresh.
            _APListLoaded = true;
        }
        
        /// <summary>
        /// Re-checks the status of the property method variable for this stream.
        /// </summary>
        private void AspenPropMethodCheckStatus()
        {
            if (_App.Name == SimulationName.Tasc.ToString() || _App.Name == SimulationName.Acol.ToString())
            {
                _App.Scalars["PropMethod" + PropertiesViewsHelper.GetSide(_App, _nStream)].CheckStatus();
            }
            else
            {
                short stream = (short)_nStream;
                // The array's CurrentStream is saved, switched to this stream for the check, and
                // restored, so other code still sees the old value.
                short currentStream = _App.Arrays["AspenPropertyMethod"].CurrentStream;
                _App.Arrays["AspenPropertyMethod"].CurrentStream = stream;
                _App.Arrays["AspenPropertyMethod"].CheckStatusElement(ref stream);
                _App.Arrays["AspenPropertyMethod"].CurrentStream = currentStream;
            }

        }
        
        /// <summary>
        /// Clears stored property data for this stream, then the VLE compositions, then asks the
        /// property form to refresh.
        /// </summary>
        public void ClearProperties()
        {

            // The helper returns a comma-separated list of variable names, split here into array
            // names.
            string[] varNames = PropertiesViewsHelper.GetPropertyGridVariables(_App, _nStream).Split(',');
            short stream = (short)_nStream;
            foreach (var varName in varNames)
            {
                // A positive stream clears only that stream's data. Stream 0 or below clears the
                // whole array. "Temperature" is kept in both cases.
                if (_nStream > 0)
                {
                    if (varName != "Temperature")
                        _App.Arrays[varName].ClearStream(ref stream, false);
                }
                else
                {
                    if (varName != "Temperature")
                        _App.Arrays[varName].Clear(false, false);
                }
            }
            ClearVLECompositions();
            RefreshPropertyForm();
        }

        /// <summary>
        /// Clears the liquid, vapor and second-liquid mole-fraction arrays of components 1 to 50
        /// for this stream.
        /// </summary>
        private void ClearVLECompositions()
        {
            short stream = (short)_nStream;
            for (int i = 1; i <= 50; ++i)
            {
                for (int j = 1; j <= 24; ++j)
                {
                    if (i < 10)
                    {
                        // Component numbers below 10 get a leading zero, e.g. 5 gives
                        // "Comp05LiqMoleFrc" and 12 gives "Comp12LiqMoleFrc".
                        _App.Arrays["Comp0" + i + "LiqMoleFrc"].ClearStream(ref stream, false);
                        _App.Arrays["Comp0" + i + "VapMoleFrc"].ClearStream(ref stream, false);
                        _App.Arrays["Comp0" + i + "Liq2MoleFrc"].ClearStream(ref stream, false);
                    }
                    else
                    {
                        _App.Arrays["Comp" + i + "LiqMoleFrc"].ClearStream(ref stream, false);
                        _App.Arrays["Comp" + i + "VapMoleFrc"].ClearStream(ref stream, false);
                        _App.Arrays["Comp" + i + "Liq2MoleFrc"].ClearStream(ref stream, false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Value type that bundles an application name, a stream number and a property view type.
    /// </summary>
    public struct FormInfo
    {
        public string AppName;
        public int StreamNumber;
        public PropertyViewTypes ViewType;

        /// <summary>
        /// The constructor takes the view type before the stream number, which differs from the
        /// field order.
        /// </summary>
        public FormInfo(string appName, PropertyViewTypes vType, int nStream)
        {
            AppName = appName;
            ViewType = vType;
            StreamNumber = nStream;
        }
    }
}
