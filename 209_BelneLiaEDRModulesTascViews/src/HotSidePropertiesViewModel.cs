/*
 * Builds the view model behind a tab of hot-side property inputs: combo boxes for database,
 * component specification, VLE calculation and property-run options, plus grids for reference
 * pressure, component lists and temperature-keyed stream, liquid, vapor and second-liquid property
 * tables. InitViewModel builds each piece from a property bag or argument object. Most pieces sit
 * in their own try/catch, so one failure leaves only that property null. It then sets
 * userspvisibility from the current database and subscribes to the application's RunFinished event
 * so the flag is recomputed after each run. UnRegisterEvents disposes the grids and detaches that
 * handler, releasing the application's reference to this instance.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Modules.PropertiesViews;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Construction only sets the caption; every child view model is created later in
    /// InitViewModel, so until that runs all of them are null.
    /// </summary>
    public class HotSidePropertiesViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Backing fields for the notifying properties below. InitViewModel assigns these fields
        /// directly, so no change notification is raised while the tab is being built.
        /// </summary>
        private EDRResultsInputColumnDataGridViewModel _AspenCompViewModel;
        private EDRResultsInputColumnDataGridViewModel _JaldevikCompViewModel;
        private EDRComboBoxViewModel _CompSpecViewModel;
        private EDRComboBoxViewModel _DBToBeUsedViewModel;
        private EDRResultsInputColumnDataGridViewModel _ThermoCompViewModel;
        /// <summary>
        /// Backing field for userspvisibility; pApp_RunFinished sets it false when the current
        /// database is 4 and true otherwise.
        /// </summary>
        private bool _userspvisibility;

        public HotSidePropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Hot Side Properties";
        }

        #region Public poperties
        /// <summary>
        /// The string passed to NotifyPropertyChanged must match the property name exactly, or
        /// views bound to this flag will not refresh.
        /// </summary>
        public bool userspvisibility
        {
            get { return this._userspvisibility; }
            set
            {
                this._userspvisibility = value;
                this.NotifyPropertyChanged("userspvisibility");
            }
        }


        /// <summary>
        /// Replacing this model through the setter raises Notify so bound views rebind;
        /// InitViewModel bypasses the setter and writes the field.
        /// </summary>
        public EDRComboBoxViewModel DBToBeUsedViewModel
        {
            get { return _DBToBeUsedViewModel; }
            set
            {
                _DBToBeUsedViewModel = value;
                Notify("DBToBeUsedViewModel");
            }
        }

        /// <summary>
        /// Holds the last value read by pApp_RunFinished; it raises no change notification, so
        /// views read it only when something else refreshes them.
        /// </summary>
        public int CurDataBase { get; set; }

        public EDRComboBoxViewModel CompSpecViewModel
        {
            get { return _CompSpecViewModel; }
            set
            {
                _CompSpecViewModel = value;
                Notify("CompSpecViewModel");
            }
        }

        /// <summary>
        /// These combo view models are set only in InitViewModel; one whose creation throws stays
        /// null and its control has nothing to bind to.
        /// </summary>
        public EDRComboBoxViewModel JaldevikVLECalMethViewModel { get; private set; }

        public EDRComboBoxViewModel JaldevikVLECalTypeViewModel { get; private set; }

        public EDRComboBoxViewModel AspenPropMethodViewModel { get; private set; }

        public EDRComboBoxViewModel AspenFreeWatMethViewModel { get; private set; }

        public EDRComboBoxViewModel AspenWatSolubilityViewModel { get; private set; }

        public EDRComboBoxViewModel AspenFlashOptViewModel { get; private set; }

        public EDRComboBoxViewModel AspenPropRunFileViewModel { get; private set; }

        /// <summary>
        /// Reference pressure grid. Unlike the other grids, it is built outside any try block, so
        /// an exception there leaves InitViewModel before the later grids and the RunFinished
        /// subscription are set up.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbPresRefHS { get; private set; }

        public EDRResultsInputColumnDataGridViewModel ThermoCompViewModel
        {
            get { return _ThermoCompViewModel; }
            set
            {
                _ThermoCompViewModel = value;
                Notify("ThermoCompViewModel");
            }
        }

        public EDRResultsInputColumnDataGridViewModel JaldevikCompViewModel
        {
            get { return _JaldevikCompViewModel; }
            set
            {
                _JaldevikCompViewModel = value;
                Notify("JaldevikCompViewModel");
            }
        }

        public EDRResultsInputColumnDataGridViewModel AspenCompViewModel
        {
            get { return _AspenCompViewModel; }
            set
            {
                _AspenCompViewModel = value;
                Notify("AspenCompViewModel");
            }
        }

        /// <summary>
        /// Column-oriented property tables. Each one is keyed on Temperature and is disposed in
        /// UnRegisterEvents when not null.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel StreamProps { get; private set; }

        public EDRResultsInputColumnDataGridViewModel LiquidProps { get; private set; }

        public EDRResultsInputColumnDataGridViewModel VaporProps { get; private set; }

        public EDRResultsInputColumnDataGridViewModel Liquid2Props { get; private set; }
        #endregion

        /// <summary>
        /// App is stored first because the caption lookup for the pressure grid (base.App) and
        /// pApp_RunFinished both read it.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            try
            {
                // Each combo gets a fresh property bag: "Variable" names the application variable
                // the combo binds to, and "TabViewModel" passes this tab to the factory.
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "DBToBeUsedHS");
                _DBToBeUsedViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "CompSpcHS");
                _CompSpecViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                // Both VLE combos bind to variables with no HS suffix, unlike the other combos on
                // this tab.
                pPropertyBag.WriteProperty("Variable", "CondCurCalcMeth");
                JaldevikVLECalMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "CondCurCalcType");
                JaldevikVLECalTypeViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "PropMethodHS");
                AspenPropMethodViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "FreeWaterMethodHS");
                // From here on the combos also pass ElementInArray 0, so each binds to the first
                // element of its variable.
                pPropertyBag.WriteProperty("ElementInArray", 0);
                AspenFreeWatMethViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }

            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "SolubilityHS");
                pPropertyBag.WriteProperty("ElementInArray", 0);
                AspenWatSolubilityViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "FlashOptionHS");
                pPropertyBag.WriteProperty("ElementInArray", 0);
                AspenFlashOptViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }
          
             try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "AspenFileNameHS");
                pPropertyBag.WriteProperty("ElementInArray", 0);
                AspenPropRunFileViewModel = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch { }

            // This grid is described by hand rather than from a property bag: a single column
            // keyed PressureReference. HideEmptyColumns false keeps that column visible even when
            // it has no values.
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs
            {
                HideEmptyColumns = false,
                GridName = "grdbPresRefHS"
            };
            // info is the args' own dictionary, so adding to it fills in args before the grid is
            // constructed.
            Dictionary<string, DataInfo> info = args.Info;
            DataInfo info2 = new DataInfo();
            info2.Key = "PressureReference";
            // The header comes from the application's caption for the key; "as string" yields null
            // if the caption is not a string.
            info2.Header = base.App.GetCaptionByValue(info2.Key) as string;
            // StreamNumber 1 ties the column to the same stream index the later grids pass as
            // "Stream".
            info2.StreamNumber = 1;
            info2.DataType = ArrayDataType.DoubleArrayType;
            // The indexer string is passed as written; "as" yields null if the indexer returns
            // something other than an EDRReadOnlyUOMViewModel.
            info2.UOMViewModel = this["UomPressureReference|false|true"] as EDRReadOnlyUOMViewModel;
            info2.Width = 75.0;
            // Dictionary.Add throws on a duplicate key. That cannot happen here because the
            // dictionary receives only this one entry.
            info.Add(info2.Key, info2);
            args.TabViewModel = this;
            grdbPresRefHS = new EDRResultsInputColumnDataGridViewModel(args, base.App);
 
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("AutoNumbering", true);
                // Variable is a comma-separated list. GetDataGridViewModelArgs keys Info by these
                // names, which is why the next step can index Info["ComThermoDBSymbols"].
                pPropertyBag.WriteProperty("Variable", "ComThermoDBSymbols,ComThermoDBComposition,ComThermoDBHypID");
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("GridName", "ThermoCompViewModel");
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);
    
                // The args must be adjusted before the constructor call, because the grid takes
                // them at construction.
                EDRDataGridViewModelArgs thermoCompViewModelArgs = GetDataGridViewModelArgs(pPropertyBag);
                // The symbol column is turned into a combo-box cell. A missing key would throw
                // KeyNotFoundException, which the catch swallows, leaving _ThermoCompViewModel
                // null.
                thermoCompViewModelArgs.Info["ComThermoDBSymbols"].ValueType = CellValueType.ComboBoxType;
                _ThermoCompViewModel = new EDRResultsInputColumnDataGridViewModel(thermoCompViewModelArgs, pApp);
            }
            catch { }
            // This component grid sets neither Stream nor DataSet, while the Aspen grid sets both
            // and the Thermo grid sets only DataSet.
            try
            { 
               EDRPropertyBag pPropertyBag = new EDRPropertyBag();
               
               pPropertyBag.WriteProperty("TabViewModel", this);
               pPropertyBag.WriteProperty("AutoNumbering", true);
               pPropertyBag.WriteProperty("Variable", "JaldeVikDBSymbol,JaldeVikDBComposition,ComponentType");
               pPropertyBag.WriteProperty("SpreadGrid", true);
               pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
               pPropertyBag.WriteProperty("Width", 130);
               pPropertyBag.WriteProperty("GridName", "JaldevikCompViewModel");
               pPropertyBag.WriteProperty("IsResult", false);
               pPropertyBag.WriteProperty("AllowColumnHidden", false);
              
               EDRDataGridViewModelArgs jaldevikCompViewModelArgs = GetDataGridViewModelArgs(pPropertyBag);
               // Here the symbol column becomes the combo box. In the Aspen grid it is the name
               // column instead.
               jaldevikCompViewModelArgs.Info["JaldeVikDBSymbol"].ValueType = CellValueType.ComboBoxType;
               _JaldevikCompViewModel = new EDRResultsInputColumnDataGridViewModel(jaldevikCompViewModelArgs, pApp);
            }
            catch { }

            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("AutoNumbering", true);
                pPropertyBag.WriteProperty("Variable", "AspenDBName,AspenDBComposition,AspenDBSymbol");
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("Stream", 1);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("GridName", "AspenCompViewModel");
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);

                EDRDataGridViewModelArgs aspenCompViewModelArgs = GetDataGridViewModelArgs(pPropertyBag);
                aspenCompViewModelArgs.Info["AspenDBName"].ValueType = CellValueType.ComboBoxType;
                _AspenCompViewModel = new EDRResultsInputColumnDataGridViewModel(aspenCompViewModelArgs, pApp);
            }
            catch { }
            
            // The property tables add Parent, column orientation and ColumnFitContent to the
            // settings used by the component grids. GridHeading is left empty.
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("Parent", this);
                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("GridHeading", "");
                pPropertyBag.WriteProperty("AutoNumbering", true);
                // Temperature is listed first, and the liquid, vapor and second-liquid tables
                // below list it first as well.
                pPropertyBag.WriteProperty("Variable", "Temperature,SpecificEnthalpy,VaporMassFraction");
                pPropertyBag.WriteProperty("DataOrientation", DataOrientation.ColumnOriented);
                pPropertyBag.WriteProperty("ColumnFitContent", true);
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("Stream", 1);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("GridName", "StreamProps");
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);

                StreamProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(pPropertyBag), pApp);
            }
            catch { }
             
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("Parent", this);
                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("GridHeading", "");
                pPropertyBag.WriteProperty("AutoNumbering", true);
                pPropertyBag.WriteProperty("Variable", "Temperature,LiquidSpecificHeat,LiquidThermalConductivity,LiquidViscosity,LiquidDensity,LiquidSurfaceTension");
                pPropertyBag.WriteProperty("DataOrientation", DataOrientation.ColumnOriented);
                pPropertyBag.WriteProperty("ColumnFitContent", true);
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("Stream", 1);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("GridName", "LiquidProps");
                pPropertyBag.WriteProperty("AllowRowHidden", false);
                // SizeKey names Temperature, the first column in the list, and AllowRowHidden
                // false stops rows from being hidden in this table.
                pPropertyBag.WriteProperty("SizeKey", "Temperature");
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);

                LiquidProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(pPropertyBag), pApp);
            }
            catch { }

            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("Parent", this);
                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("GridHeading", "");
                pPropertyBag.WriteProperty("AutoNumbering", true);
                pPropertyBag.WriteProperty("Variable", "Temperature,VaporSpecificHeat,VaporThermalConductivity,VaporViscosity,VaporDensity,VaporMolecularWeight");
                pPropertyBag.WriteProperty("DataOrientation", DataOrientation.ColumnOriented);
                pPropertyBag.WriteProperty("ColumnFitContent", true);
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("Stream", 1);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("GridName", "VaporProps");
                pPropertyBag.WriteProperty("AllowRowHidden", false);
                pPropertyBag.WriteProperty("SizeKey", "Temperature");
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);

                VaporProps = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(pPropertyBag), pApp);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();

                pPropertyBag.WriteProperty("Parent", this);
                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("GridHeading", "");
                pPropertyBag.WriteProperty("AutoNumbering", true);
                // Same layout as LiquidProps but with the Liquid2 variables; the bag entries are
                // in a different order, which does not matter for a property bag keyed by name.
                pPropertyBag.WriteProperty("Variable", "Temperature,Liquid2SpecificHeat,Liquid2ThermalConductivity,Liquid2Viscosity,Liquid2Density,Liquid2SurfaceTension");
                pPropertyBag.WriteProperty("DataOrientation", DataOrientation.ColumnOriented);
                pPropertyBag.WriteProperty("ColumnFitContent", true);
                pPropertyBag.WriteProperty("SpreadGrid", true);
                pPropertyBag.WriteProperty("Stream", 1);
                pPropertyBag.WriteProperty("DataSet", 1);
                pPropertyBag.WriteProperty("HeaderCaptionWidth", 250);
                pPropertyBag.WriteProperty("GridName", "Liquid2Props");
                pPropertyBag.WriteProperty("AllowRowHidden", false);
                pPropertyBag.WriteProperty("SizeKey", "Temperature");
                pPropertyBag.WriteProperty("Width", 130);
                pPropertyBag.WriteProperty("IsResult", false);
                pPropertyBag.WriteProperty("AllowColumnHidden", false);

                Liquid2Props = new EDRResultsInputColumnDataGridViewModel(GetDataGridViewModelArgs(pPropertyBag), pApp);
            }
            catch { }
            // The true assigned here is overwritten at once by the direct handler call, which sets
            // the initial state from the current database before any run has finished.
            userspvisibility = true;
            pApp_RunFinished();

            // The handler is attached only after the initial call, so later runs recompute the
            // flag. UnRegisterEvents removes this same handler.
            pApp.RunFinished += new IATVApp.RunFinishedEventHandler(pApp_RunFinished);
        }
       
        /// <summary>
        /// Reads the current database for index 1 and hides the flagged content for one value. For
        /// example, a return of 4 sets userspvisibility false, and a return of 1 or any other value
        /// sets it true.
        /// </summary>
        private void pApp_RunFinished()
        {
            CurDataBase = PropertiesViewsHelper.GetCurrentDatabase(this.App, 1);
            if (this.CurDataBase == 4)
            {
                this.userspvisibility = false;

            }
            else
                this.userspvisibility = true;
        }

        /// <summary>
        /// Each grid is disposed only if not null, since any whose construction failed was never
        /// assigned. The handler is detached before the base class runs its own cleanup.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbPresRefHS != null)
            {
                grdbPresRefHS.Dispose();
            }
            if (ThermoCompViewModel != null)
            {
                ThermoCompViewModel.Dispose();
            }
            if (JaldevikCompViewModel != null)
            {
                JaldevikCompViewModel.Dispose();
            }
            if (AspenCompViewModel != null)
            {
                AspenCompViewModel.Dispose();
            }
            if (StreamProps != null)
            {
                StreamProps.Dispose();
            }
            if (LiquidProps != null)
            {
                LiquidProps.Dispose();
            }
            if (VaporProps != null)
            {
                VaporProps.Dispose();
            }
            if (Liquid2Props != null)
            {
                Liquid2Props.Dispose();
            }
            // App is null only if InitViewModel never ran, and in that case no handler was
            // attached. Removing a handler that is not attached has no effect on a .NET event.
            if (App != null)
            {
                App.RunFinished -= pApp_RunFinished;
            }
            base.UnRegisterEvents();
        }
    }
}
