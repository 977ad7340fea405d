/*
 * Shows the Other Distributors results report as one row grid of redistributor and intermediate
 * distributor pressure drops, headed Distributor 1 to Distributor 20. InitViewModel stores the
 * app, builds the grid and subscribes to RunFinished so the grid follows each new run. A rebuild
 * keeps the current grid if the record count is the same. UnRegisterEvents drops the subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class OtherDistributorsViewModel : FixedReportViewModel
    {
        #region Constructor
        public OtherDistributorsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Caption the tab shows unless something else replaces it.
            TabCaptionDefault = "Other Distributors";
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Built by appending DAT\MDB\Navigator_PlateFin.mdb to the service path with no separator,
        /// so that path must already end in one.
        /// </summary>
        public string MetaDBPath { get; private set; }
        private EDRResultsRowDataGridViewModel _grdpressurechange3;
        public EDRResultsRowDataGridViewModel grdpressurechange3
        {
            get { return _grdpressurechange3; }
            // Raises property change so the view binds to a replaced grid.
            set
            {
                _grdpressurechange3 = value;
                NotifyPropertyChanged("grdpressurechange3");
            }
        }
        #endregion
        #region IPresentableInitialize
        public override void InitViewModel(IATVApp pApp)
        {
            string appName = "PlateFin";
            var service = pApp.ATVService as IATVService;
            MetaDBPath = service.GetPath() + "DAT\\MDB\\Navigator_" + appName + ".mdb";
            // Assigned before the subscription below reads this.App.
            App = pApp;

            MakeGrdPressureChange3();
            // The builder is also the RunFinished handler, so the grid is rebuilt after each run.
            this.App.RunFinished += MakeGrdPressureChange3;
        }
        #endregion

        #region Private

        #region MakeGrdPressureChange3
        private void MakeGrdPressureChange3()
        {
            try
            {
                var grdEDRBag = new EDRPropertyBag();
                // Ten comma-separated variables, starting with the redistributor stream number,
                // covering friction and gravity parts and the totals.
                grdEDRBag.WriteProperty("Variable", "Redist_StreamNo,StrmDp_RedistributorThruFriction,StrmDp_RedistributorInOutFriction,StrmDp_IntermediateDistributorFriction," +
                    "StrmDp_RedistributorThruGravity,StrmDp_RedistributorInOutGravity,StrmDp_IntermediateDistributorGravity,StrmDp_Redistribution,StrmDpPc_Redistribution,StrmDp_TotalForRedistribution");
                grdEDRBag.WriteProperty("GridHeading", "Distributor 1, Distributor 2, Distributor 3, Distributor 4, Distributor 5, Distributor 6, Distributor 7, Distributor 8, Distributor 9, Distributor 10, Distributor 11, Distributor 12, Distributor 13, Distributor 14, Distributor 15, Distributor 16, Distributor 17, Distributor 18, Distributor 19, Distributor 20");
                grdEDRBag.WriteProperty("IsResult", true);
                grdEDRBag.WriteProperty("AllowColumnHidden", false);
                grdEDRBag.WriteProperty("HeaderCaptionWidth", 230);
                EDRRowDataGridViewModelArgs grdRowArgs = GetRowDataGridViewModelArgs(grdEDRBag);
                if (null != _grdpressurechange3)
                {
                    // An equal record count keeps the existing grid. A different count disposes it
                    // before the replacement is made.
                    if (grdRowArgs.TotalRecords == _grdpressurechange3.TotalRecords)
                        return;
                    _grdpressurechange3.Dispose();
                }
                grdRowArgs.TabViewModel = this;
                // Set through the property so the view is notified.
                grdpressurechange3 = new EDRResultsRowDataGridViewModel(grdRowArgs);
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
            { this.App.RunFinished -= MakeGrdPressureChange3; }
        }
        #endregion

        #endregion
    }
}
