/*
 * Sets up a read-only Liquid tab whose single grid lists per-component temperature limits.
 * InitViewModel builds ten DataInfo column descriptions: a symbol column, a component column, and
 * four min/max temperature pairs with the Liq suffix. It captions every column through the
 * application, and it attaches a units view model, taken from this object's indexer, to each of
 * the eight temperature columns. These descriptions, the grid name and this tab go into an
 * EDRDataGridViewModelArgs, from which the nested TempLimColumnDataGridViewModel type builds the
 * grid. The grid lives in grdLimitLiquid, and UnRegisterEvents disposes it before base cleanup.
 */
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
    /// Prop Properties Liquid UC
    /// </summary>
    public class LiquidViewModel : FixedReportViewModel
    {

        #region private members

        /// <summary>
        /// Null until InitViewModel runs; UnRegisterEvents relies on it being set by then.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdLimitLiquid;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">UntiyContainer</param>
        public LiquidViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Constructor
            TabCaptionDefault = "Liquid";
        }
        #endregion

        #region public properties

        /// <summary>
        /// Temperature limits grid
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdLimitLiquid
        {
            get { return _grdLimitLiquid; }
            // Every assignment, including the one in InitViewModel, is followed by Notify with the
            // property's name as a string; renaming the property without changing that string
            // breaks the notification.
            set
            {
                _grdLimitLiquid = value;
                Notify("grdLimitLiquid");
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
            // Set first because every GetCaptionByValue call below goes through App.
            App = pApp;

            // The same string is passed as pArgs.GridName and is also the name of the property
            // that holds the grid.
            const string gridName = "grdLimitLiquid";
            var pArgs = new EDRDataGridViewModelArgs();
            var arDBSymb = new DataInfo();
            var arDBComp = new DataInfo();
            var arTempMinSpHtLiq = new DataInfo();
            var arTempMaxSpHtLiq = new DataInfo();
            var arTempMinThCoLiq = new DataInfo();
            var arTempMaxThCoLiq = new DataInfo();
            var arTempMinViscLiq = new DataInfo();
            var arTempMaxViscLiq = new DataInfo();
            var arTempMinDensLiq = new DataInfo();
            var arTempMaxDensLiq = new DataInfo();

            // A key is used three times: to fetch the column caption, as the pArgs.Info key, and
            // inside the literal indexer argument. For example, arTempMinViscLiq is looked up as
            // UomarTempMinViscLiq|true|true. Changing a key therefore means changing its units
            // literal too.
            arDBSymb.Key = "arDBSymb";
            arDBComp.Key = "arDBComp";
            arTempMinSpHtLiq.Key = "arTempMinSpHtLiq";
            arTempMaxSpHtLiq.Key = "arTempMaxSpHtLiq";
            arTempMinThCoLiq.Key = "arTempMinThCoLiq";
            arTempMaxThCoLiq.Key = "arTempMaxThCoLiq";
            arTempMinViscLiq.Key = "arTempMinViscLiq";
            arTempMaxViscLiq.Key = "arTempMaxViscLiq";
            arTempMinDensLiq.Key = "arTempMinDensLiq";
            arTempMaxDensLiq.Key = "arTempMaxDensLiq";

            // GetCaptionByValue returns an object; a result that is not a string becomes a null
            // Header through the as cast.
            arDBSymb.Header = App.GetCaptionByValue(arDBSymb.Key, true) as string;
            arDBComp.Header = App.GetCaptionByValue(arDBComp.Key, true) as string;
            arTempMinSpHtLiq.Header = App.GetCaptionByValue(arTempMinSpHtLiq.Key, true) as string;
            arTempMaxSpHtLiq.Header = App.GetCaptionByValue(arTempMaxSpHtLiq.Key, true) as string;
            arTempMinThCoLiq.Header = App.GetCaptionByValue(arTempMinThCoLiq.Key, true) as string;
            arTempMaxThCoLiq.Header = App.GetCaptionByValue(arTempMaxThCoLiq.Key, true) as string;
            arTempMinViscLiq.Header = App.GetCaptionByValue(arTempMinViscLiq.Key, true) as string;
            arTempMaxViscLiq.Header = App.GetCaptionByValue(arTempMaxViscLiq.Key, true) as string;
            arTempMinDensLiq.Header = App.GetCaptionByValue(arTempMinDensLiq.Key, true) as string;
            arTempMaxDensLiq.Header = App.GetCaptionByValue(arTempMaxDensLiq.Key, true) as string;

            // The symbol and component columns are skipped here, so only the eight temperature
            // columns carry a units view model. A non-matching indexer result becomes null through
            // the as cast.
            arTempMinSpHtLiq.UOMViewModel = this["UomarTempMinSpHtLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxSpHtLiq.UOMViewModel = this["UomarTempMaxSpHtLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinThCoLiq.UOMViewModel = this["UomarTempMinThCoLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxThCoLiq.UOMViewModel = this["UomarTempMaxThCoLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinViscLiq.UOMViewModel = this["UomarTempMinViscLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxViscLiq.UOMViewModel = this["UomarTempMaxViscLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinDensLiq.UOMViewModel = this["UomarTempMinDensLiq|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxDensLiq.UOMViewModel = this["UomarTempMaxDensLiq|true|true"] as EDRReadOnlyUOMViewModel;

            // Each of the ten entries goes in under its own Key, so no two keys may be equal.
            pArgs.Info.Add(arDBSymb.Key, arDBSymb);
            pArgs.Info.Add(arDBComp.Key, arDBComp);
            pArgs.Info.Add(arTempMinSpHtLiq.Key, arTempMinSpHtLiq);
            pArgs.Info.Add(arTempMaxSpHtLiq.Key, arTempMaxSpHtLiq);
            pArgs.Info.Add(arTempMinThCoLiq.Key, arTempMinThCoLiq);
            pArgs.Info.Add(arTempMaxThCoLiq.Key, arTempMaxThCoLiq);
            pArgs.Info.Add(arTempMinViscLiq.Key, arTempMinViscLiq);
            pArgs.Info.Add(arTempMaxViscLiq.Key, arTempMaxViscLiq);
            pArgs.Info.Add(arTempMinDensLiq.Key, arTempMinDensLiq);
            pArgs.Info.Add(arTempMaxDensLiq.Key, arTempMaxDensLiq);

            // Together with Info, these give the grid its name and a reference back to this tab.
            pArgs.GridName = gridName;
            pArgs.TabViewModel = this;

            // The nested type is assignable to the property's EDRResultsColumnDataGridViewModel
            // type; going through the setter makes Notify fire once the grid exists.
            grdLimitLiquid = new OutTempLimFormViewModel.TempLimColumnDataGridViewModel(pArgs, App);

        }

        /// <summary>
        /// Clean up code
        /// </summary>
        public override void UnRegisterEvents()
        {
            //'Clean up datagrid
            grdLimitLiquid.Dispose();
            // The grid is disposed before base cleanup. If InitViewModel was skipped, the grid is
            // still null and the Dispose call above throws, so base cleanup never runs.
            base.UnRegisterEvents();
        }

        #endregion

    }

}
