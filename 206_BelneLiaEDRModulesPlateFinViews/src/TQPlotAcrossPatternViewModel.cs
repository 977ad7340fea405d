/*
 * Builds a tab with a wall-temperature plot and a results row grid, both configured through
 * EDRPropertyBag key/value pairs. InitViewModel builds the plot first and then the grid. The
 * grid's DataChanged event and the aggregator's RunCompletedEvent both call RefreshPlots on the
 * plot. Each build sits in an empty catch, so a failure leaves that property null, and both
 * handlers check for null. UnRegisterEvents undoes the event subscription and the grid handler.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class TQPlotAcrossPatternViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Set before the null check below, so it holds the argument even when initialisation stops
        /// early.
        /// </summary>
        IATVApp mApp;

        public TQPlotAcrossPatternViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Plots across Pattern";
        }
        public string MetaDBPath { get; private set;}

        public override void InitViewModel(IATVApp pApp)
        {
            string mPackageType = "PlateFin";
            mApp = pApp;
            // Returning here skips both builds and the RunCompletedEvent subscription, so a null
            // app leaves the tab empty and unsubscribed.
            if (mApp == null)
                return;
            this.App = pApp;
            // The service path is concatenated directly with the relative part, with no separator
            // added, giving ...DAT\MDB\Navigator_PlateFin.mdb.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + mPackageType + ".mdb";
            #region InitPlot
            try
            { 
                // Each key names a plot input and each value names the result variable read for
                // it; PlotType is passed as the literal "TQLine".
                EDRPropertyBag ebg = new EDRPropertyBag();
                ebg.WriteProperty("WallTemperatures", "PartingSheet_Temperatures");
                ebg.WriteProperty("WallNumbers","PartingSheet_PlotWallNumber");
                ebg.WriteProperty("LineNumbers","PartingSheet_PlotTableNumber");
                ebg.WriteProperty("Distance","PartingSheet_DistanceFromA");
                ebg.WriteProperty("PlotType", "TQLine");
                // If this constructor throws, the empty catch leaves EdrPlotVMWithRadio null,
                // which both refresh handlers test for.
                this.EdrPlotVMWithRadio = new WallTempViewModel(pApp, ebg);
            }
            catch { }
            #endregion
            #region InitDataGrid
            try
            {
                EDRPropertyBag ewbg = new EDRPropertyBag();
                ewbg.WriteProperty("Variable", "PartingSheet_PlotTableNumber");
                ewbg.WriteProperty("IsResult", true);
                ewbg.WriteProperty("AllowColumnHidden", false);
                ewbg.WriteProperty("Width", 50);
                ewbg.WriteProperty("HeaderCaptionWidth", 240);
                ewbg.WriteProperty("TabViewModel", this);
                // The base builds the grid arguments from the bag. The handler is attached only
                // after construction succeeds, so a throw leaves grdbWallTemps null with nothing
                // attached.
                this.grdbWallTemps = new EDRResultsRowDataGridViewModel(this.GetRowDataGridViewModelArgs(ewbg));
                grdbWallTemps.DataChanged += grdbWallTemps_DataChanged;
               
            }
            catch { }
           

            #endregion

            // Subscribes even when both builds failed, because OnRunCompleted tolerates a null
            // plot.
            Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator = this.UnitContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(this.OnRunCompleted);
        }

        public WallTempViewModel EdrPlotVMWithRadio { get; private set; }
        public EDRResultsRowDataGridViewModel grdbWallTemps { get; private set; }

        /// <summary>
        /// Any data change in the grid redraws the plot, keeping the two views in step.
        /// </summary>
        private void grdbWallTemps_DataChanged(object sender, BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents.DataChangedEventArgs e)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots();
        }

        
        
        /// <summary>
        /// If the plot build threw, the plot is null and no refresh is done.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots(); 
        }
        public override void UnRegisterEvents()
        { 
            Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator = this.UnitContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            // Unsubscribes the same method delegate that InitViewModel subscribed.
            eventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(this.OnRunCompleted);
            
            base.UnRegisterEvents();
            // The grid may be null if its build threw, so the handler is detached only when it
            // exists.
            if (this.grdbWallTemps != null)
            {
                this.grdbWallTemps.DataChanged -= this.grdbWallTemps_DataChanged;
            }
        }
    }
}
