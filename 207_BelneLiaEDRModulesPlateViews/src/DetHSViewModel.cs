/*
 * Backs the hot-side plots tab. InitViewModel describes the plots in a property bag, builds a
 * PlatePlotViewModel from it and subscribes to the run-completed event so each finished run
 * redraws them. UnRegisterEvents removes that subscription and disposes the plot view model, which
 * ends the tab's use of the plots.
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
    public class DetHSViewModel : FormTabViewModelBase
    {
        private string _metaDBPath;
        ATVInterfacesVB.IATVApp mApp;
        private EDRPropertyBag plotsViewPropertyBag;
        private string variable;

        public PlatePlotViewModel EdrPlotVMWithRadio { get; private set; }
        #region constructor
        public DetHSViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Plots";
        }
       
        #endregion

        #region public methods

        public override void InitViewModel(IATVApp pApp)
        {
            string dataBaseFileName = "Tasc";
            // The hot-side counterpart of the cold-side list has eleven entries, the second
            // joining wall and hot temperatures with a plus sign.
            string plotyList = "arTempHot,arTempWall+arTempHot,arPressHot,arQualityHot,arHeatLoad,arHTCHot,arWallShearStressHot,arReNoLiqHot,arReNoVapHot,arPlateVelLiqHot,arPlateVelVapHot";
            _metaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + dataBaseFileName + ".mdb";
            mApp = pApp;
            if (mApp == null)
                return;
            plotsViewPropertyBag = new EDRPropertyBag();
            plotsViewPropertyBag.WriteProperty("PlotXVariables", "arDist,arHeatLoad");
            plotsViewPropertyBag.WriteProperty("PlotYVariables", plotyList);
            // Pass numbers come from the hot-side array; the X variables, Section and Points match
            // the cold-side tab.
            plotsViewPropertyBag.WriteProperty("Pass", "arPassNumberHot");
            plotsViewPropertyBag.WriteProperty("Section", "arSectionNumber");
            plotsViewPropertyBag.WriteProperty("Points", "arPoints");
            // Eleven slots again, but only slot 2 has text, beside arTempWall+arTempHot. The other
            // plots get no caption from this bag.
            plotsViewPropertyBag.WriteProperty("PlotYCaptions", ",Hotside Temperatures,,,,,,,,,");
            plotsViewPropertyBag.WriteProperty("PlotXCaptions", "Fractional Distance,");
            EdrPlotVMWithRadio = new PlatePlotViewModel(mApp, plotsViewPropertyBag);

            // subscribe run completed event to refresh the plots
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }

        /// <summary>
        /// The event argument is ignored, and any completed run triggers a redraw.
        /// </summary>
        private void OnRunCompleted(string para)
        {
            EdrPlotVMWithRadio.RefreshPlots();
        }

        public override void UnRegisterEvents()
        {
            // The handler is removed before the plot view model is disposed, so no redraw can hit
            // a disposed object.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            EdrPlotVMWithRadio.Dispose();
            base.UnRegisterEvents();
        }

        #endregion
    }   
}
