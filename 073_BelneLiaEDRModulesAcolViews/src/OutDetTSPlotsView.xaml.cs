/*
 * Builds the tubeside calculation-details plot for this tab. InitView stores the application
 * object and then calls SetVariable, which reads four tubeside result scalars and picks a
 * comma-separated list of result array names to plot. If a list was chosen, InitView passes it
 * with other result names in a property bag to an EDRAcolPlotDetail control and adds that control
 * to mainGrid. SetVariable depends on mApp, so InitView must assign it first.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using ATVInterfacesVB;
namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Interaction logic for OutDetTSPlotsView.xaml
    /// </summary>
    public partial class OutDetTSPlotsView : EDRTabPage, IFormTabView
    {
        IATVApp mApp;
        /// <summary>
        /// Kept between calls and never cleared, so a later InitView whose scalars are missing or
        /// unparsable still plots the list chosen earlier.
        /// </summary>
        string variable;
        private readonly string CS_MassQualVapInTS = "MassQualVapInTS";
        private readonly string CS_MassQualVapOutTS = "MassQualVapOutTS";
        private readonly string CS_TempInTS = "TempInTS";
        private readonly string CS_TempOutTS = "TempOutTS";

        /// <summary>
        /// Constructor
        /// </summary>
        public OutDetTSPlotsView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// DestroyView
        /// </summary>
        public void DestroyView()
        {
        }

        /// <summary>
        /// InitView
        /// </summary>
        /// <param name="pApp"></param>
        public void InitView(IATVApp pApp)
        {

            // Without an application there are no results to read, so no plot is added.
            if (pApp == null)
            {
                return;
            }

            this.mApp = pApp;
            
            SetVariable();
            // Empty means SetVariable found a missing or non-numeric scalar, and the tab stays
            // empty.
            if (string.IsNullOrEmpty(variable))
            {
                return;
            }
            try
            {
                // Each entry is a result name given as a string, not a value, so the plot control
                // does its own lookup through pApp.
                EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
                eDRPropertyBag.WriteProperty("Distance", "arDistAlongExchTS");
                eDRPropertyBag.WriteProperty("PlotVariables", variable);
                eDRPropertyBag.WriteProperty("PassNumber", "arPassNoTS");
                eDRPropertyBag.WriteProperty("RowNumber", "arRowNoTS");
                eDRPropertyBag.WriteProperty("CalculationSteps", "CalcStepsPerTube");
                eDRPropertyBag.WriteProperty("NumberOfPasses", "TubePassesPerBundle");
                eDRPropertyBag.WriteProperty("NumberOfRows", "TubeRowsDpPerBundle");
                eDRPropertyBag.WriteProperty("Stream", eStream.Tubeside);
                eDRPropertyBag.WriteProperty("ChartTitle", "Tubeside Calculation Details");

                EDRAcolPlotDetail uC = new EDRAcolPlotDetail(pApp, eDRPropertyBag);
                if (uC != null)
                {
                    mainGrid.Children.Add(uC);
                }
            }
            catch (Exception e)
            {
                // Any failure while building the control is reported at high level and leaves the
                // tab without a plot.
                ErrorReporter.ReportError(e.Source, ErrorLevel.High, e.Message, false, true, true);
                return;
            }
        }
        /// <summary>
        /// Setting the Plot Variables
        /// </summary>
        private void SetVariable()
        {
            if (this.mApp == null)
            {
                return;
            }

            // All four scalars must be present; the first missing one ends the method with
            // variable unchanged.
            IATVScalar TempInTS = this.mApp.ResultScalars[CS_TempInTS];
            IATVScalar TempOutTS = this.mApp.ResultScalars[CS_TempOutTS];
            IATVScalar MassQualPhaseInTS = this.mApp.ResultScalars[CS_MassQualVapInTS];
            IATVScalar MassQualPhaseOutTS = this.mApp.ResultScalars[CS_MassQualVapOutTS];
            if (TempInTS == null || TempOutTS == null || MassQualPhaseInTS == null || MassQualPhaseOutTS == null)
            {
                return;
            }


            // Parsing uses the current culture; text that is not a number leaves variable unset,
            // so InitView skips the plot.
            double temIn, temOut, massQulattyIn, massQulattyOut;
            if (!double.TryParse(TempInTS.szValue, out temIn) || !double.TryParse(TempOutTS.szValue, out temOut) ||
                !double.TryParse(MassQualPhaseInTS.szValue, out massQulattyIn) || !double.TryParse(MassQualPhaseOutTS.szValue, out massQulattyOut))
            {
                return;
            }

            // Example: inlet 120, outlet 100, quality 0.9 in and 0.2 out picks the list with
            // arCondCoefTS.
            if (temIn >= temOut && massQulattyIn > massQulattyOut)
            {
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arCondCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";

            }
            else if (temIn <= temOut && massQulattyIn < massQulattyOut)
            {
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arConvCoefTS,arNuclCoefTS,arFoulResTS, arHeatFluxTS, arHtLdTS";
            }
            else
            {
                // Reached when temperature and quality move in other combinations, such as quality
                // unchanged, so neither set of coefficient arrays is plotted.
                variable = "arPressureTS, arFlowRateVapTS, arFlowRateLiqTS, arVapFracTS, arTempTS, arTempMetalTS, arHeatTransCoefTS, arFoulResTS, arHeatFluxTS, arHtLdTS";
            }
        }
    }
}
