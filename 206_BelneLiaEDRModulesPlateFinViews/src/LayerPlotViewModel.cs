/*
 * Results tab plotting per-layer values against layer number. InitViewModel builds a multi-stream
 * plot and subscribes to the run-completed event. Each completed run refreshes the plot if it
 * exists, and UnRegisterEvents removes that subscription.
 */
using System;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Components.Plot;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerPlotViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
		/// <summary>
		/// Null when the plot constructor threw; the run-completed handler checks for this.
		/// </summary>
		public MultiStreamPlotViewModel EdrPlotVMWithRadio { get; private set; }
        private IATVApp mApp;

        public LayerPlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Plots";
        }
        /// <summary>
        /// This function is the handler of RunCompletedEvent.
        /// </summary>
        /// <param name="para"></param>
        private void OnRunCompleted(string para)
        {
            // Skips the refresh when plot construction failed earlier.
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots();
        }

        /// <summary>
        /// Init the interface.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            string ModuleName = "PlateFin";

            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ModuleName + ".mdb";

            mApp = pApp;
            if (mApp == null) return;

            try
            {

                EDRPropertyBag plotArguments = new EDRPropertyBag();
                // X axis is the layer number for every plotted series.
                plotArguments.WriteProperty("PlotXVariables", "LayerDetail_LayerNumber");
                // Six comma-separated Y variables, each taken from the layer-detail results.
                plotArguments.WriteProperty("PlotYVariables", "LayerDetail_OutletTemperature,LayerDetail_RelativeHeatLoad,LayerDetail_PressureChange,LayerDetail_RelativePressureLoss,LayerDetail_InletFlow,LayerDetail_OutletFlow");
                plotArguments.WriteProperty("DifferentStreamColors",true);
                // A throw here is swallowed, leaving EdrPlotVMWithRadio null, and the subscription
                // below still runs.
                EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, plotArguments);

            }
            catch
            {

            }

            // The subscription is added after the plot, so the first refresh sees the plot when it
            // was built.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }
        /// <summary>
        /// Unregisters the events.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // Must match the Subscribe in InitViewModel so the handler stops firing once the tab
            // is released.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            base.UnRegisterEvents();
        }
    }
}
