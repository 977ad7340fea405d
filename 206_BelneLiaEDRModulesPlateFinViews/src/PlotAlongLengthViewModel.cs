/*
 * Shows saved wall-temperature plots along the length, with a grid keyed on the plot wall number.
 * On initialisation it creates a WallTempViewModel in Wall mode from the parting-sheet
 * temperatures, wall numbers, table numbers and distances. It then creates the selection grid and
 * subscribes to the aggregator's RunCompletedEvent. Grid data changes and run completion each
 * trigger RefreshPlots when the plot model is present. UnRegisterEvents removes the run
 * subscription and the grid handler.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVPlateFinDiagram;
using BelneLia.Visualisation.Controls.Plot;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class PlotAlongLengthViewModel : FixedReportViewModel
    {
        public PlotAlongLengthViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Saved Wall Temperature Plots along Length";
        }
        public WallTempViewModel EdrPlotVMWithRadio
        {
            get;
            private set;
        }
        public string MetaDBPath
        {
            get;
            private set;
        }
        public EDRResultsRowDataGridViewModel grdbWallTemps
        {
            get;
            private set;
        }
        /// <summary>
        /// A second copy of the app reference, used only for the null check in InitViewModel.
        /// </summary>
        ATVInterfacesVB.IATVApp mApp = null;
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string strEXCType = "PlateFin";
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + strEXCType + ".mdb";
            mApp = pApp;
            this.App = pApp;
            // A null app leaves the tab with no plot model, no grid and no run subscription.
            if (mApp == null) return;
            try
            {
                // The role-to-variable mapping is the same as on the across-pattern tab. Only the
                // plot type differs.
                EDRPropertyBag pbag1 = new EDRPropertyBag();
                pbag1.WriteProperty("WallTemperatures", "PartingSheet_Temperatures");
                pbag1.WriteProperty("WallNumbers", "PartingSheet_PlotWallNumber");
                pbag1.WriteProperty("LineNumbers", "PartingSheet_PlotTableNumber");
                pbag1.WriteProperty("Distance", "PartingSheet_DistanceFromA");
                // Wall mode plots each wall along the length, matching the grid below, which is
                // keyed on wall numbers.
                pbag1.WriteProperty("PlotType", "Wall");
                EdrPlotVMWithRadio = new WallTempViewModel(pApp, pbag1);
            }
            catch { }
            // Built in a separate try so the grid still appears even if the plot model threw.
            try
            {
                EDRPropertyBag grdbWallTempsProperties = new EDRPropertyBag();
                // The grid's single variable is the wall number. The header column is widened to
                // 240 and the data column is 50.
                grdbWallTempsProperties.WriteProperty("Variable", "PartingSheet_PlotWallNumber");
                grdbWallTempsProperties.WriteProperty("IsResult", true);
                grdbWallTempsProperties.WriteProperty("AllowColumnHidden", false);
                grdbWallTempsProperties.WriteProperty("Width", 50);
                grdbWallTempsProperties.WriteProperty("HeaderCaptionWidth", 240);
                grdbWallTempsProperties.WriteProperty("TabViewModel", this);
                grdbWallTemps = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(grdbWallTempsProperties));
                // Changing the selection in the grid redraws the plots. The handler skips the
                // redraw when the plot model was not built.
                grdbWallTemps.DataChanged += new EventHandler<BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents.DataChangedEventArgs>(grdbWallTemps_DataChanged);
            }
            catch { }
            // Subscribed regardless of whether the plot or grid was built. The handlers tolerate a
            // null plot model.
            this.UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }
        private void grdbWallTemps_DataChanged(object sender, BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents.DataChangedEventArgs e)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots();
        }
        /// <summary>
        /// Refreshes the plots after a run so they show the new results. The payload string is
        /// ignored.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots();
        }
        /// <summary>
        /// Reverses InitViewModel's subscriptions: first the aggregator event, then base cleanup,
        /// then the grid handler if a grid exists.
        /// </summary>
        public override void UnRegisterEvents()
        {
            this.UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            base.UnRegisterEvents();
            if (grdbWallTemps != null)
                grdbWallTemps.DataChanged -= grdbWallTemps_DataChanged;
        }
    }
}
