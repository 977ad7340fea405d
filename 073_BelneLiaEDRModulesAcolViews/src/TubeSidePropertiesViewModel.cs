/*
 * Builds the read-only grids of a tube side properties tab: component reference, pressure
 * reference, stream properties, and vapor, liquid and second-liquid properties. InitViewModel
 * stores the application, subscribes two handlers to run-completed events and builds every grid.
 * Each Create method fills a dictionary of column descriptions keyed by data key and wraps it in
 * an EDRResultsInputColumnDataGridViewModel tied to this tab. After a run for this application,
 * only the component reference grid is rebuilt, and only when the current database number differs
 * from currentDBUsed. UnRegisterEvents unsubscribes UpdateGrid and disposes the grids.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.PropertiesViews;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.CommonControls;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubeSidePropertiesViewModel : FixedReportViewModel
    {
        private EDRResultsInputColumnDataGridViewModel _grdbPresRefTS;
        private EDRResultsInputColumnDataGridViewModel _grdbTSLiqProp;
        private EDRResultsInputColumnDataGridViewModel _grdbTSLiquid2Prop;
        private EDRResultsInputColumnDataGridViewModel _grdbTSRef;
        private EDRResultsInputColumnDataGridViewModel _grdbTSStreamProp;
        /// <summary>
        /// This single field backs both grdbTSVaporProp and grdbTSVapProp, so the two properties
        /// always return the same grid.
        /// </summary>
        private EDRResultsInputColumnDataGridViewModel _grdbTSVaporProp;
        private bool _userspvisibility;
        /// <summary>
        /// Database number that the current grdbTSRef was built for. It is 0 until CreategrdbTSRef
        /// first runs. UpdateGrid compares it with the live number to decide whether to rebuild.
        /// </summary>
        private int currentDBUsed;

        public TubeSidePropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The caption is a fixed string because App, which supplies every other caption, is
            // not set until InitViewModel.
            TabCaptionDefault = "Tube Side Properties";
        }
        /// <summary>
        /// Like every property here, the setter raises a change notification on each assignment,
        /// even when the value is unchanged.
        /// </summary>
        public bool userspvisibility
        {
            get { return _userspvisibility; }
            set { _userspvisibility = value; NotifyPropertyChanged("userspvisibility"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbPresRefTS
        {
            get { return _grdbPresRefTS; }
            set { _grdbPresRefTS = value; NotifyPropertyChanged("grdbPresRefTS"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbTSRef
        {
            get { return _grdbTSRef; }
            set { _grdbTSRef = value; NotifyPropertyChanged("grdbTSRef"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbTSStreamProp
        {
            get { return _grdbTSStreamProp; }
            set { _grdbTSStreamProp = value; NotifyPropertyChanged("grdbTSStreamProp"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbTSVaporProp
        {
            get { return _grdbTSVaporProp; }
            set { _grdbTSVaporProp = value; NotifyPropertyChanged("grdbTSVaporProp"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbTSLiqProp
        {
            get { return _grdbTSLiqProp; }
            set { _grdbTSLiqProp = value; NotifyPropertyChanged("grdbTSLiqProp"); }
        }
        public EDRResultsInputColumnDataGridViewModel grdbTSLiquid2Prop
        {
            get { return _grdbTSLiquid2Prop; }
            set { _grdbTSLiquid2Prop = value; NotifyPropertyChanged("grdbTSLiquid2Prop"); }
        }
        /// <summary>
        /// Second name for the vapor grid: it reads and writes _grdbTSVaporProp, but its setter
        /// raises the notification under "grdbTSVapProp".
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbTSVapProp
        {
            get { return _grdbTSVaporProp; }
            set { _grdbTSVaporProp = value; NotifyPropertyChanged("grdbTSVapProp"); }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // App must be assigned first, because every Create method reads captions and the
            // database number from it.
            App = pApp;
            // UpdateGrid and updatevisibility both respond to every RunCompletedEvent.
            // UpdateGrid detects a database change by comparing against currentDBUsed, which only
            // CreategrdbTSRef writes, so the order of the two handlers does not matter.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrid);
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(updatevisibility);
            // Besides building the grid, CreategrdbTSRef records currentDBUsed, which UpdateGrid
            // needs for its first comparison.
            CreategrdbTSRef();
            CreategrdbPresRefTS();
            CreategrdbTSLiqProp();
            CreategrdbTSLiquid2Prop();
            CreategrdbTSStreamProp();
            CreategrdbTSVaporProp();
            // The true set here is replaced at once by updatevisibility, which reads the database
            // number.
            userspvisibility = true;
            // null is passed because updatevisibility ignores its argument.
            updatevisibility(null);
        }

        /// <summary>
        /// Database number 4 hides the content bound to userspvisibility, and any other number
        /// shows it.
        /// </summary>
        private void updatevisibility(string obj)
        {
            // The event argument is ignored and the number is read from App each time. The flag
            // therefore follows whatever database is current when any run-completed event arrives.
            var currentDB = PropertiesViewsHelper.GetCurrentDatabase(App, 1);
            if (currentDB == 4)
                userspvisibility = false;
            else
                userspvisibility = true;
        }

        private void UpdateGrid(string appName)
        {
            // Runs reported for another application name leave this tab's grids untouched.
            if (appName != App.Name)
                return;
            // Example: the grid was built with database 2 and a run finishes with database 3. The
            // numbers differ, so the Aspen grid is replaced by one named "grdTSRefComThermo". If
            // the number is unchanged, the existing grid is kept.
            if (currentDBUsed != PropertiesViewsHelper.GetCurrentDatabase(App, 1))
            {
                // The old grid is disposed before its replacement is built. The grdbTSRef setter
                // then raises a change notification for the new instance.
                grdbTSRef.Dispose();
                CreategrdbTSRef();
            }
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrid);
            // The null-conditional calls let teardown run even if InitViewModel never built the
            // grids.
            grdbPresRefTS?.Dispose();
            grdbTSLiqProp?.Dispose();
            grdbTSLiquid2Prop?.Dispose();
            grdbTSRef?.Dispose();
            grdbTSStreamProp?.Dispose();
            // Through the shared field, this disposes the same vapor grid that grdbTSVaporProp
            // returns.
            grdbTSVapProp?.Dispose();

            // The base teardown runs after this tab's own grids are released.
            base.UnRegisterEvents();
        }
        private void CreategrdbPresRefTS()
        {
            // GetCaption takes both the key and this flag by ref, so both must be variables. The
            // grid itself is built with HideEmptyColumns set to the literal false.
            var blnHideEmptyColumns = false;
            var info = new Dictionary<string, DataInfo>();
            var _PresRefExitInfo = new DataInfo { Key = "PressureReference" };
            // Because Key is passed by ref, the key used for info.Add below is whatever Key holds
            // after GetCaption returns.
            _PresRefExitInfo.Header = App.GetCaption(ref _PresRefExitInfo.Key, ref blnHideEmptyColumns) as string;
            _PresRefExitInfo.StreamNumber = 1;
            _PresRefExitInfo.DataType = ArrayDataType.InputOnly;
            // The "as" cast yields null when the indexer's result is not an
            // EDRReadOnlyUOMViewModel.
            _PresRefExitInfo.UOMViewModel = this["UomPressureReference|false|true"] as EDRReadOnlyUOMViewModel;
            _PresRefExitInfo.Width = 75;
            info.Add(_PresRefExitInfo.Key, _PresRefExitInfo);

            // This grid has a single column, so the dictionary holds exactly one entry.
            grdbPresRefTS = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = info, HideEmptyColumns = false, GridName = "grdbPresRefTS", TabViewModel = this }, App);
        }
        private void CreategrdbTSStreamProp()
        {
            var blnHideEmptyColumns = false;
            var _info = new Dictionary<string, DataInfo>();
            var _TemperatureInfo = new DataInfo { Key = "Temperature" };
            _TemperatureInfo.Header = App.GetCaption(ref _TemperatureInfo.Key, ref blnHideEmptyColumns) as string;
            _TemperatureInfo.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            // Only the temperature column gets a fixed width of 75. The enthalpy and vapor
            // fraction columns get none.
            _TemperatureInfo.Width = 75;
            var _SpecificEnthalpyInfo = new DataInfo { Key = "SpecificEnthalpy" };
            _SpecificEnthalpyInfo.Header = App.GetCaption(ref _SpecificEnthalpyInfo.Key, ref blnHideEmptyColumns) as string;
            _SpecificEnthalpyInfo.UOMViewModel = this["UomSpecificEnthalpy|false|true"] as EDRReadOnlyUOMViewModel;
            var _VaporMassFractionInfo = new DataInfo { Key = "VaporMassFraction" };
            // The vapor mass fraction column gets no unit view model.
            _VaporMassFractionInfo.Header = App.GetCaption(ref _VaporMassFractionInfo.Key, ref blnHideEmptyColumns) as string;

            // The chained assignment gives all three columns stream number 1.
            _TemperatureInfo.StreamNumber = _SpecificEnthalpyInfo.StreamNumber = _VaporMassFractionInfo.StreamNumber = 1;
            _TemperatureInfo.DataType = _SpecificEnthalpyInfo.DataType = _VaporMassFractionInfo.DataType = ArrayDataType.InputOnly;

            // The three keys are distinct, so none of the Add calls throws on a duplicate.
            _info.Add(_TemperatureInfo.Key, _TemperatureInfo);
            _info.Add(_SpecificEnthalpyInfo.Key, _SpecificEnthalpyInfo);
            _info.Add(_VaporMassFractionInfo.Key, _VaporMassFractionInfo);
            grdbTSStreamProp = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = _info, HideEmptyColumns = false, GridName = "grdbTSStreamProp", TabViewModel = this }, App);
        }
        private void CreategrdbTSVaporProp()
        {
            var blnHideEmptyColumnsVapor = false;
            var infoVapor = new Dictionary<string, DataInfo>();
            // These headers are literal strings rather than captions looked up from App.
            var _TempTSInfo = new DataInfo { Key = "TempTS", Width = 75, UOMViewModel = this["UomTempTS|false|true"] as EDRReadOnlyUOMViewModel, Header = "Temperature" };
            var _SpHtVapTSInfo = new DataInfo { Key = "SpHtVapTS", UOMViewModel = this["UomSpHtVapTS|false|true"] as EDRReadOnlyUOMViewModel, Header = "Vapor specific heat" };
            var _ThCoVapTSInfo = new DataInfo { Key = "ThCoVapTS", UOMViewModel = this["UomThCoVapTS|false|true"] as EDRReadOnlyUOMViewModel, Header = "Vapor thermal cond." };
            var _ViscVapTSInfo = new DataInfo { Key = "ViscVapTS", UOMViewModel = this["UomViscVapTS|false|true"] as EDRReadOnlyUOMViewModel, Header = "Vapor viscosity" };
            var _DensVapTSInfo = new DataInfo { Key = "DensVapTS", UOMViewModel = this["UomDensVapTS|false|true"] as EDRReadOnlyUOMViewModel, Header = "Vapor density" };
            // The molecular weight column has no unit view model and gets a wider fixed width of
            // 125.
            var _VaporMolecularWeightInfo = new DataInfo { Key = "VaporMolecularWeight", Header = "Vapor molecular weight", Width = 125 };

            _TempTSInfo.StreamNumber = _SpHtVapTSInfo.StreamNumber = _ThCoVapTSInfo.StreamNumber = _ViscVapTSInfo.StreamNumber = _DensVapTSInfo.StreamNumber = _VaporMolecularWeightInfo.StreamNumber = 1;
            _TempTSInfo.DataType = _SpHtVapTSInfo.DataType = _ThCoVapTSInfo.DataType = _ViscVapTSInfo.DataType = _DensVapTSInfo.DataType = _VaporMolecularWeightInfo.DataType = ArrayDataType.InputOnly;
            // Unlike the liquid grids, every vapor column also sets DataSet to 1.
            _TempTSInfo.DataSet = _SpHtVapTSInfo.DataSet = _ThCoVapTSInfo.DataSet = _ViscVapTSInfo.DataSet = _DensVapTSInfo.DataSet = _VaporMolecularWeightInfo.DataSet = 1;

            infoVapor.Add(_TempTSInfo.Key, _TempTSInfo);
            infoVapor.Add(_SpHtVapTSInfo.Key, _SpHtVapTSInfo);
            infoVapor.Add(_ThCoVapTSInfo.Key, _ThCoVapTSInfo);
            infoVapor.Add(_ViscVapTSInfo.Key, _ViscVapTSInfo);
            infoVapor.Add(_DensVapTSInfo.Key, _DensVapTSInfo);
            infoVapor.Add(_VaporMolecularWeightInfo.Key, _VaporMolecularWeightInfo);

            // This is assigned through the grdbTSVapProp alias, so the change notification names
            // grdbTSVapProp. GridName still reads "grdbTSVaporProp".
            grdbTSVapProp = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = infoVapor, HideEmptyColumns = blnHideEmptyColumnsVapor, GridName = "grdbTSVaporProp", TabViewModel = this }, App);
        }
        private void CreategrdbTSLiqProp()
        {
            // StreamNumber, DataSet and HideEmptyColumns are not set in this method, so they keep
            // the defaults of DataInfo and EDRDataGridViewModelArgs.
            var infoLiq = new Dictionary<string, DataInfo>();
            var _TempTSInfo = new DataInfo { Key = "Temperature" };
            // GetCaptionByValue receives the key by value, so, unlike GetCaption, it cannot change
            // the key used for infoLiq.Add.
            _TempTSInfo.Header = App.GetCaptionByValue(_TempTSInfo.Key, false) as string;
            _TempTSInfo.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqSpHtTSInfo = new DataInfo { Key = "LiquidSpecificHeat" };
            _LiqSpHtTSInfo.Header = App.GetCaptionByValue(_LiqSpHtTSInfo.Key, false) as string;
            _LiqSpHtTSInfo.UOMViewModel = this["UomLiquidSpecificHeat|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqThCoTSInfo = new DataInfo { Key = "LiquidThermalConductivity" };
            _LiqThCoTSInfo.Header = App.GetCaptionByValue(_LiqThCoTSInfo.Key, false) as string;
            _LiqThCoTSInfo.UOMViewModel = this["UomLiquidThermalConductivity|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqViscTSInfo = new DataInfo { Key = "LiquidViscosity" };
            _LiqViscTSInfo.Header = App.GetCaptionByValue(_LiqViscTSInfo.Key, false) as string;
            _LiqViscTSInfo.UOMViewModel = this["UomLiquidViscosity|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqDensTSInfo = new DataInfo { Key = "LiquidDensity" };
            _LiqDensTSInfo.Header = App.GetCaptionByValue(_LiqDensTSInfo.Key, false) as string;
            _LiqDensTSInfo.UOMViewModel = this["UomLiquidDensity|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqSurfTenTSInfo = new DataInfo { Key = "LiquidSurfaceTension" };
            _LiqSurfTenTSInfo.Header = App.GetCaptionByValue(_LiqSurfTenTSInfo.Key, false) as string;
            _LiqSurfTenTSInfo.UOMViewModel = this["UomLiquidSurfaceTension|false|true"] as EDRReadOnlyUOMViewModel;

            // The six keys are distinct, so each Add succeeds.
            infoLiq.Add(_TempTSInfo.Key, _TempTSInfo);
            infoLiq.Add(_LiqSpHtTSInfo.Key, _LiqSpHtTSInfo);
            infoLiq.Add(_LiqThCoTSInfo.Key, _LiqThCoTSInfo);
            infoLiq.Add(_LiqViscTSInfo.Key, _LiqViscTSInfo);
            infoLiq.Add(_LiqDensTSInfo.Key, _LiqDensTSInfo);
            infoLiq.Add(_LiqSurfTenTSInfo.Key, _LiqSurfTenTSInfo);

            // The data type is assigned after the entries are placed in infoLiq, through the same
            // local variables.
            _TempTSInfo.DataType = _LiqSpHtTSInfo.DataType = _LiqThCoTSInfo.DataType = _LiqViscTSInfo.DataType = _LiqDensTSInfo.DataType = _LiqSurfTenTSInfo.DataType = ArrayDataType.InputOnly;

            grdbTSLiqProp = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = infoLiq, TabViewModel = this, GridName = "grdbTSLiqProp" }, App);
        }

        private void CreategrdbTSLiquid2Prop()
        {
            // This has the same layout as CreategrdbTSLiqProp, with keys for the second liquid
            // phase. The local names are reused from that method even though the keys differ.
            var infoLiquid2 = new Dictionary<string, DataInfo>();
            // The temperature key matches the first liquid grid's. This is harmless because each
            // grid has its own dictionary.
            var _TempTSInfo = new DataInfo { Key = "Temperature" };
            _TempTSInfo.Header = App.GetCaptionByValue(_TempTSInfo.Key, false) as string;
            _TempTSInfo.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqSpHtTSInfo = new DataInfo { Key = "Liquid2SpecificHeat" };
            _LiqSpHtTSInfo.Header = App.GetCaptionByValue(_LiqSpHtTSInfo.Key, false) as string;
            _LiqSpHtTSInfo.UOMViewModel = this["UomLiquid2SpecificHeat|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqThCoTSInfo = new DataInfo { Key = "Liquid2ThermalConductivity" };
            _LiqThCoTSInfo.Header = App.GetCaptionByValue(_LiqThCoTSInfo.Key, false) as string;
            _LiqThCoTSInfo.UOMViewModel = this["UomLiquid2ThermalConductivity|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqViscTSInfo = new DataInfo { Key = "Liquid2Viscosity" };
            _LiqViscTSInfo.Header = App.GetCaptionByValue(_LiqViscTSInfo.Key, false) as string;
            _LiqViscTSInfo.UOMViewModel = this["UomLiquid2Viscosity|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqDensTSInfo = new DataInfo { Key = "Liquid2Density" };
            _LiqDensTSInfo.Header = App.GetCaptionByValue(_LiqDensTSInfo.Key, false) as string;
            _LiqDensTSInfo.UOMViewModel = this["UomLiquid2Density|false|true"] as EDRReadOnlyUOMViewModel;
            var _LiqSurfTenTSInfo = new DataInfo { Key = "Liquid2SurfaceTension" };
            _LiqSurfTenTSInfo.Header = App.GetCaptionByValue(_LiqSurfTenTSInfo.Key, false) as string;
            _LiqSurfTenTSInfo.UOMViewModel = this["UomLiquid2SurfaceTension|false|true"] as EDRReadOnlyUOMViewModel;

            // Here the data type is set before the entries are added, the reverse of the order in
            // CreategrdbTSLiqProp.
            _TempTSInfo.DataType = _LiqSpHtTSInfo.DataType = _LiqThCoTSInfo.DataType = _LiqViscTSInfo.DataType = _LiqDensTSInfo.DataType = _LiqSurfTenTSInfo.DataType = ArrayDataType.InputOnly;

            infoLiquid2.Add(_TempTSInfo.Key, _TempTSInfo);
            infoLiquid2.Add(_LiqSpHtTSInfo.Key, _LiqSpHtTSInfo);
            infoLiquid2.Add(_LiqThCoTSInfo.Key, _LiqThCoTSInfo);
            infoLiquid2.Add(_LiqViscTSInfo.Key, _LiqViscTSInfo);
            infoLiquid2.Add(_LiqDensTSInfo.Key, _LiqDensTSInfo);
            infoLiquid2.Add(_LiqSurfTenTSInfo.Key, _LiqSurfTenTSInfo);

            // As in the first liquid grid, no HideEmptyColumns value is passed.
            grdbTSLiquid2Prop = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = infoLiquid2, TabViewModel = this, GridName = "grdbTSLiquid2Prop" }, App);
        }

        /// <summary>
        /// The column keys depend on the current database. 3 selects the ComThermo keys, 2 selects
        /// the Aspen keys, and any other value falls back to the JaldeVik keys. The grid name carries
        /// the same suffix, for example "grdTSRefAspenDB" or "grdTSRefJaldeVik".
        /// </summary>
        private void CreategrdbTSRef()
        {
            // The number is read once, so the chosen keys, the grid name and currentDBUsed all
            // refer to the same database.
            var CurrentDB = PropertiesViewsHelper.GetCurrentDatabase(App, 1);

            var blnHideEmptyColumns = false;
            var Info = new Dictionary<string, DataInfo>();
            DataInfo _SymbolInfo = new DataInfo();
            DataInfo _CompositionInfo = new DataInfo();
            DataInfo _CompTypeInfo = new DataInfo();
            // Every branch below replaces grdname, so the empty value never reaches the grid name.
            string grdname = String.Empty;

            if (CurrentDB == 3)
            {
                _SymbolInfo.Key = "ComThermoDBSymbols";
                _CompositionInfo.Key = "ComThermoDBComposition";
                _CompTypeInfo.Key = "ComThermoDBHypID";
                grdname = "ComThermo";
            }
            else if (CurrentDB == 2)
            {
                _SymbolInfo.Key = "AspenDBName";
                _CompositionInfo.Key = "AspenDBComposition";
                _CompTypeInfo.Key = "AspenDBSymbol";
                grdname = "AspenDB";
            }
            else
            {
                _SymbolInfo.Key = "JaldeVikDBSymbol";
                _CompositionInfo.Key = "JaldeVikDBComposition";
                _CompTypeInfo.Key = "ComponentType";
                // Only the JaldeVik component type column is shown as a drop-down.
                _CompTypeInfo.ValueType = CellValueType.DropDown;
                grdname = "JaldeVik";
            }

            // The same widths apply whichever database is chosen: the symbol column is 250 and the
            // other two are 100.
            _SymbolInfo.Width = 250;
            _CompositionInfo.Width = 100;
            _CompTypeInfo.Width = 100;
            // The keys are passed by ref, so the dictionary entries below use each key as
            // GetCaption leaves it.
            _SymbolInfo.Header = App.GetCaption(ref _SymbolInfo.Key, ref blnHideEmptyColumns) as string;
            _CompositionInfo.Header = App.GetCaption(ref _CompositionInfo.Key, ref blnHideEmptyColumns) as string;
            _CompTypeInfo.Header = App.GetCaption(ref _CompTypeInfo.Key, ref blnHideEmptyColumns) as string;

            _SymbolInfo.DataType = _CompositionInfo.DataType = _CompTypeInfo.DataType = ArrayDataType.InputOnly;
            // DataSet 1 matches the vapor grid, and all three columns are input-only.
            _SymbolInfo.DataSet = _CompositionInfo.DataSet = _CompTypeInfo.DataSet = 1;

            // Within each branch the three keys differ, so no Add throws on a duplicate.
            Info.Add(_SymbolInfo.Key, _SymbolInfo);
            Info.Add(_CompositionInfo.Key, _CompositionInfo);
            Info.Add(_CompTypeInfo.Key, _CompTypeInfo);

            // The database suffix keeps the grid names distinct. For example, database 3 yields
            // "grdTSRefComThermo".
            grdbTSRef = new EDRResultsInputColumnDataGridViewModel(new EDRDataGridViewModelArgs { Info = Info, GridName = "grdTSRef" + grdname, TabViewModel = this }, App);
            // This is recorded only after the new grid is assigned, so it names the database of
            // the grid that grdbTSRef currently holds.
            currentDBUsed = CurrentDB;
        }
    }
}
