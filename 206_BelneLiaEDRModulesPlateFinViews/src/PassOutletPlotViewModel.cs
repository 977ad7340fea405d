/*
 * Results tab plotting each stream's pass-outlet values against distance. InitViewModel builds a
 * multi-stream plot and subscribes to the run-completed event. Each completed run refreshes the
 * plot if it exists, and UnRegisterEvents drops the subscription.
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
    public class PassOutletPlotViewModel : FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
		/// <summary>
		/// Null when the plot constructor threw; OnRunCompleted checks for this.
		/// </summary>
		public MultiStreamPlotViewModel EdrPlotVMWithRadio { get; private set; }
        private IATVApp mApp;

        public PassOutletPlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Pass Outlet Plots";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string ModuleName = "PlateFin";

            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ModuleName + ".mdb";

            mApp = pApp;
            if (mApp == null) return;

            try
            {

                EDRPropertyBag plotArguments = new EDRPropertyBag();
                // Distance is the shared X variable for all plots.
                plotArguments.WriteProperty("PlotXVariables", "StreamX_Distance"); 
                // Six Y entries; the sixth joins two mass-flux variables with '+'.
                plotArguments.WriteProperty("PlotYVariables", "StreamX_OutletTemperature,StreamX_OutletMassQuality,StreamX_OutletPressure,StreamX_PressureChange,StreamX_FractionalPressureChange,StreamX_MassFlux+StreamX_MassFluxBalanced");
                // Six comma-separated caption slots matching the six Y entries; only the sixth
                // carries text.
                plotArguments.WriteProperty("PlotYCaptions", ",,,,,Mass Fluxes");
                plotArguments.WriteProperty("DifferentStreamColors", true);
                EdrPlotVMWithRadio = new MultiStreamPlotViewModel(pApp, plotArguments);
                // Set after construction, and skipped if the constructor threw.
                EdrPlotVMWithRadio.UseXCaptionsAsTitle = true;      
                

            }
            catch
            {
            
            }

            // Subscribed even when building the plot failed; the handler then skips the refresh.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);

        }

        /// <summary>
        /// Refreshes the plot after a run; does nothing when plot construction failed.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            if (EdrPlotVMWithRadio != null)
                EdrPlotVMWithRadio.RefreshPlots();
        }

        public override void UnRegisterEvents()
        {
            // Pairs with the Subscribe in InitViewModel so completed runs stop reaching a released
            // tab.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            base.UnRegisterEvents();
        }

    }
}
