/*
 * Backs the cold-side plots tab. InitViewModel describes a set of plots in a property bag and
 * hands it to a PlatePlotViewModel. It also subscribes to the run-completed event so the plots are
 * redrawn after each run. UnRegisterEvents undoes the subscription and disposes the plot view
 * model, so it belongs after InitViewModel and ends the tab's use of the plots.
 */
using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Resources;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class DetCSViewModel : FormTabViewModelBase
    {
        private string _metaDBPath;
        ATVInterfacesVB.IATVApp mApp;
        private EDRPropertyBag plotsViewPropertyBag;
        private string variable;

        public PlatePlotViewModel EdrPlotVMWithRadio { get; private set; }
        #region constructor
        public DetCSViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Plots";
        }
       
        #endregion

        #region public methods

        public override void InitViewModel(IATVApp pApp)
        {
            string dataBaseFileName = "Tasc";
            // Eleven comma-separated Y entries. Some entries join two variables with a plus sign,
            // such as arTempCold+arTempHot in the first slot.
            string plotyList = "arTempCold+arTempHot,arTempCold+arTempWall,arPressCold,arQualityCold,arHeatLoad,arHTCCold+arHTCHot,arWallShearStressCold,arReNoLiqCold,arReNoVapCold,arPlateVelLiqCold,arPlateVelVapCold";
            _metaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + dataBaseFileName + ".mdb";
            mApp = pApp;
            if (mApp == null)
                return;
            plotsViewPropertyBag = new EDRPropertyBag();
            plotsViewPropertyBag.WriteProperty("PlotXVariables", "arDist,arHeatLoad");
            plotsViewPropertyBag.WriteProperty("PlotYVariables", plotyList);
            // Pass numbers come from the cold-side array, while Section and Points use the same
            // arrays as the hot-side tab.
            plotsViewPropertyBag.WriteProperty("Pass", "arPassNumberCold");
            plotsViewPropertyBag.WriteProperty("Section", "arSectionNumber");
            plotsViewPropertyBag.WriteProperty("Points", "arPoints");
            // Both this list and PlotYVariables have eleven comma-separated slots. Slot 1 holds
            // Stream Temperatures beside arTempCold+arTempHot, slot 6 holds Coefficients beside
            // arHTCCold+arHTCHot, and the rest are blank. Adding a Y entry means adding a slot
            // here too.
            plotsViewPropertyBag.WriteProperty("PlotYCaptions", "Stream Temperatures,Coldside Temperatures,,,,Coefficients,,,,,");
            plotsViewPropertyBag.WriteProperty("PlotXCaptions", "Fractional Distance,");
            EdrPlotVMWithRadio = new PlatePlotViewModel(mApp, plotsViewPropertyBag);

            // subscribe run completed event to refresh the plots
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }

        /// <summary>
        /// The event argument is ignored; every completed run redraws the plots.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            EdrPlotVMWithRadio.RefreshPlots();
        }

        public override void UnRegisterEvents()
        {
            // Unsubscribing before Dispose keeps a later run-completed event from reaching a
            // disposed plot view model.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            EdrPlotVMWithRadio.Dispose();
            base.UnRegisterEvents();
        }

        #endregion
    }   
}
