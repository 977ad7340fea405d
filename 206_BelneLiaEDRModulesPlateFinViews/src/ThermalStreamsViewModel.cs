/*
 * Shows a results row grid for the listed stream variables and rebuilds it after each run.
 * MakeGrdStreams runs once at init and again on every App.RunFinished. It keeps the current grid
 * when the new record count matches and otherwise disposes it and builds a new one.
 * UnRegisterEvents removes the RunFinished handler.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ThermalStreamsViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Backing field; the public setter raises change notification so the view rebinds when the
        /// grid is replaced.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdStreams;

        public ThermalStreamsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Streams";
        }
        public string MetaDBPath { get; private set; }
        public EDRResultsRowDataGridViewModel grdStreams
        {
            get { return _grdStreams; }
            set { _grdStreams = value; NotifyPropertyChanged("grdStreams"); }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string mPackageType = "PlateFin"; 
            // pApp and its ATVService are dereferenced with no null check, so InitViewModel needs
            // a non-null app.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + mPackageType + ".mdb";
            this.App = pApp;
            MakeGrdStreams();
            // Subscribed after the first build, so each finished run calls MakeGrdStreams again.
            this.App.RunFinished += this.MakeGrdStreams; 
        }

        private void MakeGrdStreams()
        {
            try
            {
                // All variable names go to the grid as one comma-separated string under
                // "Variable".
                string vars = "Strm_StreamNo,Strm_Name,Strm_FlowDirection,Strm_FlowRate,Strm_HeatLoad,Strm_LayerHeatLoad,Strm_InletTemperature,Strm_OutletTemperature,Strm_BubblePoint,Strm_DewPoint,Strm_InletMassQuality,Strm_OutletMassQuality,Strm_InletSpEnthalpy,Strm_OutletSpEnthalpy,Strm_FoulingResistance,Strm_DeltaTmin,Strm_DeltaTmean,Strm_MeanHTC,Strm_MeanFinEfficiency,StrCalc_SolutionMethod,Strm_FractionMaxLoad,Strm_MaxHeatLoad";
                EDRPropertyBag ebg = new EDRPropertyBag();
                ebg.WriteProperty("Variable", vars);
                ebg.WriteProperty("IsResult", true);
                ebg.WriteProperty("AllowColumnHidden", false);
                ebg.WriteProperty("HeaderCaptionWidth", 200);
                ebg.WriteProperty("Width", 110);
                var args = GetRowDataGridViewModelArgs(ebg);
                if (this._grdStreams != null)
                {
                    // A matching count keeps the existing grid: 3 records before and after a run
                    // means no rebuild, while 3 to 4 disposes and replaces it.
                    if (args.TotalRecords == this._grdStreams.TotalRecords)
                        return;
                    this._grdStreams.Dispose();
                }
                // The tab is set on the args here rather than written into the bag.
                args.TabViewModel = this;
                this.grdStreams = new EDRResultsRowDataGridViewModel(args);
            }
            catch { }
        }

        /// <summary>
        /// Overide base to unregister addtional items
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The base unregisters first; then the RunFinished handler added in InitViewModel is
            // removed if an app was set.
            base.UnRegisterEvents();
            if (this.App != null)
            {
                this.App.RunFinished -= this.MakeGrdStreams;
            }
        }
    }
}
