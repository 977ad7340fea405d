/*
 * Shows the Mass Fluxes results report as one row grid of per-distributor mass flux, rho-v-squared
 * and nozzle velocity results, headed Dist. 1 to Dist. 20. InitViewModel stores the app, builds
 * the grid and subscribes to RunFinished so it is rebuilt after each run. A rebuild is skipped
 * when the record count has not changed. UnRegisterEvents removes the subscription.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class MassFluxesViewModel : FixedReportViewModel
    {
        #region Constructor
        public MassFluxesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Caption the tab shows unless something else replaces it.
            TabCaptionDefault = "Mass Fluxes";
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Service path plus DAT\MDB\Navigator_PlateFin.mdb, joined with no separator, so the
        /// service path must end in one.
        /// </summary>
        public string MetaDBPath { get; private set; }

        private EDRResultsRowDataGridViewModel _grdpressurechange6;
        public EDRResultsRowDataGridViewModel grdpressurechange6
        {
            get { return _grdpressurechange6; }
            // Raises property change so a bound view rebinds to a rebuilt grid.
            set
            {
                _grdpressurechange6 = value;
                NotifyPropertyChanged("grdpressurechange6");
            }
        }

        #endregion
        #region IPresentableInitialize
        public override void InitViewModel(IATVApp pApp)
        {
            string appName = "PlateFin";
            var service = pApp.ATVService as IATVService;
            MetaDBPath = service.GetPath() + "DAT\\MDB\\Navigator_" + appName + ".mdb";
            // App must be set before the subscription below uses this.App.
            App = pApp;

            MakeGrdPressureChange6();
            // The builder doubles as the RunFinished handler, so the grid is reloaded after each
            // run.
            this.App.RunFinished += MakeGrdPressureChange6;
        }
        #endregion

        #region Private

        #region MakeGrdPressureChange6
        private void MakeGrdPressureChange6()
        {
            try
            {
                var grdEDRBag = new EDRPropertyBag();
                // Seventeen comma-separated variables, starting with the distributor stream
                // number.
                grdEDRBag.WriteProperty("Variable", "DistIn_StreamNo,StrMflux_InletNozzle,StrMflux_InletDistrib1,StrMflux_InletDistrib2,StrMflux_InletMainFin,StrMflux_OutletMainFin," +
                    "StrMflux_OutletDistrib2,StrMflux_OutletDistrib1,StrMflux_OutletNozzle,StrMflux_InletNozzleRhoVsq,StrRhoVSq_InletDistrib1,StrRhoVSq_InletDistrib2,StrRhoVSq_OutletDistrib2," +
                    "StrRhoVSq_OutletDistrib1,StrMflux_OutletNozzleRhoVsq,StrMflux_InletNozzleVelocity,StrMflux_OutletNozzleVelocity");
                grdEDRBag.WriteProperty("GridHeading", "Dist. 1,Dist. 2,Dist. 3,Dist. 4,Dist. 5,Dist. 6,Dist. 7,Dist. 8,Dist. 9,Dist. 10,Dist. 11,Dist. 12,Dist. 13,Dist. 14,Dist. 15,Dist. 16,Dist. 17,Dist. 18,Dist. 19,Dist. 20");
                grdEDRBag.WriteProperty("IsResult", true);
                grdEDRBag.WriteProperty("AllowColumnHidden", false);
                grdEDRBag.WriteProperty("HeaderCaptionWidth", 230);
                EDRRowDataGridViewModelArgs grdRowArgs = GetRowDataGridViewModelArgs(grdEDRBag);
                if (null != _grdpressurechange6)
                {
                    // If the record count is equal to the current grid's, the current grid is
                    // kept. Otherwise it is disposed before a new one replaces it.
                    if (grdRowArgs.TotalRecords == _grdpressurechange6.TotalRecords)
                        return;
                    _grdpressurechange6.Dispose();
                }
                grdRowArgs.TabViewModel = this;
                // Set through the property so the change is announced to the view.
                grdpressurechange6 = new EDRResultsRowDataGridViewModel(grdRowArgs);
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
            { this.App.RunFinished -= MakeGrdPressureChange6; }
        }
        #endregion

        #endregion

    }
}
