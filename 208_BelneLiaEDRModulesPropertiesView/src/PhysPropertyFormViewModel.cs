/*
 * Drives the physical-property form for a single stream, which holds four tabs: properties, phase
 * composition, component properties and plots. InitTabsInForm builds the tab view models from the
 * shared _App, stream number and UnitContainer, then adds the tabs. It then wires the database
 * combo box and the event-aggregator subscriptions, and runs a first Refresh. Refresh reads the
 * database currently chosen for the stream and uses it to rebuild or reload the grids and to
 * switch grid variable lists. The combo box selection, refresh-form events and, in Fire,
 * stream-count reloads all lead back into Refresh or into direct grid updates. UnSubscribeEvent
 * detaches the aggregator handlers before the base teardown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Modules.PropertiesViews.ControlViewModels;
using BelneLia.EDR.Modules.PropertiesViews.TabViewModels;

using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    ///  Phys Property form
    /// </summary>
    public class PhysPropertyFormViewModel : FormViewModelBase
    {
        #region Fields

        public const string VIEW_PROPERTIES = "PropertiesView";
        public const string VIEW_PHASE_COMPOSITION = "PhaseCompositionView";
        public const string VIEW_COMPONENT_PROPERTY = "ComponentPropertiesView";
        public const string VIEW_PROPERTY_PLOT = "PropertiesPlotsView";
        /// <summary>
        /// Index of the stream this form shows; a value above zero makes the enable helpers work
        /// per stream, otherwise whole arrays are switched.
        /// </summary>
        private short _nStreamNum;
        /// <summary>
        /// Combo box bound to the DBToBeUsed variable (side-suffixed in Tasc and Acol), created in
        /// InitControls.
        /// </summary>
        private EDRComboBoxViewModel m_DBToBeUsed;
        /// <summary>
        /// Set in InitCommands when, in Fire, gas properties are shown as a stream and this is the
        /// last stream; StreamNumChanged flips it each time it swaps the grid lists.
        /// </summary>
        private bool m_IsGasStream = false;
        /// <summary>
        /// Stays true only while DBToBeUsed_PropertyChanged is running its refresh.
        /// </summary>
        private bool m_IsInDBToBeUsed = false; // Flag to trace DBToBeUsed changed
        private bool m_SelectionChanged = false; // And selection is changed 
        #endregion

        #region Properties
        public PropertiesViewModel PropertiesViewModel { get; set; }

        public PhaseCompositionViewModel PhaseCompositionViewModel { get; set; }

        public ComponentPropertiesViewModel ComponentPropertiesViewModel { get; set; }

        public PropertyPlotViewModel PropertiesPlotsViewModel { get; set; }

        /// <summary>
        /// The setter only stores the number; the tab view models copy it in InitTabs, so it must
        /// be set before InitTabsInForm runs, and later changes do not reach them.
        /// </summary>
        public short Stream
        {
            get { return _nStreamNum; }
            set { _nStreamNum = value; }
        } 
        #endregion

        #region Init TAB Items
        /// <summary>
        /// The order matters: the view models must exist before AddTab uses them, and InitCommands
        /// reads PropertiesViewModel. Refresh(true) skips grid recreation and the
        /// component-property reset, which are only done on later refreshes.
        /// </summary>
        protected override void InitTabsInForm()
        {
            InitTabs();
            AddTab(new PropertiesView(), PropertiesViewModel).TearOffVisibility = Visibility.Collapsed;
            AddTab(new PhaseCompositionView(), PhaseCompositionViewModel).TearOffVisibility = Visibility.Collapsed;
            AddTab(new ComponentPropertiesView(), ComponentPropertiesViewModel).TearOffVisibility = Visibility.Collapsed;
            AddTab(new PlotView(), PropertiesPlotsViewModel).TearOffVisibility = Visibility.Collapsed;

            InitControls();
            InitCommands();

            Refresh(true);
            if (ApplicationNames.CurrentAppName == "Acol")
            {
                CheckPropForAcol();
            }
        }

        /// <summary>
        /// CurrentSetChanged gets two handlers, one feeding the phase composition tab and one
        /// redrawing the plots; an overwrite-properties change also redraws the plots.
        /// </summary>
        private void InitTabs()
        {
            PropertiesViewModel = new PropertiesViewModel(_App, _nStreamNum, UnitContainer);
            PropertiesViewModel.CurrentSetChanged += PropertiesViewModel_CurrentSetChanged;
            PhaseCompositionViewModel = new PhaseCompositionViewModel(_App, _nStreamNum, UnitContainer);
            ComponentPropertiesViewModel = new ComponentPropertiesViewModel(_App, _nStreamNum, UnitContainer);
            PropertiesPlotsViewModel = new PropertyPlotViewModel(UnitContainer) { Stream = _nStreamNum };
            PropertiesViewModel.CurrentSetChanged += PropertiesPlotsViewModel.RefreshPlots;
            PropertiesViewModel.OverwritePropertiesChanged += PropertiesPlotsViewModel.RefreshPlots;
        }

        /// <summary>
        /// If the ApplTypeOT scalar does not parse, the type stays 0 and the form is treated as not
        /// off-gas; only a value of 3 sets isOffGas for frmAcoPhysPropOT.
        /// </summary>
        private void CheckPropForAcol()
        {
            short nApplicationType = 0;
            short.TryParse(_App.Scalars["ApplTypeOT"].szValue, out nApplicationType);

            bool isOffGas = nApplicationType == 3;
            UpdateFormEnabledStatus(_App, EventAggregator, "frmAcoPhysPropOT", isOffGas);

        } 
        #endregion

        #region Init Controls
        /// <summary>
        /// Tasc and Acol select the variable by appending the stream's side to its name. Other
        /// applications keep the plain name and pass the stream as ElementInArray.
        /// </summary>
        private void InitControls()
        {
            //Init DBToBeUsed
            var cbpropertyBag = new EDRPropertyBag();
            var strDbUsed = "DBToBeUsed";
            if(_App.Name == "Tasc" || _App.Name == "Acol")
            {
                strDbUsed += PropertiesViewsHelper.GetSide(_App, _nStreamNum);            
            }
            else{
                cbpropertyBag.WriteProperty("ElementInArray", _nStreamNum);
            }
            
        
            cbpropertyBag.WriteProperty("Variable", strDbUsed);
            m_DBToBeUsed = EDRComboBoxViewModel.GetEDRComboBoxViewModel(_App, cbpropertyBag);
            m_DBToBeUsed.PropertyChanged += DBToBeUsed_PropertyChanged;
            m_DBToBeUsed.SelectionItemChanged += DBToBeUsed_SelectionItemChanged;

        } 
        #endregion

        #region Init Commands
        /// <summary>
        /// For Fire, the stream counts as the gas stream when gas-prop-as-stream is on and this
        /// stream number equals NumberOfStreams. Stream-reload events are subscribed only in Fire,
        /// while refresh-form events are subscribed in every application.
        /// </summary>
        private void InitCommands()
        {
            if (_App.Name == "Fire")
            {
                var isGasPropAsStream = PropertiesViewsHelper.GetGasPropAsStream(_App);
                if (isGasPropAsStream == true && _App.NumberOfStreams == _nStreamNum)
                {
                    m_IsGasStream = true;
                }

                EventAggregator.GetEvent<ReloadPropertyNodeEvent>().Subscribe(StreamNumChanged);
            }
            EventAggregator.GetEvent<RefreshPropertyFormEvent>().Subscribe(RefreshPropertyForm_Execute);
            if (this.PropertiesViewModel.PropertiesPgViewModel != null)
            {
                // A unit change on RefPres redraws the plots so they show values in the new unit.
                PropertiesViewModel.PropertiesPgViewModel.RefPres.UnitChanged += PropertiesPlotsViewModel.RefreshPlots;
            }
        } 
        #endregion

        #region Event Handlers
        /// <summary>
        /// Only raises the flag; the actual work waits for the matching Selection property change.
        /// </summary>
        private void DBToBeUsed_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            m_SelectionChanged = true;
        }
        private void DBToBeUsed_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Selection change with no item-change event before it is ignored, so
            // SelectionItemChanged must fire first for the database switch to be handled.
            if(e.PropertyName != "Selection" || !m_SelectionChanged)
            {
                return;
            }

            // The properties grid is told about the new database before Refresh rebuilds the other
            // grids, and both flags are cleared once the refresh returns.
            m_IsInDBToBeUsed = true;
            if (PropertiesViewModel.PropertiesPgViewModel != null)
            {
                PropertiesViewModel.PropertiesPgViewModel.OnDBToBeUsedChanged();
            }
            Refresh(false);
            m_IsInDBToBeUsed = false;
            m_SelectionChanged = false;

        }

        private void PropertiesViewModel_CurrentSetChanged(object sender, EDRPropGridViewModel.ValueChangedEventArgs e)
        {
            if (PhaseCompositionViewModel == null) return;
            // The new set value is narrowed to short before it reaches the phase composition tab.
            PhaseCompositionViewModel.OnCurrentSetChanged((short)e.NewValue);
        } 
        #endregion

        /// <summary>
        /// Entries equal to the first name in the list are never touched. For example, "A,B,C"
        /// switches B and C but leaves A. Names with no array are skipped.
        /// </summary>
        private void EnableVariablesExceptFirst(string strVariables, bool enable)
        {
            List<string> variables = EDRControlHelper.ParseString(strVariables, ",");
            if (_nStreamNum > 0)
            {
                foreach (string strVariable in variables)
                {
                    if (_App.Arrays[strVariable] != null)
                    {
                        if (strVariable != variables[0])
                        {
                            _App.Arrays[strVariable].set_EnabledStream(_nStreamNum, enable);
                        }
                    }
                }
            }
            else
            {
                foreach (string strVariable in variables)
                {
                    if (_App.Arrays[strVariable] != null)
                    {
                        if (strVariable != variables[0])
                        {
                            _App.Arrays[strVariable].Enabled = enable;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same per-stream or whole-array rule as EnableVariablesExceptFirst, but every listed
        /// array that exists is switched.
        /// </summary>
        private void EnableVariables(string strVariables, bool enable)
        {
            List<string> variables = EDRControlHelper.ParseString(strVariables, ",");
            if (_nStreamNum > 0)
            {
                foreach (string strVariable in variables)
                {
                    if (_App.Arrays[strVariable] != null)
                    {
                        _App.Arrays[strVariable].set_EnabledStream(_nStreamNum, enable);
                    }
                }
            }
            else
            {
                foreach (string strVariable in variables)
                {
                    if (_App.Arrays[strVariable] != null)
                    {
                        _App.Arrays[strVariable].Enabled = enable;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only in Fire with gas-prop-as-stream on. If this was the gas stream but is no
        /// longer the last one, the 7-entry vapor list is replaced by the 21-entry liquid, vapor
        /// and Liquid2 list. If it was not the gas stream but is now the last one, the swap goes
        /// the other way. Otherwise nothing changes.
        /// </summary>
        private void StreamNumChanged(ReloadPropertyNodeEventArgs args)
        {
            if (_App.Name != "Fire" || !(PropertiesViewsHelper.GetGasPropAsStream(_App).Value))
                return;

            var oldProps = string.Empty;
            var newProps = string.Empty;
            if (m_IsGasStream && _App.NumberOfStreams != _nStreamNum)
            {
                oldProps = "Temperature,SpecificEnthalpy,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight";
                newProps = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";
            }
            else
            {
                if (!m_IsGasStream && _App.NumberOfStreams == _nStreamNum)
                {
                    oldProps = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";
                    newProps = "Temperature,SpecificEnthalpy,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight";
                }
                else
                {
                    return;
                }
            }

            // The grid is rebuilt only when its variable list still exactly matches the old list,
            // so a list the user has customised is kept.
            if (PropertiesViewModel.PropertiesPgViewModel != null && PropertiesViewModel.PropertiesPgViewModel.GridVariables == oldProps)
            {
                PropertiesViewModel.PropertiesPgViewModel.GridVariables = newProps;
                PropertiesViewModel.PropertiesPgViewModel.CreatePropertyCurveGrids();
            }
            if (PropertiesViewModel.PropertiesPgViewModel != null && PropertiesViewModel.PropertiesPgViewModel.GridVariables == oldProps)
            {
                PropertiesViewModel.PropertiesPgViewModel.GridVariables = newProps;
                PropertiesViewModel.PropertiesPgViewModel.CreatePropertyCurveGrids();
            }

            // Every array in the new list is disabled for this stream, and m_IsGasStream then
            // flips to match the new role.
            var arrProps = EDRControlHelper.ParseString(newProps, ",");
            foreach (string propName in arrProps)
            {
                _App.Arrays[propName].set_EnabledStream(_nStreamNum, false);
            }
            m_IsGasStream = !m_IsGasStream;
        }

        /// <summary>
        /// Events for other streams are ignored. The properties curves and RefPres always reload;
        /// RefreshControlsOnly then limits the rest to reloading the phase composition and
        /// component grids instead of running a full Refresh(false).
        /// </summary>
        private void RefreshPropertyForm_Execute(RefreshPropertyFormEventArgs args)
        {
            if (Stream != args.TargetStream)
                return;

            if (PropertiesViewModel.PropertiesPgViewModel != null)
            {
                ((EDRResultsColumnDataGridViewModel)PropertiesViewModel.PropertiesPgViewModel.Curve).UpdateData(true);
                ((EDRResultsRowDataGridViewModelBase)PropertiesViewModel.PropertiesPgViewModel.Curve2).UpdateData();
                PropertiesViewModel.PropertiesPgViewModel.RefPres.Refresh();
            }
            if (args.RefreshControlsOnly)
            {
                ((EDRResultsColumnDataGridViewModel)PhaseCompositionViewModel.PhaCompGrdViewModel).UpdateData(true);
                ((EDRResultsColumnDataGridViewModel)ComponentPropertiesViewModel.CompPropGrd).UpdateData(true);
            }
            else
            {
                Refresh(false);
            }
        }

        /// <summary>
        /// Exits without any change unless the current database index is between 1 and 5 inclusive.
        /// </summary>
        public void Refresh(bool isInit)
        {
            int nDatabaseUsed = PropertiesViewsHelper.GetCurrentDatabase(_App, _nStreamNum);
            if (nDatabaseUsed < 1 || nDatabaseUsed > 5)
                return;
            bool isFlashTY = false;
            // Phase Composition Grid
            var variables = string.Empty;
            var headings = string.Empty;
            // Phase composition variables and headings are only looked up for databases below
            // ACTIV; otherwise both stay empty.
            if (nDatabaseUsed < (int)PropertiesViewsHelper.HyProDB.ACTIV)
            {
                variables = PropertiesViewsHelper.GetVariablesForPhaseComposition(_App,
                    _nStreamNum, nDatabaseUsed);
                headings = PropertiesViewsHelper.GetHeadingsForPhaseComposition(_App,
                    _nStreamNum, nDatabaseUsed);
            }

            switch (nDatabaseUsed)
            {
                case (int)PropertiesViewsHelper.HyProDB.CHAO_SEA:
                case (int)PropertiesViewsHelper.HyProDB.PENG_ROB:
                case (int)PropertiesViewsHelper.HyProDB.RK:
                case (int)PropertiesViewsHelper.HyProDB.STEAM:
                    // Grid work here runs only on a later refresh, never during initialisation.
                    // The grid is recreated only when both the headings and the variable name
                    // differ; otherwise its data is just reloaded.
                    if (PhaseCompositionViewModel != null && !isInit)
                    {
                        if (PhaseCompositionViewModel.Headings != headings &&
                            PhaseCompositionViewModel.PhaCompGrdViewModel.VariableName != variables
                            && nDatabaseUsed < (int)PropertiesViewsHelper.HyProDB.ACTIV)
                        {
                            //Phase Composition  Grid Need Recreation
                            PhaseCompositionViewModel.CreatePhaCompGrd(variables, headings);
                        }
                        else
                        {
                            PhaseCompositionViewModel.PhaCompGrdViewModel.UpdateData(true);
                        }

                        // These databases show SpecificEnthalpy, so any HtLdCumul in the curve
                        // list is replaced, and the BWRS case does the reverse. Replace acts on
                        // substrings and changes every match; for example, "Temperature,HtLdCumul"
                        // becomes "Temperature,SpecificEnthalpy".
                        if (PropertiesViewModel.PropertiesPgViewModel != null && PropertiesViewModel.PropertiesPgViewModel.GridVariables.Contains("HtLdCumul"))
                        {
                            PropertiesViewModel.PropertiesPgViewModel.GridVariables = PropertiesViewModel.PropertiesPgViewModel.GridVariables.Replace("HtLdCumul", "SpecificEnthalpy");
                            PropertiesViewModel.PropertiesPgViewModel.CreatePropertyCurveGrids();
                        }
                    }
                    if (nDatabaseUsed == (int)PropertiesViewsHelper.HyProDB.ACTIV)
                    {
                        isFlashTY = true;
                    }
                    break;
                case (int)PropertiesViewsHelper.HyProDB.BWRS:
                    if (PropertiesViewModel.PropertiesPgViewModel != null)
                    {
                        if (PropertiesViewModel.PropertiesPgViewModel.GridVariables.Contains("SpecificEnthalpy"))
                        {
                            PropertiesViewModel.PropertiesPgViewModel.GridVariables = PropertiesViewModel.PropertiesPgViewModel.GridVariables.Replace("SpecificEnthalpy", "HtLdCumul");
                            PropertiesViewModel.PropertiesPgViewModel.CreatePropertyCurveGrids();
                        }
                    }
                    PhaseCompositionViewModel.PhaCompGrdViewModel.UpdateData(true);
                    // BWRS marks isFlashTY, so every phase composition variable after the first is
                    // enabled below.
                    isFlashTY = true;
                    break;
            }

            if (PhaseCompositionViewModel != null)
            {
                // The flag enables or disables all phase composition variables except the first,
                // using the per-stream or whole-array rule.
                EnableVariablesExceptFirst(variables, isFlashTY);
                PhaseCompositionViewModel.RefreshPhaseCompositionGrid();
            }

            //Component Properties
            if (!isInit)
            {
                // On a later refresh, the component property variables are reset for the stream
                // before that grid reloads.
                PropertiesViewsHelper.SetComponentPropertiesVariables(_App, _nStreamNum);
                if (ComponentPropertiesViewModel != null)
                {
                    ComponentPropertiesViewModel.CompPropGrd.UpdateData(true);
                }
            }

        }

        public override void UnSubscribeEvent()
        {
            // Both aggregator handlers are detached before the base class finishes its own
            // unsubscription.
            EventAggregator.GetEvent<ReloadPropertyNodeEvent>().Unsubscribe(StreamNumChanged);
            EventAggregator.GetEvent<RefreshPropertyFormEvent>().Unsubscribe(RefreshPropertyForm_Execute);
            base.UnSubscribeEvent();
        }
    }
}
