using ATVInterfacesVB;
using BelneLia.EDR.Components.DatabaseManager;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.PropertiesViews;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// ViewModel for the HotSideProperties tab: the six grids of the cold side tab, read from the
    /// hot side (stream 1 and data set 1, where the cold side reads stream 2 or data set 2).
    /// </summary>
    public class HotSidePropertiesViewModel : FixedReportViewModel
    {
        private EDRResultsInputColumnDataGridViewModel _grdbPresRefHS;
        private EDRResultsInputColumnDataGridViewModel _grdbHSDatabankRef;
        private EDRResultsInputColumnDataGridViewModel _grdbHSStreamProp;
        private EDRResultsInputColumnDataGridViewModel _grdbHSLiqProp;
        private EDRResultsInputColumnDataGridViewModel _grdbHSVapProp;
        private EDRResultsInputColumnDataGridViewModel _grdbHSLiquid2Prop;
        private int currentDBUsed;

        public HotSidePropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }

        public EDRResultsInputColumnDataGridViewModel grdbPresRefHS
        {
            get { return _grdbPresRefHS; }
            set { _grdbPresRefHS = value; NotifyPropertyChanged("grdbPresRefHS"); }
        }

        public EDRResultsInputColumnDataGridViewModel grdbHSDatabankRef
        {
            get { return _grdbHSDatabankRef; }
            set { _grdbHSDatabankRef = value; NotifyPropertyChanged("grdbHSDatabankRef"); }
        }

        public EDRResultsInputColumnDataGridViewModel grdbHSStreamProp
        {
            get { return _grdbHSStreamProp; }
            set { _grdbHSStreamProp = value; NotifyPropertyChanged("grdbHSStreamProp"); }
        }

        public EDRResultsInputColumnDataGridViewModel grdbHSLiqProp
        {
            get { return _grdbHSLiqProp; }
            set { _grdbHSLiqProp = value; NotifyPropertyChanged("grdbHSLiqProp"); }
        }

        public EDRResultsInputColumnDataGridViewModel grdbHSVapProp
        {
            get { return _grdbHSVapProp; }
            set { _grdbHSVapProp = value; NotifyPropertyChanged("grdbHSVapProp"); }
        }

        public EDRResultsInputColumnDataGridViewModel grdbHSLiquid2Prop
        {
            get { return _grdbHSLiquid2Prop; }
            set { _grdbHSLiquid2Prop = value; NotifyPropertyChanged("grdbHSLiquid2Prop"); }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrid);
            CreategrdbHSDatabankRef();
            grdbPresRefHS = CreateGrid("grdbPresRefHS", "PressureReference");
            grdbHSStreamProp = CreateGrid("grdbHSStreamProp", "Temperature", "SpecificEnthalpy", "VaporMassFraction");
            grdbHSLiqProp = CreateGrid("grdbHSLiqProp", "Temperature", "LiquidSpecificHeat", "LiquidThermalConductivity", "LiquidViscosity", "LiquidDensity", "LiquidSurfaceTension", "LiquidMolecularWeight");
            grdbHSVapProp = CreateGrid("grdbHSVapProp", "Temperature", "VaporSpecificHeat", "VaporThermalConductivity", "VaporViscosity", "VaporDensity", "VaporMolecularWeight");
            grdbHSLiquid2Prop = CreateGrid("grdbHSLiquid2Prop", "Temperature", "Liquid2SpecificHeat", "Liquid2ThermalConductivity", "Liquid2Viscosity", "Liquid2Density", "Liquid2SurfaceTension", "Liquid2MolecularWeight");
        }

        /// <summary>
        /// Rebuilds the component grid after a run of this application that changed the database.
        /// </summary>
        private void UpdateGrid(string appName)
        {
            if (appName != App.Name)
                return;

            if (currentDBUsed != PropertiesViewsHelper.GetCurrentDatabase(App, (int)EDRDatabaseManager.DataSources.ASPEN))
            {
                grdbHSDatabankRef.Dispose();
                CreategrdbHSDatabankRef();
            }
        }

        public override void UnRegisterEvents()
        {
            EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrid);
            foreach (EDRResultsInputColumnDataGridViewModel grid in new[] { grdbPresRefHS, grdbHSDatabankRef, grdbHSStreamProp, grdbHSLiqProp, grdbHSVapProp, grdbHSLiquid2Prop })
            {
                if (grid != null)
                {
                    grid.Dispose();
                }
            }

            base.UnRegisterEvents();
        }

        /// <summary>
        /// The component grid shows the symbol, composition and name columns of the database in use.
        /// </summary>
        public void CreategrdbHSDatabankRef()
        {
            currentDBUsed = PropertiesViewsHelper.GetCurrentDatabase(App, (int)EDRDatabaseManager.DataSources.ASPEN);
            switch (currentDBUsed)
            {
                case (int)EDRDatabaseManager.DataSources.THERMO:
                    grdbHSDatabankRef = CreateGrid("grdbHSDatabankRefComThermo", "ComThermoDBSymbols", "ComThermoDBComposition", "ComThermoDBHypID");
                    break;
                case (int)EDRDatabaseManager.DataSources.ASPEN:
                    grdbHSDatabankRef = CreateGrid("grdbHSDatabankRefAspenDB", "AspenDBName", "AspenDBComposition", "AspenDBSymbol");
                    break;
                default:
                    grdbHSDatabankRef = CreateGrid("grdbHSDatabankRefJaldeVik", "JaldeVikDBSymbol", "JaldeVikDBComposition", "ComponentType");
                    break;
            }
        }

        /// <summary>
        /// One input column per key, read from the hot side; fractions, molecular weights and
        /// component columns have no unit.
        /// </summary>
        private EDRResultsInputColumnDataGridViewModel CreateGrid(string gridName, params string[] keys)
        {
            EDRDataGridViewModelArgs args = new EDRDataGridViewModelArgs { GridName = gridName, TabViewModel = this };
            foreach (string key in keys)
            {
                DataInfo info = new DataInfo { Key = key, Header = App.GetCaptionByValue(key), DataType = ArrayDataType.Input };
                if (!key.Contains("Fraction") && !key.Contains("MolecularWeight") && !key.Contains("DB") && key != "ComponentType")
                {
                    info.UOMViewModel = this["Uom" + key + "|false|true"] as EDRReadOnlyUOMViewModel;
                }

                args.Info.Add(key, info);
            }

            return new EDRResultsInputColumnDataGridViewModel(args, App);
        }
    }
}
