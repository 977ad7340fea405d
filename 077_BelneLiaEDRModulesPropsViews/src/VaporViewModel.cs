#region using references

using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

#endregion

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Prop Properties Vapor UC
    /// </summary>
    public class VaporViewModel : FixedReportViewModel
    {

        #region private members

        /// <summary>
        /// Set only by InitViewModel, so it stays null until that has run.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdLimitVapor;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">UntiyContainer</param>
        public VaporViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Constructor
            TabCaptionDefault = "Vapor";
        }
        #endregion

        #region public properties

        /// <summary>
        /// Temperature limits grid
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdLimitVapor
        {
            get { return _grdLimitVapor; }
            set
            {
                // The view binds to this property, so replacing the grid must raise the change
                // notice for the new grid to appear.
                _grdLimitVapor = value;
                NotifyPropertyChanged("grdLimitVapor");
            }
        }


        #endregion

        #region public methods

        /// <summary>
        /// Invoked only once when application startup
        /// It is a good place to initialize code
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // Passed on as the grid name. It matches the property name, as in the liquid and
            // liquid/vapor tabs.
            const string gridName = "grdLimitVapor";
            var pArgs = new EDRDataGridViewModelArgs();
            var arDBSymb = new DataInfo();
            var arDBComp = new DataInfo();
            var arTempMinSpHtVap = new DataInfo();
            var arTempMaxSpHtVap = new DataInfo();
            var arTempMinThCoVap = new DataInfo();
            var arTempMaxThCoVap = new DataInfo();
            var arTempMinViscVap = new DataInfo();
            var arTempMaxViscVap = new DataInfo();
            var arTempMinDensVap = new DataInfo();
            var arTempMaxDensVap = new DataInfo();

            // Each key serves three purposes: the caption lookup, the "Uom" indexer string and the
            // key in pArgs.Info. A column renamed in one place must be renamed in all three.
            arDBSymb.Key = "arDBSymb";
            arDBComp.Key = "arDBComp";
            arTempMinSpHtVap.Key = "arTempMinSpHtVap";
            arTempMaxSpHtVap.Key = "arTempMaxSpHtVap";
            arTempMinThCoVap.Key = "arTempMinThCoVap";
            arTempMaxThCoVap.Key = "arTempMaxThCoVap";
            arTempMinViscVap.Key = "arTempMinViscVap";
            arTempMaxViscVap.Key = "arTempMaxViscVap";
            arTempMinDensVap.Key = "arTempMinDensVap";
            arTempMaxDensVap.Key = "arTempMaxDensVap";

            // Headers come from the application's caption table by key, so they follow the
            // application language.
            arDBSymb.Header = App.GetCaptionByValue(arDBSymb.Key, true) as string;
            arDBComp.Header = App.GetCaptionByValue(arDBComp.Key, true) as string;
            arTempMinSpHtVap.Header = App.GetCaptionByValue(arTempMinSpHtVap.Key, true) as string;
            arTempMaxSpHtVap.Header = App.GetCaptionByValue(arTempMaxSpHtVap.Key, true) as string;
            arTempMinThCoVap.Header = App.GetCaptionByValue(arTempMinThCoVap.Key, true) as string;
            arTempMaxThCoVap.Header = App.GetCaptionByValue(arTempMaxThCoVap.Key, true) as string;
            arTempMinViscVap.Header = App.GetCaptionByValue(arTempMinViscVap.Key, true) as string;
            arTempMaxViscVap.Header = App.GetCaptionByValue(arTempMaxViscVap.Key, true) as string;
            arTempMinDensVap.Header = App.GetCaptionByValue(arTempMinDensVap.Key, true) as string;
            arTempMaxDensVap.Header = App.GetCaptionByValue(arTempMaxDensVap.Key, true) as string;

            // Symbol and component are text columns with no unit. Each temperature column finds
            // its unit view model through the indexer string "Uom" + key + "|true|true". For
            // example, "arTempMaxViscVap" becomes "UomarTempMaxViscVap|true|true".
            arTempMinSpHtVap.UOMViewModel = this["UomarTempMinSpHtVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxSpHtVap.UOMViewModel = this["UomarTempMaxSpHtVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinThCoVap.UOMViewModel = this["UomarTempMinThCoVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxThCoVap.UOMViewModel = this["UomarTempMaxThCoVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinViscVap.UOMViewModel = this["UomarTempMinViscVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxViscVap.UOMViewModel = this["UomarTempMaxViscVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinDensVap.UOMViewModel = this["UomarTempMinDensVap|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxDensVap.UOMViewModel = this["UomarTempMaxDensVap|true|true"] as EDRReadOnlyUOMViewModel;

            // Insertion order sets column order: symbol and component first, then min/max pairs
            // for specific heat, thermal conductivity, viscosity and density.
            pArgs.Info.Add(arDBSymb.Key, arDBSymb);
            pArgs.Info.Add(arDBComp.Key, arDBComp);
            pArgs.Info.Add(arTempMinSpHtVap.Key, arTempMinSpHtVap);
            pArgs.Info.Add(arTempMaxSpHtVap.Key, arTempMaxSpHtVap);
            pArgs.Info.Add(arTempMinThCoVap.Key, arTempMinThCoVap);
            pArgs.Info.Add(arTempMaxThCoVap.Key, arTempMaxThCoVap);
            pArgs.Info.Add(arTempMinViscVap.Key, arTempMinViscVap);
            pArgs.Info.Add(arTempMaxViscVap.Key, arTempMaxViscVap);
            pArgs.Info.Add(arTempMinDensVap.Key, arTempMinDensVap);
            pArgs.Info.Add(arTempMaxDensVap.Key, arTempMaxDensVap);

            pArgs.GridName = gridName;
            pArgs.TabViewModel = this;

            // Uses the same grid type as the temperature-limits tab. Only the column set passed in
            // pArgs differs.
            grdLimitVapor = new OutTempLimFormViewModel.TempLimColumnDataGridViewModel(pArgs, App);

        }

        /// <summary>
        /// Clean up code
        /// </summary>
        public override void UnRegisterEvents()
        {
            //'Clean up datagrid
            grdLimitVapor.Dispose();
            // The grid is disposed before the base cleanup runs. This needs InitViewModel to have
            // run first, since the grid is null until then.
            base.UnRegisterEvents();
        }

        #endregion

    }

}
