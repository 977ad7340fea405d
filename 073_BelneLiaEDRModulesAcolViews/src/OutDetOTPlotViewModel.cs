/*
 * Backs a tab captioned "Plots" that shows outside-stream calculation detail charts. InitViewModel
 * stores the app and, only when it is non-null, does three things: it fills a property bag that
 * maps each plot setting to a fixed variable name, builds the AcolPlotViewModel from that bag, and
 * subscribes to RunCompletedEvent. After that, each completed run refreshes the plots.
 * UnRegisterEvents unsubscribes, disposes the plot view model if one exists, and then lets the
 * base class finish its own teardown.
 */
using System;
using BelneLia.EDR.Infrastructure.BasicDataTypes ;
using BelneLia.EDR.Infrastructure ;
using BelneLia.EDR.Infrastructure.CommonViewModel ;
using Microsoft.Practices.Unity ;
using Microsoft.Practices.Composite.Presentation.Events ;
using Microsoft.Practices.Composite.Events ;
using BelneLia.EDR.Infrastructure.Events ;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDetOTPlotViewModel : FormTabViewModelBase
    {
        #region Members
        /// <summary>
        /// Passed on to the plot view model; stays null when InitViewModel receives null.
        /// </summary>
        private ATVInterfacesVB.IATVApp mApp = null;
        /// <summary>
        /// Built fresh on each InitViewModel call and read in this class only by the
        /// AcolPlotViewModel constructor.
        /// </summary>
        private EDRPropertyBag plotsViewPropertyBag;

        #endregion 

    #region Constructor

        public OutDetOTPlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Plots";
        }

    #endregion

    #region Public Properties

        /// <summary>
        /// Null until InitViewModel runs with a non-null app, since only that path creates it.
        /// </summary>
        public AcolPlotViewModel EdrPlotVMWithRadio { get; private set; } 

    #endregion

    #region Public Events

    #endregion

    #region Private/ Protected Methods

        /// <summary>
        /// Initializes ViewModel   
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            mApp = pApp;

            // With no app, nothing is built, and UnRegisterEvents then skips Dispose on the
            // plot view model.
            if (mApp == null) { return; }

            plotsViewPropertyBag = new EDRPropertyBag();
            plotsViewPropertyBag.WriteProperty("Distance", "arDistAlongExchOT");
            // A single comma-separated string lists every series the plot view model gets; its
            // entries contain no spaces.
            plotsViewPropertyBag.WriteProperty("PlotVariables", "arFlRaLiqMovedOT,arFlRaVapOT,arTempInOT,arTempOutOT,arHumidityRatioOT,arHeatTransCoefOT,arFoulResOT,arTempDewPtOT,arFinRootTempOT,arFinTipTempOT,arOvrlCoefOT");
            plotsViewPropertyBag.WriteProperty("PassNumber", "arPassNoOT");
            plotsViewPropertyBag.WriteProperty("RowNumber", "arRowNoOT");
            plotsViewPropertyBag.WriteProperty("CalculationSteps", "CalcStepsPerTube");
            plotsViewPropertyBag.WriteProperty("NumberOfPasses", "TubePassesPerBundle");
            plotsViewPropertyBag.WriteProperty("NumberOfRows", "TubeRowsDpPerBundle");
            // Unlike the other entries, the stream setting is an enum value rather than a variable
            // name.
            plotsViewPropertyBag.WriteProperty("Stream", AcolPlotViewModel.eStream.Outside);
            plotsViewPropertyBag.WriteProperty("ChartTitle", "Outside Calculation Details");
            EdrPlotVMWithRadio = new AcolPlotViewModel(mApp, plotsViewPropertyBag);

            // Subscribed last, after EdrPlotVMWithRadio has been created, so OnRunCompleted can
            // use it without a null check.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }

        private void OnRunCompleted(string para)
        {
            // The event's string payload is ignored; every completed run triggers a refresh.
            EdrPlotVMWithRadio.RefreshPlots();
        }

        public override void UnRegisterEvents()
        {
            // Unsubscribing before Dispose keeps a later run event from reaching a disposed plot
            // view model.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            if (EdrPlotVMWithRadio != null)
            {
                EdrPlotVMWithRadio.Dispose();
            }
            // The base teardown runs after this class has released its own subscription and plot
            // view model.
            base.UnRegisterEvents();
        }
    #endregion

    }
}
