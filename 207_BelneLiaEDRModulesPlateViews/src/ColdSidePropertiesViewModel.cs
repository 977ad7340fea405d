/*
 * Builds the six grid view models for the cold-side properties tab and keeps a visibility flag in
 * step with the property database in use. InitViewModel must run first. It stores the application
 * object that every builder and handler reads, subscribes two handlers to RunCompletedEvent,
 * builds all grids, and sets the initial flag. Each Create method fills DataInfo column
 * descriptors with a key, a caption from the application, a unit view model, a stream number and a
 * data type. It collects them in an EDRDataGridViewModelArgs and assigns a new grid through a
 * property whose setter raises change notification. After a run, only the component grid can be
 * rebuilt, and only when the database source differs from currentDBUsed; UnRegisterEvents disposes
 * whichever grids exist.
 */
using System;
using System.Windows;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.PropertiesViews;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Components.DatabaseManager;


namespace BelneLia.EDR.Modules.PlateViews
{
    
    /// <summary>
    /// ViewModel for the ColdSideProperties tab. 
    /// Has 6 Datagrids with information about the Components being used
    /// and the information about the Properties on the cold side of the Exchanger.   
    /// </summary>
    public class ColdSidePropertiesViewModel : FixedReportViewModel
    {
      
        /// <summary>
        /// Backing fields for the six grid properties. Each stays null until its Create method runs
        /// from InitViewModel, so UnRegisterEvents checks every one for null before disposing it.
        /// </summary>
        EDRResultsInputColumnDataGridViewModel _grdbCSDatabankRef;
        EDRResultsInputColumnDataGridViewModel _grdbCSLiqProp;
        EDRResultsInputColumnDataGridViewModel _grdbCSLiquid2Prop;
        EDRResultsInputColumnDataGridViewModel _grdbCSStreamProp;
        EDRResultsInputColumnDataGridViewModel _grdbCSVapProp;
        EDRResultsInputColumnDataGridViewModel _grdbPresRefCS;

        /// <summary>
        /// The database source in use when the component grid was last built; it is used to
        /// detect a change after a run.
        /// </summary>
        private int currentDBUsed;

        
        /// <summary>
        /// Only forwards the container to the base class. App is unset and no grid exists until
        /// InitViewModel is called, so no Create method can run before that.
        /// </summary>
        public ColdSidePropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        /// <summary>
        /// Backing value for userspvisibility; it becomes false only when the database in use is
        /// USER.
        /// </summary>
        private bool _userspvisibility;
        /// <summary>
        /// Recomputed by updatevisibility at initialisation and after every RunCompletedEvent. The
        /// setter has no equality check, so every assignment raises a notification, even when the
        /// value does not change.
        /// </summary>
        public bool userspvisibility
        {
            get { return _userspvisibility; }
            set { 
                _userspvisibility = value;
                NotifyPropertyChanged("userspvisibility");
            }
        }

        /// <summary>
        /// Like the other grid properties, the setter only stores the value and notifies; it does
        /// not dispose the grid being replaced. Any caller that swaps a grid must dispose the old
        /// one itself, as UpdateGrid does.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbPresRefCS
        {
            get
            {
                return _grdbPresRefCS;
            }
            set
            {
                _grdbPresRefCS = value;

                // The notification name must match the property name exactly, or a binding to this
                // grid would not refresh when the grid object is replaced.
                NotifyPropertyChanged("grdbPresRefCS");
            }
        }
        /// <summary>
        /// The only grid that is replaced after initialisation. UpdateGrid swaps it when the
        /// database source changes, and this setter's notification is what lets a bound view pick
        /// up the new column layout.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbCSDatabankRef
        {
            get
            {
                return _grdbCSDatabankRef;
            }
            set
            {
                _grdbCSDatabankRef = value;

                NotifyPropertyChanged("grdbCSDatabankRef");
            }
        }
        /// <summary>
        /// Built once in InitViewModel and replaced only if CreategrdbCSStreamProp is called again
        /// from outside.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbCSStreamProp
        {
            get
            {
                return _grdbCSStreamProp;
            }
            set
            {
                _grdbCSStreamProp = value;

                NotifyPropertyChanged("grdbCSStreamProp");
            }
        }
        /// <summary>
        /// Built once by CreategrdbCSLiqProp; it is disposed together with the other grids in
        /// UnRegisterEvents.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbCSLiqProp
        {
            get
            {
                return _grdbCSLiqProp;
            }
            set
            {
                _grdbCSLiqProp = value;

                NotifyPropertyChanged("grdbCSLiqProp");
            }
        }
        /// <summary>
        /// Built once by CreategrdbCSVapProp; it is disposed in UnRegisterEvents.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbCSVapProp
        {
            get
            {
                return _grdbCSVapProp;
            }
            set
            {
                _grdbCSVapProp = value;
                NotifyPropertyChanged("grdbCSVapProp");
            }
        }
        /// <summary>
        /// Built once by CreategrdbCSLiquid2Prop; it is disposed in UnRegisterEvents.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbCSLiquid2Prop
        {
            get
            {
                return _grdbCSLiquid2Prop;
            }
            set
            {
                _grdbCSLiquid2Prop = value;
                NotifyPropertyChanged("grdbCSLiquid2Prop");
            }
        }
        

        /// <summary>
        /// Must be called once before the tab is used. It is the only place the handlers are
        /// subscribed and the grids are first built.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {

            // Assigned before anything else, because every Create method, GetCurrentDatabase call
            // and the app-name check in UpdateGrid read App.
            App = pApp;
            // Two handlers are attached to the same event. UpdateGrid reads currentDBUsed, which
            // updatevisibility does not change, so the order in which the event invokes them
            // does not affect whether UpdateGrid sees the value from the last grid build.
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrid);
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(updatevisibility);
        
            // CreategrdbCSDatabankRef records the database it was built from in currentDBUsed. The
            // UpdateGrid handler subscribed above compares against that value after each run.
            CreategrdbCSDatabankRef();
            CreategrdbCSLiqProp();
            CreategrdbCSLiquid2Prop();
            CreategrdbCSStreamProp();
            CreategrdbCSVapProp();
            CreategrdbPresRefCS();
            // Sets a default of true first. updatevisibility then sets the real value, so when the
            // USER database is in use the flag goes true and then false, raising two
            // notifications.
            userspvisibility = true;
            // Passing null is acceptable because updatevisibility never reads its argument.
            updatevisibility(null);
        }

        /// <summary>
        /// Unlike UpdateGrid, this handler ignores the event payload, so it recomputes the flag
        /// after a run completed event for any application name.
        /// </summary>
        private void updatevisibility(string obj)
        {
            // Reads the database in use into a local, leaving currentDBUsed as the one the
            // component grid was built from.
            int dbInUse = PropertiesViewsHelper.GetCurrentDatabase(App, (int)EDRDatabaseManager.DataSources.ASPEN);
            // Example: if GetCurrentDatabase returns the USER source value, the flag becomes
            // false. For the ASPEN, THERMO or any other value, it stays or becomes true.
            if (dbInUse == (int)EDRDatabaseManager.DataSources.USER)
            {
                userspvisibility = false;

            }
            else
            {
                userspvisibility = true;
               
            }
        }

        /// <summary>
        /// Handles RunCompletedEvent, whose payload is an application name. It rebuilds only the
        /// component grid, and only when the database source has changed since that grid was last
        /// built. The other five grids keep their layout across runs.
        /// </summary>
        private void UpdateGrid(string appName)
        {
            // Events raised for other applications share the same aggregator. This check keeps
            // them from rebuilding this tab's grid.
            if (appName != App.Name)
                return;

            // Example: the grid was built with ASPEN, so currentDBUsed holds ASPEN. The user
            // switches to THERMO and runs, the values differ, and the grid is rebuilt with the
            // ComThermo columns while currentDBUsed becomes THERMO. A second THERMO run finds them
            // equal and keeps the grid.
            if (currentDBUsed != PropertiesViewsHelper.GetCurrentDatabase(App, (int)EDRDatabaseManager.DataSources.ASPEN))
            {
                // The old grid is disposed before the new one is assigned, because the property
                // setter does not dispose the grid it replaces.
                grdbCSDatabankRef.Dispose();
                CreategrdbCSDatabankRef();
            }
        }

        /// <summary>
        /// The null checks let this run even if InitViewModel never ran, or stopped before building
        /// every grid. The base call comes last, after this class's grids are released.
        /// </summary>
        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrid);

            if (grdbCSDatabankRef != null)
            {
                grdbCSDatabankRef.Dispose();
            }
            if (grdbCSLiqProp != null)
            {
                grdbCSLiqProp.Dispose();
            }
            if (grdbCSLiquid2Prop != null)
            {
                grdbCSLiquid2Prop.Dispose();
            }
            if (grdbCSStreamProp != null)
            {
                grdbCSStreamProp.Dispose();
            }
            if (grdbCSVapProp != null)
            {
                grdbCSVapProp.Dispose();
            }
            if (grdbPresRefCS != null)
            {
                grdbPresRefCS.Dispose();
            }
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Builds a one-column grid for the pressure reference value. It uses stream 1 and data set
        /// 2, like the component grid, a fixed width of 75, and turns HideEmptyColumns off.
        /// </summary>
        public void CreategrdbPresRefCS()
        {
            // Passed by reference to GetCaption along with the key. The same local is reused for
            // every caption call in a method.
            bool IsLocal = false;
            EDRDataGridViewModelArgs _argsgrdbPresRefCS = new EDRDataGridViewModelArgs { HideEmptyColumns = false, GridName = "grdbPresRefCS" };
            DataInfo grdbPresRefCSInfo = new DataInfo();
            grdbPresRefCSInfo.Key = "PressureReference";
            // The `as string` cast gives a null header, rather than an exception, when the caption
            // returned is not a string.
            grdbPresRefCSInfo.Header = App.GetCaption(ref grdbPresRefCSInfo.Key, ref IsLocal) as string;
            grdbPresRefCSInfo.StreamNumber = 1;
            grdbPresRefCSInfo.DataSet = 2;
            grdbPresRefCSInfo.DataType = ArrayDataType.Input;
            // The indexer result is cast with `as`, so the column gets a null unit view model if
            // the entry is not an EDRReadOnlyUOMViewModel.
            grdbPresRefCSInfo.UOMViewModel = this["UomPressureReference|false|true"] as EDRReadOnlyUOMViewModel;
            grdbPresRefCSInfo.Width = 75D;
            _argsgrdbPresRefCS.Info.Add(grdbPresRefCSInfo.Key, grdbPresRefCSInfo);
           
            _argsgrdbPresRefCS.TabViewModel = this;
            grdbPresRefCS = new EDRResultsInputColumnDataGridViewModel(_argsgrdbPresRefCS, App);
        }
        /// <summary>
        /// Builds the three-column component grid, whose column keys and grid name depend on the
        /// database source in use. It is called from InitViewModel and again from UpdateGrid
        /// whenever the source changes.
        /// </summary>
        public void CreategrdbCSDatabankRef()
        {
            // Read once and used both to choose the columns and to set currentDBUsed at the end.
            // The layout and the recorded source therefore always describe the same database.
            int DatabankRef = PropertiesViewsHelper.GetCurrentDatabase(App, (int)EDRDatabaseManager.DataSources.ASPEN);
            bool IsLocal = false;
            EDRDataGridViewModelArgs _argsgrdbCSDatabankRef = new EDRDataGridViewModelArgs();
            DataInfo grdbCSDatabankRefSymbolInfo = new DataInfo();
            DataInfo grdbCSDatabankRefCompositionInfo = new DataInfo();
            DataInfo grdbCSDatabankRefnameInfo = new DataInfo();
            // Example: with THERMO the columns use the ComThermoDB keys and the grid is named
            // grdbCSDatabankRefComThermo. With ASPEN they use the AspenDB keys. Each source gets
            // its own grid name, so the layouts are kept apart.
            switch (DatabankRef)
            {
                case (int)EDRDatabaseManager.DataSources.THERMO:
                    grdbCSDatabankRefSymbolInfo.Key = "ComThermoDBSymbols";
                    grdbCSDatabankRefCompositionInfo.Key = "ComThermoDBComposition";
                    grdbCSDatabankRefnameInfo.Key = "ComThermoDBHypID";
                    _argsgrdbCSDatabankRef.GridName = "grdbCSDatabankRefComThermo";
                    break;
                case (int)EDRDatabaseManager.DataSources.ASPEN:
                    grdbCSDatabankRefSymbolInfo.Key = "AspenDBName";
                    grdbCSDatabankRefCompositionInfo.Key = "AspenDBComposition";
                    grdbCSDatabankRefnameInfo.Key = "AspenDBSymbol";
                    _argsgrdbCSDatabankRef.GridName = "grdbCSDatabankRefAspenDB";
                    break;
                // Every other source value falls here, including USER. This is the only branch
                // that also marks the third column as plain text.
                default:
                    grdbCSDatabankRefSymbolInfo.Key = "JaldeVikDBSymbol";
                    grdbCSDatabankRefCompositionInfo.Key = "JaldeVikDBComposition";
                    grdbCSDatabankRefnameInfo.Key = "ComponentType";
                    grdbCSDatabankRefnameInfo.ValueType = CellValueType.Text;
                    _argsgrdbCSDatabankRef.GridName = "grdbCSDatabankRefJaldeVik";
                    break;
            }
            // Widths are set after the switch, so the symbol column is 250 wide and the other two
            // are 100 wide, whatever the source.
            grdbCSDatabankRefSymbolInfo.Width = 250D;
            grdbCSDatabankRefCompositionInfo.Width = 100D;
            grdbCSDatabankRefnameInfo.Width = 100D;

			// Captions are fetched only after the switch, because each column's key is chosen
			// there.
			grdbCSDatabankRefSymbolInfo.Header = App.GetCaption(ref grdbCSDatabankRefSymbolInfo.Key, ref IsLocal) as string;
            grdbCSDatabankRefCompositionInfo.Header = App.GetCaption(ref grdbCSDatabankRefCompositionInfo.Key, ref IsLocal) as string;
            grdbCSDatabankRefnameInfo.Header = App.GetCaption(ref grdbCSDatabankRefnameInfo.Key, ref IsLocal) as string;
            // All three columns share data type Input, stream number 1 and data set 2, whichever
            // source was chosen.
            grdbCSDatabankRefSymbolInfo.DataType = grdbCSDatabankRefCompositionInfo.DataType = grdbCSDatabankRefnameInfo.DataType = ArrayDataType.Input;
            grdbCSDatabankRefSymbolInfo.StreamNumber = grdbCSDatabankRefCompositionInfo.StreamNumber = grdbCSDatabankRefnameInfo.StreamNumber = 1;
            grdbCSDatabankRefSymbolInfo.DataSet = grdbCSDatabankRefCompositionInfo.DataSet = grdbCSDatabankRefnameInfo.DataSet = 2;
            // The symbol column is a hyperlink for every source. This line comes after the switch,
            // which never sets that column's value type.
            grdbCSDatabankRefSymbolInfo.ValueType = CellValueType.HyperLink;  
            _argsgrdbCSDatabankRef.Info.Add(grdbCSDatabankRefSymbolInfo.Key, grdbCSDatabankRefSymbolInfo);
            _argsgrdbCSDatabankRef.Info.Add(grdbCSDatabankRefCompositionInfo.Key, grdbCSDatabankRefCompositionInfo);
            _argsgrdbCSDatabankRef.Info.Add(grdbCSDatabankRefnameInfo.Key, grdbCSDatabankRefnameInfo);
            _argsgrdbCSDatabankRef.TabViewModel = this;
            // Assigning through the property raises the notification that lets a bound view show
            // the rebuilt grid.
            grdbCSDatabankRef = new EDRResultsInputColumnDataGridViewModel(_argsgrdbCSDatabankRef, App);

            // Recorded only after the new grid is constructed. If construction throws,
            // currentDBUsed keeps its previous value, so the next run's comparison in UpdateGrid
            // still sees a mismatch.
            currentDBUsed = DatabankRef;         
        }
        /// <summary>
        /// Builds the three-column stream grid: temperature, specific enthalpy and vapour mass
        /// fraction, all on stream 2. HideEmptyColumns is off, and only the temperature column gets
        /// a fixed width of 75.
        /// </summary>
        public void CreategrdbCSStreamProp()
        {
            bool IsLocal = false;
            EDRDataGridViewModelArgs _argsgrdbCSStreamProp = new EDRDataGridViewModelArgs { HideEmptyColumns = false, GridName = "grdbCSStreamProp" };
            DataInfo grdbCSTemperatureColdSidePipe = new DataInfo();
            grdbCSTemperatureColdSidePipe.Key = "Temperature";
            grdbCSTemperatureColdSidePipe.Header = App.GetCaption(ref grdbCSTemperatureColdSidePipe.Key, ref IsLocal) as string;
            grdbCSTemperatureColdSidePipe.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            grdbCSTemperatureColdSidePipe.Width = 75;

            DataInfo grdbCSSpecificKeyColdSidePipe = new DataInfo();
            grdbCSSpecificKeyColdSidePipe.Key = "SpecificEnthalpy";
            grdbCSSpecificKeyColdSidePipe.Header = App.GetCaption(ref grdbCSSpecificKeyColdSidePipe.Key, ref IsLocal) as string;
            grdbCSSpecificKeyColdSidePipe.UOMViewModel = this["UomSpecificEnthalpy|false|true"] as EDRReadOnlyUOMViewModel;

            // This column gets no unit view model, unlike the other two in this grid.
            DataInfo grdbCSMassVaporFractionColdSidePipe = new DataInfo();
            grdbCSMassVaporFractionColdSidePipe.Key = "VaporMassFraction";
            grdbCSMassVaporFractionColdSidePipe.Header = App.GetCaption(ref grdbCSMassVaporFractionColdSidePipe.Key, ref IsLocal) as string;

            // Stream 2 is used by this grid and the three phase grids, while the pressure
            // reference and component grids use stream 1.
            grdbCSTemperatureColdSidePipe.StreamNumber = grdbCSSpecificKeyColdSidePipe.StreamNumber =
                grdbCSMassVaporFractionColdSidePipe.StreamNumber = 2;

            grdbCSTemperatureColdSidePipe.DataType = grdbCSSpecificKeyColdSidePipe.DataType =
                grdbCSMassVaporFractionColdSidePipe.DataType = ArrayDataType.Input;

            // Each column is stored under its own key, and the keys in this grid are distinct.
            _argsgrdbCSStreamProp.Info.Add(grdbCSTemperatureColdSidePipe.Key, grdbCSTemperatureColdSidePipe);
            _argsgrdbCSStreamProp.Info.Add(grdbCSSpecificKeyColdSidePipe.Key, grdbCSSpecificKeyColdSidePipe);
            _argsgrdbCSStreamProp.Info.Add(grdbCSMassVaporFractionColdSidePipe.Key, grdbCSMassVaporFractionColdSidePipe);
            _argsgrdbCSStreamProp.TabViewModel = this;
            grdbCSStreamProp = new EDRResultsInputColumnDataGridViewModel(_argsgrdbCSStreamProp, App);
        }
        /// <summary>
        /// Builds the seven-column first-liquid grid. Captions come from GetCaptionByValue, which
        /// takes the key by value, so no IsLocal local is needed here.
        /// </summary>
        public void CreategrdbCSLiqProp()
        {

            EDRDataGridViewModelArgs _argsgrdbCSLiqProp = new EDRDataGridViewModelArgs();
            DataInfo grdbCSLiquid1TemperatureColdSidePipe = new DataInfo();
            grdbCSLiquid1TemperatureColdSidePipe.Key = "Temperature";
            grdbCSLiquid1TemperatureColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1TemperatureColdSidePipe.Key) as string;
            grdbCSLiquid1TemperatureColdSidePipe.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            
            DataInfo grdbCSLiquid1specificHeatColdSidePipe = new DataInfo();
            grdbCSLiquid1specificHeatColdSidePipe.Key = "LiquidSpecificHeat";
            grdbCSLiquid1specificHeatColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1specificHeatColdSidePipe.Key) as string;
            grdbCSLiquid1specificHeatColdSidePipe.UOMViewModel = this["UomLiquidSpecificHeat|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid1ThermalConductivityColdSidePipe = new DataInfo();
            grdbCSLiquid1ThermalConductivityColdSidePipe.Key = "LiquidThermalConductivity";
            grdbCSLiquid1ThermalConductivityColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1ThermalConductivityColdSidePipe.Key) as string;
            grdbCSLiquid1ThermalConductivityColdSidePipe.UOMViewModel = this["UomLiquidThermalConductivity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid1ViscosityColdSidePipe = new DataInfo();
            grdbCSLiquid1ViscosityColdSidePipe.Key = "LiquidViscosity";
            grdbCSLiquid1ViscosityColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1ViscosityColdSidePipe.Key) as string;
            grdbCSLiquid1ViscosityColdSidePipe.UOMViewModel = this["UomLiquidViscosity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid1DensityColdSidePipe = new DataInfo();
            grdbCSLiquid1DensityColdSidePipe.Key = "LiquidDensity";
            grdbCSLiquid1DensityColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1DensityColdSidePipe.Key) as string;
            grdbCSLiquid1DensityColdSidePipe.UOMViewModel = this["UomLiquidDensity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid1SurfaceTensionColdSidePipe = new DataInfo();
            grdbCSLiquid1SurfaceTensionColdSidePipe.Key = "LiquidSurfaceTension";
            grdbCSLiquid1SurfaceTensionColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1SurfaceTensionColdSidePipe.Key) as string;
            grdbCSLiquid1SurfaceTensionColdSidePipe.UOMViewModel = this["UomLiquidSurfaceTension|false|true"] as EDRReadOnlyUOMViewModel;

            // The molecular weight column gets no unit view model, unlike the other six columns in
            // this grid.
            DataInfo grdbCSLiquid1MolecularWeightColdSidePipe = new DataInfo();
            grdbCSLiquid1MolecularWeightColdSidePipe.Key = "LiquidMolecularWeight";
            grdbCSLiquid1MolecularWeightColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid1MolecularWeightColdSidePipe.Key) as string;

            // Data set 1 is set only in this grid. The vapour and second-liquid grids leave
            // DataSet unassigned, and the stream and databank grids use 2.
            grdbCSLiquid1TemperatureColdSidePipe.DataSet = grdbCSLiquid1specificHeatColdSidePipe.DataSet = grdbCSLiquid1ThermalConductivityColdSidePipe.DataSet =
                grdbCSLiquid1ViscosityColdSidePipe.DataSet = grdbCSLiquid1DensityColdSidePipe.DataSet =
                grdbCSLiquid1SurfaceTensionColdSidePipe.DataSet = grdbCSLiquid1MolecularWeightColdSidePipe.DataSet = 1;

            grdbCSLiquid1TemperatureColdSidePipe.StreamNumber = grdbCSLiquid1specificHeatColdSidePipe.StreamNumber = grdbCSLiquid1ThermalConductivityColdSidePipe.StreamNumber =
                grdbCSLiquid1ViscosityColdSidePipe.StreamNumber = grdbCSLiquid1DensityColdSidePipe.StreamNumber =
                grdbCSLiquid1SurfaceTensionColdSidePipe.StreamNumber = grdbCSLiquid1MolecularWeightColdSidePipe.StreamNumber = 2;

            grdbCSLiquid1TemperatureColdSidePipe.DataType = grdbCSLiquid1specificHeatColdSidePipe.DataType = grdbCSLiquid1ThermalConductivityColdSidePipe.DataType =
                grdbCSLiquid1ViscosityColdSidePipe.DataType = grdbCSLiquid1DensityColdSidePipe.DataType =
                grdbCSLiquid1SurfaceTensionColdSidePipe.DataType = grdbCSLiquid1MolecularWeightColdSidePipe.DataType = ArrayDataType.Input;

            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1TemperatureColdSidePipe.Key, grdbCSLiquid1TemperatureColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1specificHeatColdSidePipe.Key, grdbCSLiquid1specificHeatColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1ThermalConductivityColdSidePipe.Key, grdbCSLiquid1ThermalConductivityColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1ViscosityColdSidePipe.Key, grdbCSLiquid1ViscosityColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1DensityColdSidePipe.Key, grdbCSLiquid1DensityColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1SurfaceTensionColdSidePipe.Key, grdbCSLiquid1SurfaceTensionColdSidePipe);
            _argsgrdbCSLiqProp.Info.Add(grdbCSLiquid1MolecularWeightColdSidePipe.Key, grdbCSLiquid1MolecularWeightColdSidePipe);
            // GridName is set after the columns are added; the args object is only read when the
            // grid is constructed below, so this order does not matter.
            _argsgrdbCSLiqProp.GridName = "grdbCSLiqProp";
            _argsgrdbCSLiqProp.TabViewModel = this;  

            grdbCSLiqProp = new EDRResultsInputColumnDataGridViewModel(_argsgrdbCSLiqProp, App);
        }
        /// <summary>
        /// Builds the six-column vapour grid on stream 2. It has no surface tension column, and its
        /// molecular weight column has no unit view model.
        /// </summary>
        public void CreategrdbCSVapProp()
        {

            EDRDataGridViewModelArgs _argsgrdbCSVapProp = new EDRDataGridViewModelArgs();
            DataInfo grdbCSVapTemperataureColdSidePipe = new DataInfo();
            grdbCSVapTemperataureColdSidePipe.Key = "Temperature";
            grdbCSVapTemperataureColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapTemperataureColdSidePipe.Key) as string;
            grdbCSVapTemperataureColdSidePipe.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSVapSpecificHeatColdSidePipe = new DataInfo();
            grdbCSVapSpecificHeatColdSidePipe.Key = "VaporSpecificHeat";
            grdbCSVapSpecificHeatColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapSpecificHeatColdSidePipe.Key) as string;
            grdbCSVapSpecificHeatColdSidePipe.UOMViewModel = this["UomVaporSpecificHeat|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSVapThermalConductivityColdSidePipe = new DataInfo();
            grdbCSVapThermalConductivityColdSidePipe.Key = "VaporThermalConductivity";
            grdbCSVapThermalConductivityColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapThermalConductivityColdSidePipe.Key) as string;
            grdbCSVapThermalConductivityColdSidePipe.UOMViewModel = this["UomVaporThermalConductivity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSVapViscosityColdSidePipe = new DataInfo();
            grdbCSVapViscosityColdSidePipe.Key = "VaporViscosity";
            grdbCSVapViscosityColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapViscosityColdSidePipe.Key) as string;
            grdbCSVapViscosityColdSidePipe.UOMViewModel = this["UomVaporViscosity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSVapDensityColdSidePipe = new DataInfo();
            grdbCSVapDensityColdSidePipe.Key = "VaporDensity";
            grdbCSVapDensityColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapDensityColdSidePipe.Key) as string;
            grdbCSVapDensityColdSidePipe.UOMViewModel = this["UomVaporDensity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSVapMolecularWeightColdSidePipe = new DataInfo();
            grdbCSVapMolecularWeightColdSidePipe.Key = "VaporMolecularWeight";
            grdbCSVapMolecularWeightColdSidePipe.Header = App.GetCaptionByValue(grdbCSVapMolecularWeightColdSidePipe.Key) as string;

            // All six columns use stream 2; no data set is assigned in this method.
            grdbCSVapTemperataureColdSidePipe.StreamNumber = grdbCSVapSpecificHeatColdSidePipe.StreamNumber =
                grdbCSVapThermalConductivityColdSidePipe.StreamNumber = grdbCSVapViscosityColdSidePipe.StreamNumber = grdbCSVapDensityColdSidePipe.StreamNumber = grdbCSVapMolecularWeightColdSidePipe.StreamNumber= 2 ;

            grdbCSVapTemperataureColdSidePipe.DataType = grdbCSVapSpecificHeatColdSidePipe.DataType =
                grdbCSVapThermalConductivityColdSidePipe.DataType = grdbCSVapViscosityColdSidePipe.DataType = grdbCSVapDensityColdSidePipe.DataType = grdbCSVapMolecularWeightColdSidePipe.DataType = ArrayDataType.Input ;
            
            _argsgrdbCSVapProp.Info.Add(grdbCSVapTemperataureColdSidePipe.Key, grdbCSVapTemperataureColdSidePipe);
            _argsgrdbCSVapProp.Info.Add(grdbCSVapSpecificHeatColdSidePipe.Key, grdbCSVapSpecificHeatColdSidePipe);
            _argsgrdbCSVapProp.Info.Add(grdbCSVapThermalConductivityColdSidePipe.Key, grdbCSVapThermalConductivityColdSidePipe);
            _argsgrdbCSVapProp.Info.Add(grdbCSVapViscosityColdSidePipe.Key, grdbCSVapViscosityColdSidePipe);
            _argsgrdbCSVapProp.Info.Add(grdbCSVapDensityColdSidePipe.Key, grdbCSVapDensityColdSidePipe);
            _argsgrdbCSVapProp.Info.Add(grdbCSVapMolecularWeightColdSidePipe.Key, grdbCSVapMolecularWeightColdSidePipe);
            _argsgrdbCSVapProp.GridName = "grdbCSVapProp";
            _argsgrdbCSVapProp.TabViewModel = this;
            // Replaces the grid through the property setter, which raises its change notification.
            grdbCSVapProp = new EDRResultsInputColumnDataGridViewModel(_argsgrdbCSVapProp, App);
        }
        /// <summary>
        /// Builds the seven-column second-liquid grid on stream 2. Unlike CreategrdbCSLiqProp, it
        /// gives the molecular weight column a unit view model and leaves DataSet unassigned.
        /// </summary>
        public void CreategrdbCSLiquid2Prop()
        {

            EDRDataGridViewModelArgs _argsgrdbCSLiquid2Prop = new EDRDataGridViewModelArgs();
            DataInfo grdbCSLiquid2TemperatureInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2TemperatureInfoColdSidePipe.Key = "Temperature";
            grdbCSLiquid2TemperatureInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2TemperatureInfoColdSidePipe.Key) as string;
            grdbCSLiquid2TemperatureInfoColdSidePipe.UOMViewModel = this["UomTemperature|false|true"] as EDRReadOnlyUOMViewModel;
            
            DataInfo grdbCSLiquid2SpecificHeatInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2SpecificHeatInfoColdSidePipe.Key = "Liquid2SpecificHeat";
            grdbCSLiquid2SpecificHeatInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2SpecificHeatInfoColdSidePipe.Key) as string;
            grdbCSLiquid2SpecificHeatInfoColdSidePipe.UOMViewModel = this["UomLiquid2SpecificHeat|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid2ThermalConductivityInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2ThermalConductivityInfoColdSidePipe.Key = "Liquid2ThermalConductivity";
            grdbCSLiquid2ThermalConductivityInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2ThermalConductivityInfoColdSidePipe.Key) as string;
            grdbCSLiquid2ThermalConductivityInfoColdSidePipe.UOMViewModel = this["UomLiquid2ThermalConductivity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid2ViscosityInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2ViscosityInfoColdSidePipe.Key = "Liquid2Viscosity";
            grdbCSLiquid2ViscosityInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2ViscosityInfoColdSidePipe.Key) as string;
            grdbCSLiquid2ViscosityInfoColdSidePipe.UOMViewModel = this["UomLiquid2Viscosity|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid2DensityInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2DensityInfoColdSidePipe.Key = "Liquid2Density";
            grdbCSLiquid2DensityInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2DensityInfoColdSidePipe.Key) as string;
            grdbCSLiquid2DensityInfoColdSidePipe.UOMViewModel = this["UomLiquid2Density|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo grdbCSLiquid2SurfaceTensionInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2SurfaceTensionInfoColdSidePipe.Key = "Liquid2SurfaceTension";
            grdbCSLiquid2SurfaceTensionInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2SurfaceTensionInfoColdSidePipe.Key) as string;
            grdbCSLiquid2SurfaceTensionInfoColdSidePipe.UOMViewModel = this["UomLiquid2SurfaceTension|false|true"] as EDRReadOnlyUOMViewModel;

            // This grid is the only phase grid whose molecular weight column receives a unit view
            // model.
            DataInfo grdbCSLiquid2MolecularWeightInfoColdSidePipe = new DataInfo();
            grdbCSLiquid2MolecularWeightInfoColdSidePipe.Key = "Liquid2MolecularWeight";
            grdbCSLiquid2MolecularWeightInfoColdSidePipe.Header = App.GetCaptionByValue(grdbCSLiquid2MolecularWeightInfoColdSidePipe.Key) as string;
            grdbCSLiquid2MolecularWeightInfoColdSidePipe.UOMViewModel = this["UomLiquid2MolecularWeight|false|true"] as EDRReadOnlyUOMViewModel;

            grdbCSLiquid2TemperatureInfoColdSidePipe.StreamNumber = grdbCSLiquid2SpecificHeatInfoColdSidePipe.StreamNumber = grdbCSLiquid2ThermalConductivityInfoColdSidePipe.StreamNumber =
                grdbCSLiquid2ViscosityInfoColdSidePipe.StreamNumber = grdbCSLiquid2DensityInfoColdSidePipe.StreamNumber =
                grdbCSLiquid2SurfaceTensionInfoColdSidePipe.StreamNumber = grdbCSLiquid2MolecularWeightInfoColdSidePipe.StreamNumber= 2;

            grdbCSLiquid2TemperatureInfoColdSidePipe.DataType = grdbCSLiquid2SpecificHeatInfoColdSidePipe.DataType = grdbCSLiquid2ThermalConductivityInfoColdSidePipe.DataType =
                grdbCSLiquid2ViscosityInfoColdSidePipe.DataType = grdbCSLiquid2DensityInfoColdSidePipe.DataType =
                grdbCSLiquid2SurfaceTensionInfoColdSidePipe.DataType = grdbCSLiquid2MolecularWeightInfoColdSidePipe.DataType = ArrayDataType.Input;

            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2TemperatureInfoColdSidePipe.Key, grdbCSLiquid2TemperatureInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2SpecificHeatInfoColdSidePipe.Key, grdbCSLiquid2SpecificHeatInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2ThermalConductivityInfoColdSidePipe.Key, grdbCSLiquid2ThermalConductivityInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2ViscosityInfoColdSidePipe.Key, grdbCSLiquid2ViscosityInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2DensityInfoColdSidePipe.Key, grdbCSLiquid2DensityInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2SurfaceTensionInfoColdSidePipe.Key, grdbCSLiquid2SurfaceTensionInfoColdSidePipe);
            _argsgrdbCSLiquid2Prop.Info.Add(grdbCSLiquid2MolecularWeightInfoColdSidePipe.Key, grdbCSLiquid2MolecularWeightInfoColdSidePipe);
            // The grid name is unique among the six grids built by this class.
            _argsgrdbCSLiquid2Prop.GridName = "grdbCSLiquid2Prop";
            _argsgrdbCSLiquid2Prop.TabViewModel = this;
            grdbCSLiquid2Prop = new EDRResultsInputColumnDataGridViewModel(_argsgrdbCSLiquid2Prop, App);
        }
    }
}
