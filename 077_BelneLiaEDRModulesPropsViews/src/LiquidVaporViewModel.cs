/*
 * Sets up a read-only Liquid/Vapor tab that shows one grid of per-component temperature limits.
 * InitViewModel describes eight columns as DataInfo entries: a symbol column, a component column,
 * and three min/max temperature pairs. Each entry gets a caption from the application, and each
 * temperature entry also gets a units view model from this object's indexer. The entries, the grid
 * name and this tab are packed into an EDRDataGridViewModelArgs, which the nested
 * TempLimColumnDataGridViewModel type turns into the grid. The grid is stored in
 * grdLimitLiquidVapor and disposed in UnRegisterEvents, so InitViewModel has to run before
 * cleanup.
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
    /// Prop Properties Liquid Vapor UC
    /// </summary>
    public class LiquidVaporViewModel : FixedReportViewModel
    {

        #region private members

        /// <summary>
        /// Backing field for the grid; it stays null until InitViewModel assigns the property.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdLimitLiquidVapor;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">UntiyContainer</param>
        public LiquidVaporViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Constructor
            TabCaptionDefault = "Liquid/Vapor";
        }
        #endregion

        #region public properties

        /// <summary>
        /// Temperature limits grid
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdLimitLiquidVapor
        {
            get { return _grdLimitLiquidVapor; }
            // Stores the value and then notifies with the property's own name, so the string
            // passed must stay equal to the property name.
            set
            {
                _grdLimitLiquidVapor = value;
                NotifyPropertyChanged("grdLimitLiquidVapor");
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
            // Must be set before the caption lookups below, because they read App and not pApp.
            App = pApp;

            const string gridName = "grdLimitLiquidVapor";
            var pArgs = new EDRDataGridViewModelArgs();
            var arDBSymb = new DataInfo();
            var arDBComp = new DataInfo();
            var arTempMinLatHt = new DataInfo();
            var arTempMaxLatHt = new DataInfo();
            var arTempMinVapPres = new DataInfo();
            var arTempMaxVapPres = new DataInfo();
            var arTempMinSuTe = new DataInfo();
            var arTempMaxSuTe = new DataInfo();

            // Each key string has three uses: the caption lookup key, the key under which the
            // entry goes into pArgs.Info, and, with Uom in front and |true|true after it, the
            // units indexer argument. For example, arTempMinLatHt becomes
            // UomarTempMinLatHt|true|true. The indexer strings are separate literals, so renaming
            // a key means editing them as well.
            arDBSymb.Key = "arDBSymb";
            arDBComp.Key = "arDBComp";
            arTempMinLatHt.Key = "arTempMinLatHt";
            arTempMaxLatHt.Key = "arTempMaxLatHt";
            arTempMinVapPres.Key = "arTempMinVapPres";
            arTempMaxVapPres.Key = "arTempMaxVapPres";
            arTempMinSuTe.Key = "arTempMinSuTe";
            arTempMaxSuTe.Key = "arTempMaxSuTe";

            // The as cast leaves Header null when the lookup returns anything other than a string.
            arDBSymb.Header = App.GetCaptionByValue(arDBSymb.Key, true) as string;
            arDBComp.Header = App.GetCaptionByValue(arDBComp.Key, true) as string;
            arTempMinLatHt.Header = App.GetCaptionByValue(arTempMinLatHt.Key, true) as string;
            arTempMaxLatHt.Header = App.GetCaptionByValue(arTempMaxLatHt.Key, true) as string;
            arTempMinVapPres.Header = App.GetCaptionByValue(arTempMinVapPres.Key, true) as string;
            arTempMaxVapPres.Header = App.GetCaptionByValue(arTempMaxVapPres.Key, true) as string;
            arTempMinSuTe.Header = App.GetCaptionByValue(arTempMinSuTe.Key, true) as string;
            arTempMaxSuTe.Header = App.GetCaptionByValue(arTempMaxSuTe.Key, true) as string;

            // Only the six temperature columns get a units view model; the symbol and component
            // columns keep the UOMViewModel that DataInfo starts with. The as cast gives null if
            // the indexer returns another type.
            arTempMinLatHt.UOMViewModel = this["UomarTempMinLatHt|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxLatHt.UOMViewModel = this["UomarTempMaxLatHt|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinVapPres.UOMViewModel = this["UomarTempMinVapPres|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxVapPres.UOMViewModel = this["UomarTempMaxVapPres|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMinSuTe.UOMViewModel = this["UomarTempMinSuTe|true|true"] as EDRReadOnlyUOMViewModel;
            arTempMaxSuTe.UOMViewModel = this["UomarTempMaxSuTe|true|true"] as EDRReadOnlyUOMViewModel;

            // Each entry is added under its own Key, so the eight keys must stay distinct.
            pArgs.Info.Add(arDBSymb.Key, arDBSymb);
            pArgs.Info.Add(arDBComp.Key, arDBComp);
            pArgs.Info.Add(arTempMinLatHt.Key, arTempMinLatHt);
            pArgs.Info.Add(arTempMaxLatHt.Key, arTempMaxLatHt);
            pArgs.Info.Add(arTempMinVapPres.Key, arTempMinVapPres);
            pArgs.Info.Add(arTempMaxVapPres.Key, arTempMaxVapPres);
            pArgs.Info.Add(arTempMinSuTe.Key, arTempMinSuTe);
            pArgs.Info.Add(arTempMaxSuTe.Key, arTempMaxSuTe);

            pArgs.GridName = gridName;
            pArgs.TabViewModel = this;

            // Assigning through the property and not the field raises the change notification; the
            // grid receives the same App that supplied the captions.
            grdLimitLiquidVapor = new OutTempLimFormViewModel.TempLimColumnDataGridViewModel(pArgs, App);

        }

        /// <summary>
        /// Clean up code
        /// </summary>
        public override void UnRegisterEvents()
        {
            //'Clean up datagrid
            grdLimitLiquidVapor.Dispose();
            // This runs after the grid is disposed. If InitViewModel never ran, the grid property
            // is null, so the Dispose call above throws and base cleanup is never reached.
            base.UnRegisterEvents();
        }

        #endregion

    }

}
