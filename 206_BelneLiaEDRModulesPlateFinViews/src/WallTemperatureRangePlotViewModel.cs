/*
 * Builds a two-pane plot of temperatures against distance, using a MultiStreamPlotViewModel
 * configured through an EDRPropertyBag. InitViewModel creates the plot inside an empty catch and
 * then subscribes to RunCompletedEvent. Each completed run refreshes the plot if it exists.
 * UnRegisterEvents removes that subscription before calling the base.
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
using BelneLia.EDR.Components.Plot;
using System.Windows;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class WallTemperatureRangePlotViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Used only for the null check in InitViewModel.
        /// </summary>
        IATVApp mApp;

        public WallTemperatureRangePlotViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Wall Temperature Range Plots";
        }
        public string MetaDBPath { get; private set; }

        public MultiStreamPlotViewModel EdrPlotVMWithRadio { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string mPackageType = "PlateFin";
            // The path is built from the service path plus DAT\MDB\Navigator_PlateFin.mdb.
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + mPackageType + ".mdb";
            mApp = pApp;
            // Returning here also skips the RunCompletedEvent subscription below.
            if (mApp == null) return;
            #region InitPlot
            try
            {
                //Custom Multi ViewModel
                EDRPropertyBag ebg = new EDRPropertyBag();
                ebg.WriteProperty("PlotXVariables", "Point_DistanceFromA");
                // The Y string has two comma-separated groups, matching the two captions, and each
                // group joins variable names with '+'.
                ebg.WriteProperty("PlotYVariables", "Point_MeanTemperatureHot+Point_MeanTemperatureCold+WallTemp_Mean+WallTemp_Minimum+WallTemp_Maximum,Point_MeanTemperatureDifference+WallTemp_Range+WallTemp_MaxTwTw");
                ebg.WriteProperty("PlotYCaptions", "Temperature,Temperature Range");
                this.EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, ebg);
                // Hides the stream drop-down and uses the X captions as the plot title.
                this.EdrPlotVMWithRadio.DisplayStreamDropDown = Visibility.Hidden;
                this.EdrPlotVMWithRadio.UseXCaptionsAsTitle = true;
            }
            catch { }
            #endregion

            Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator = this.UnitContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            // Subscribes even when the plot build threw, since OnRunCompleted checks for null.
            eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(this.OnRunCompleted);
        }

        /// <summary>
        /// Refreshes the plot if it was created; it is null if the app was null or the plot build
        /// threw.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            if (EdrPlotVMWithRadio != null) EdrPlotVMWithRadio.RefreshPlots(); 
        }
        public override void UnRegisterEvents()
        { 
            Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator = this.UnitContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            // Unsubscribes the same method delegate that InitViewModel subscribed, then lets the
            // base unregister its own items.
            eventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(this.OnRunCompleted);
            
            base.UnRegisterEvents();
        }
    }
}
