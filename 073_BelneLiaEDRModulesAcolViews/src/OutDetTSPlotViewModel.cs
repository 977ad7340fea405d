/*
 * Backs a "Plots" tab for tubeside calculation detail charts, where the list of plotted series
 * depends on current values. Given a non-null app, InitViewModel watches the ApplTypeTS input
 * through an EDRScalarNotifyViewModel, calls SetVariable to choose a series list, builds the
 * AcolPlotViewModel with that list, and subscribes to RunCompletedEvent. A change to ApplTypeTS
 * only sets a flag. On the next completed run the list is recomputed and pushed to the plot view
 * model, the plots are refreshed, and the flag is cleared. UnRegisterEvents detaches both handlers
 * and disposes the plot view model if one was built.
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
    public class OutDetTSPlotViewModel : FormTabViewModelBase
    {
    #region Members
        private ATVInterfacesVB.IATVApp mApp = null;
        private EDRPropertyBag plotsViewPropertyBag;
        /// <summary>
        /// The comma-separated series list last chosen by SetVariable; it stays null until
        /// SetVariable gets past its early returns.
        /// </summary>
        private string variable;

        /// <summary>
        /// Reports changes to the ApplTypeTS input; null when InitViewModel returned early.
        /// </summary>
        private EDRScalarNotifyViewModel ApplTypeTSNotify;
        /// <summary>
        /// Set by ApplTypeTSNotify_ItemChanged and cleared at the end of OnRunCompleted, so the
        /// list is rebuilt at most once per run no matter how many changes arrive.
        /// </summary>
        private bool ApplTypeTS_Change = false;

        /// <summary>
        /// Keys used by SetVariable: the first four index mApp.ResultScalars and CS_ApplTypeTS
        /// indexes mApp.Scalars.
        /// </summary>
        private readonly string CS_TempInTS = "TempInTS";
        private readonly string CS_TempOutTS = "TempOutTS";
        private readonly string CS_MassQualVapInTS = "MassQualVapInTS";
        private readonly string CS_MassQualVapOutTS = "MassQualVapOutTS";
        private readonly string CS_ApplTypeTS = "ApplTypeTS";        
        #endregion 

    #region Constructor

        public OutDetTSPlotViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Plots";
        }

    #endregion

    #region Public Properties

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

            // With no app, nothing is built and EdrPlotVMWithRadio stays null; UnRegisterEvents
            // checks for that before calling Dispose.
            if (mApp == null) { return; }

            EDRPropertyBag epbag = new EDRPropertyBag();
            epbag.WriteProperty("Variable", "ApplTypeTS");
            ApplTypeTSNotify = new EDRScalarNotifyViewModel(mApp, epbag);
            ApplTypeTSNotify.ItemChanged += new EventHandler<EventArgs>(ApplTypeTSNotify_ItemChanged);

            // Must run before the bag is filled, because the PlotVariables entry below takes
            // whatever variable holds at this point, which is null if the result scalars are
            // absent.
            SetVariable();

            plotsViewPropertyBag = new EDRPropertyBag();
            plotsViewPropertyBag.WriteProperty("Distance", "arDistAlongExchTS");
            plotsViewPropertyBag.WriteProperty("PlotVariables", variable);
            plotsViewPropertyBag.WriteProperty("PassNumber", "arPassNoTS");
            plotsViewPropertyBag.WriteProperty("RowNumber", "arRowNoTS");
            plotsViewPropertyBag.WriteProperty("CalculationSteps", "CalcStepsPerTube");
            plotsViewPropertyBag.WriteProperty("NumberOfPasses", "TubePassesPerBundle");
            plotsViewPropertyBag.WriteProperty("NumberOfRows", "TubeRowsDpPerBundle");
            plotsViewPropertyBag.WriteProperty("Stream", AcolPlotViewModel.eStream.Tubeside);
            plotsViewPropertyBag.WriteProperty("ChartTitle", "Tubeside Calculation Details");
            EdrPlotVMWithRadio = new AcolPlotViewModel(mApp, plotsViewPropertyBag);

            // Subscribed only after EdrPlotVMWithRadio exists, so OnRunCompleted can call it
            // directly.
            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Subscribe(OnRunCompleted);
        }

        private void OnRunCompleted(string para)
        {
            // A new series list is built only when ApplTypeTS changed since the last run; changed
            // result values alone keep the old list until then.
            if (ApplTypeTS_Change)
            {
                SetVariable();
            
                // If SetVariable returned early, variable still holds its earlier value, and that
                // list is passed again.
                EdrPlotVMWithRadio.SetPlotVariables(variable);
            }

            EdrPlotVMWithRadio.RefreshPlots();

            // Cleared after the refresh, so a change that arrives later waits for the next run.
            ApplTypeTS_Change = false;
        }

        private void ApplTypeTSNotify_ItemChanged(object sender, EventArgs e)
        {
            // Defers the rebuild to OnRunCompleted instead of touching the plot here.
            ApplTypeTS_Change = true;
        }

        public override void UnRegisterEvents()
        {
            // Null when InitViewModel got no app, in which case no handler was attached.
            if (ApplTypeTSNotify != null)
            {
                // Removing a newly created delegate works because delegates for the same method on
                // the same target compare equal.
                ApplTypeTSNotify.ItemChanged-= new EventHandler<EventArgs>(ApplTypeTSNotify_ItemChanged);
            }

            UnitContainer.Resolve<IEventAggregator>().GetEvent<RunCompletedEvent>().Unsubscribe(OnRunCompleted);
            // If InitViewModel ran with no app, EdrPlotVMWithRadio is null
            // at this point.
            if (EdrPlotVMWithRadio != null) { EdrPlotVMWithRadio.Dispose(); }
            base.UnRegisterEvents();
        }

        private void SetVariable()
        {
            // InitViewModel already returns before reaching its call when mApp is null; this
            // covers any other caller.
            if (mApp == null) { return; }

            ATVInterfacesVB.IATVScalar TempInTS = mApp.ResultScalars[CS_TempInTS];
            ATVInterfacesVB.IATVScalar TempOutTS = mApp.ResultScalars[CS_TempOutTS];
            ATVInterfacesVB.IATVScalar MassQualVapInTS = mApp.ResultScalars[CS_MassQualVapInTS];
            ATVInterfacesVB.IATVScalar MassQualVapOutTS = mApp.ResultScalars[CS_MassQualVapOutTS];
            ATVInterfacesVB.IATVScalar ApplTypeTS = mApp.Scalars[CS_ApplTypeTS];
            
            // If any of the four result scalars is missing, variable keeps its current value;
            // ApplTypeTS is not part of this check.
            if (TempInTS == null || TempOutTS == null || MassQualVapInTS == null || MassQualVapOutTS == null) { return; }

            double TempInTS_Value = 0;
            double TempOutTS_Value = 0;
            double MassQualVapInTS_Value = 0;
            double MassQualVapOutTS_Value = 0;
            int ApplTypeTS_Value = 0;

            // An empty string, or any other text that does not parse, counts as 0.
            if (TempInTS.szValue != "")
            {
                double.TryParse(TempInTS.szValue, out TempInTS_Value);
            }
            if (TempOutTS.szValue != "")
            {
                double.TryParse(TempOutTS.szValue, out TempOutTS_Value);
            }
            if (MassQualVapInTS.szValue != "")
            {
                double.TryParse(MassQualVapInTS.szValue, out MassQualVapInTS_Value);
            }
            if (MassQualVapOutTS.szValue != "")
            {
                double.TryParse(MassQualVapOutTS.szValue, out MassQualVapOutTS_Value);
            }
            if (ApplTypeTS.szValue != "")
            {
                // This uses int.Parse rather than TryParse, so text that is not an integer throws
                // here instead of becoming 0.
                ApplTypeTS_Value = int.Parse(ApplTypeTS.szValue);
            }

            // The first case needs TempInTS at or above TempOutTS, MassQualVapInTS strictly above
            // MassQualVapOutTS, and ApplTypeTS not 1 or 2; its list adds arCondCoefTS. Example:
            // 120 to 100, 0.8 to 0.3, ApplTypeTS 0 picks this list.
            if (TempInTS_Value >= TempOutTS_Value && MassQualVapInTS_Value > MassQualVapOutTS_Value 
                && ApplTypeTS_Value != 1 && ApplTypeTS_Value != 2)  //ApplType = 1 or 2 is for HS
            {
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arCondCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";
            }
            else if (TempInTS_Value <= TempOutTS_Value && MassQualVapInTS_Value < MassQualVapOutTS_Value)
            {
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arConvCoefTS,arNuclCoefTS,arFoulResTS, arHeatFluxTS, arHtLdTS";
            }
            else
            {
                // The fallback list has neither extra coefficient series. It is also chosen when
                // ApplTypeTS is 1 or 2 with falling values, and when all four values are 0.
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";
            }

        }
    #endregion

    }
}
