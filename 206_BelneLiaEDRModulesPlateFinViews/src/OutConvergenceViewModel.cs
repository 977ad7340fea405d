/*
 * Shows the Convergence results tab with two grids: a scalar grid of exchanger-level convergence
 * values and a row grid of per-stream convergence results headed Stream 1 to Stream 20.
 * InitViewModel builds the scalar grid once. It builds the per-stream grid and also subscribes
 * that builder to RunFinished. Only the per-stream grid is rebuilt after a run, and only when its
 * record count changes. UnRegisterEvents removes the RunFinished subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OutConvergenceViewModel : FixedReportViewModel
    {
        #region Constructor
        public OutConvergenceViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Caption the tab shows unless something else replaces it.
            TabCaptionDefault = "Convergence";
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Service path plus DAT\MDB\Navigator_PlateFin.mdb with no separator added, so the service
        /// path must end in one.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Set once in InitViewModel and never rebuilt. It has no change notification, unlike
        /// grdSolutionOverview2.
        /// </summary>
        public EDRResultsScalarRowDataGridViewModel grdSolutionOverview1 { get; private set; }

        private EDRResultsRowDataGridViewModel _grdSolutionOverview2;
        public EDRResultsRowDataGridViewModel grdSolutionOverview2
        {
            get { return _grdSolutionOverview2; }
            // Raises property change so the view picks up a rebuilt per-stream grid.
            set
            {
                _grdSolutionOverview2 = value;
                NotifyPropertyChanged("grdSolutionOverview2");
            }
        }

        #endregion
        #region IPresentableInitialize
        public override void InitViewModel(IATVApp pApp)
        {
            string appName = "PlateFin";
            var service = pApp.ATVService as IATVService;
            MetaDBPath = service.GetPath() + "DAT\\MDB\\Navigator_" + appName + ".mdb";
            // App is set before the RunFinished subscription below uses this.App.
            App = pApp;


            try
            {  //grid
                var grdEDRBag = new EDRPropertyBag();
                // Four exchanger-level variables, read as doubles, with this view model passed in
                // the bag rather than on the arguments.
                grdEDRBag.WriteProperty("Variable", "ExchCalc_Convergence,ExchCalc_ConvergenceQ,ExchCalc_AreaRatio,ExchCalc_HeatBalance");
                grdEDRBag.WriteProperty("IsResult", true);
                grdEDRBag.WriteProperty("AllowColumnHidden", false);
                grdEDRBag.WriteProperty("DataType", DataType.Double);
                grdEDRBag.WriteProperty("HeaderCaptionWidth", 210);
                grdEDRBag.WriteProperty("TabViewModel", this);
                grdSolutionOverview1 = new EDRResultsScalarRowDataGridViewModel(GetRowDataGridViewModelArgs(grdEDRBag));

            }
            catch { }

            MakeGrdSolutionOverview2();
            // Only the per-stream grid is tied to RunFinished.
            this.App.RunFinished += MakeGrdSolutionOverview2;
        }
        #endregion

        #region Private

        #region MakeGrdSolutionOverview2

        private void MakeGrdSolutionOverview2()
        {
            try
            {
                var grdEDRBag = new EDRPropertyBag();
                // Five per-stream variables, starting with the solution method.
                grdEDRBag.WriteProperty("Variable", "StrCalc_SolutionMethod,Strm_ConvergenceQ,Strm_MaxVarianceQ,Strm_ConvergenceP,Strm_AreaRatio");
                grdEDRBag.WriteProperty("GridHeading", "Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10,Stream 11,Stream 12,Stream 13,Stream 14,Stream 15, Stream 16, Stream 17, Stream 18, Stream 19, Stream 20");
                grdEDRBag.WriteProperty("IsResult", true);
                grdEDRBag.WriteProperty("AllowColumnHidden", false);
                grdEDRBag.WriteProperty("HeaderCaptionWidth", 210);
                EDRRowDataGridViewModelArgs grdRowArgs = GetRowDataGridViewModelArgs(grdEDRBag);
                if (null != _grdSolutionOverview2)
                {
                    // A matching record count keeps the existing grid. Otherwise the old grid is
                    // disposed before it is replaced.
                    if (grdRowArgs.TotalRecords == _grdSolutionOverview2.TotalRecords)
                        return;
                    _grdSolutionOverview2.Dispose();
                }
                grdRowArgs.TabViewModel = this;
                // Set through the property so the view is told of the new grid.
                grdSolutionOverview2 = new EDRResultsRowDataGridViewModel(grdRowArgs);
            }
            catch { }
        }
        #endregion
        #region UnRegisterEvents
        /// <summary>
        /// Called when [unregister events].
        /// </summary>
        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (this.App != null)
            { this.App.RunFinished -= MakeGrdSolutionOverview2; }
        }
        #endregion

        #endregion
    }
}
