/*
 * Shows a results row grid of thermosiphon variables under three fixed headings.
 * CreateThermosiphonResultsGrid runs at init and again after each App.RunFinished. It keeps the
 * existing grid when the record count is unchanged and otherwise disposes it and builds a new one.
 * Errors during a build are swallowed by an empty catch.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ThermosiphonPerformanceViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Backing field; the public setter raises change notification so the view rebinds on
        /// replacement.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdThermosiphonPerformance1;

        public ThermosiphonPerformanceViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Thermosiphon Performance";
        }
        public string MetaDBPath { get; private set; }

       

        public EDRResultsRowDataGridViewModel grdThermosiphonPerformance1
        {
            get { return _grdThermosiphonPerformance1; }
            set { _grdThermosiphonPerformance1 = value;  NotifyPropertyChanged("grdThermosiphonPerformance1"); }
        }

        

        public override void InitViewModel(IATVApp pApp)
        {
            string mPackageType = "PlateFin";
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + mPackageType + ".mdb";
            this.App = pApp;
            if (this.App != null)
            {
                // The handler is attached before the first build, so runs that finish from here on
                // trigger a rebuild check.
                this.App.RunFinished += this.App_RunFinished;
            }
            
            this.CreateThermosiphonResultsGrid();
        }

        void App_RunFinished()
        {
            this.CreateThermosiphonResultsGrid(); 
        }

        private void CreateThermosiphonResultsGrid()
        {
            try
            {
                EDRPropertyBag ebg = new EDRPropertyBag();
                // Twenty-five comma-separated names, mixing TSspec_ specification values with
                // TSstream_ results in one grid.
                string gridVars = "TSspec_Stream,TSspec_Type,TSspec_Calc,TSstream_FlowRate,TSstream_FlowRateSpecified,TSstream_OutletQuality,TSstream_ColumnQuality,TSstream_DPratio,TSstream_InletHead,TSstream_DPinletFric,TSstream_DPinletExtra,TSstream_DPexchangerFric,TSstream_DPexchangerGrav,TSstream_DPoutletTotal,TSstream_DPerrorIn,TSstream_DPerrorOut,TSspec_ColumnPressure,TSstream_InletPressure,TSstream_HeadLossIn,TSstream_HeadLossOut,TSstream_TotalHeight,TSstream_ExtraHeight,TSspec_LiquidHeight,TSspec_InletHeight,TSspec_ReturnHeight";
                // Three comma-separated headings are passed under "GridHeading".
                string gridHeading = "Thermosiphon Number 1,Thermosiphon Number 2,Thermosiphon Number 3";

                ebg.WriteProperty("Variable", gridVars);
                ebg.WriteProperty("GridHeading", gridHeading);
                ebg.WriteProperty("IsResult", true);
                ebg.WriteProperty("AllowColumnHidden", false);
                ebg.WriteProperty("HeaderCaptionWidth", 230);
                ebg.WriteProperty("Width", 150);
                // The tab itself goes into the bag under "TabViewModel", so the args built from it
                // carry it.
                ebg.WriteProperty("TabViewModel", this);
                //Row DATA GRID
                EDRRowDataGridViewModelArgs args = this.GetRowDataGridViewModelArgs(ebg);
                // The count comparison needs an existing grid, so the first build always falls
                // through to construction.
                if (this.grdThermosiphonPerformance1 != null)
                {
                    // The same record count keeps the current grid; for example, 3 and 3 returns
                    // early, while 3 and 2 disposes it and rebuilds.
                    if (args.TotalRecords == this.grdThermosiphonPerformance1.TotalRecords)
                        return;
                    this.grdThermosiphonPerformance1.Dispose();
                }
                // Assigning through the property raises change notification for the new grid.
                this.grdThermosiphonPerformance1 = new EDRResultsRowDataGridViewModel(args);
            }
            catch { }
        }
    }
}
