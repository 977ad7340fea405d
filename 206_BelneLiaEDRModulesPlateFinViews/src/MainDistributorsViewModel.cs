/*
 * Shows the Main Distributors results report as a single row grid of distributor pressure-change
 * results, with headings Dist. 1 to Dist. 20. InitViewModel stores the app, builds the grid once
 * and subscribes to RunFinished so the grid is rebuilt after each run. The rebuild keeps the
 * existing grid when its record count is unchanged. UnRegisterEvents removes the RunFinished
 * subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class MainDistributorsViewModel : FixedReportViewModel
    {
        #region Constructor
        public MainDistributorsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Caption the tab shows unless something else replaces it.
            TabCaptionDefault = "Main Distributors";
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Set from the service path plus a fixed relative path. Nothing is added between the two,
        /// so the service path must end in a separator. A root ending in a backslash gives root +
        /// DAT\MDB\Navigator_PlateFin.mdb.
        /// </summary>
        public string MetaDBPath { get; private set; }

        private EDRResultsRowDataGridViewModel _grdpressurechange2;
        public EDRResultsRowDataGridViewModel grdpressurechange2
        {
            get { return _grdpressurechange2; }
            // Raises property change so a bound view picks up a rebuilt grid.
            set
            {
                _grdpressurechange2 = value;
                NotifyPropertyChanged("grdpressurechange2");
            }
        }

        #endregion
        #region IPresentableInitialize
        public override void InitViewModel(IATVApp pApp)
        {
            string appName = "PlateFin";
            var service = pApp.ATVService as IATVService;
            MetaDBPath = service.GetPath() + "DAT\\MDB\\Navigator_" + appName + ".mdb";
            // App is set before the RunFinished subscription below, which goes through this.App.
            App = pApp;

            MakeGrdPressureChange2();
            // The same method that builds the grid also handles RunFinished, so results are
            // reloaded after every run.
            this.App.RunFinished += MakeGrdPressureChange2;
        }
        #endregion

        #region Private

        #region MakeGrdPressureChange2
        private void MakeGrdPressureChange2()
        {
            try
            {
                var grdEDRBag = new EDRPropertyBag();
                // Fifteen comma-separated result variables, starting with the distributor stream
                // number.
                grdEDRBag.WriteProperty("Variable", "DistIn_StreamNo,StrmDpPc_InletNozzle,StrmDpPc_InletDistributorFrictionLH,StrmDpPc_InletDistributorFrictionRH,StrmDpPc_InletDistributorFriction," +
                    "StrmDpPc_MainFinFriction,StrmDpPc_OutletDistributorFrictionLH,StrmDpPc_OutletDistributorFrictionRH,StrmDpPc_OutletDistributorFriction,StrmDpPc_OutletNozzle," +
                    "StrmDpPc_RedistributionFriction,StrmDp_TotalFrictionLH,StrmDp_TotalFrictionRH,StrmDp_TotalFrictionExclNozzle,Strm_MaldistributionRisk");
                grdEDRBag.WriteProperty("GridHeading", "Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20");
                grdEDRBag.WriteProperty("IsResult", true);
                grdEDRBag.WriteProperty("AllowColumnHidden", false);
                grdEDRBag.WriteProperty("HeaderCaptionWidth", 230);
                EDRRowDataGridViewModelArgs grdRowArgs = GetRowDataGridViewModelArgs(grdEDRBag);
                if (null != _grdpressurechange2)
                {
                    // If the new arguments have as many records as the current grid, the existing
                    // grid is kept and nothing is rebuilt. Otherwise the old grid is disposed
                    // before it is replaced.
                    if (grdRowArgs.TotalRecords == _grdpressurechange2.TotalRecords)
                        return;
                    _grdpressurechange2.Dispose();
                }
                grdRowArgs.TabViewModel = this;
                // Assigned through the property, not the field, so the view is notified.
                grdpressurechange2 = new EDRResultsRowDataGridViewModel(grdRowArgs);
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
            { this.App.RunFinished -= MakeGrdPressureChange2; }
        }
        #endregion


        #endregion

    }
}
