/*
 * Builds the results grid for the TS Interval Analysis tab from one fixed set of 32 result keys.
 * Unlike the SS view model, which picks among three sets, this set does not depend on the shell
 * type. InitViewModel stores the app, then fills an EDRPropertyBag with a comma-separated key
 * list, a matching comma-separated caption heading and fixed display settings. It converts the bag
 * with GetDataGridViewModelArgs and creates grdbTSIntervalAnalysis; any exception along the way is
 * caught and ignored.
 */
using ATVInterfacesVB;

using Microsoft.Practices.Unity;


using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Represents the class for INTERVAL ANALYSIS tab.
    /// </summary>
    public class IntervalAnalysisTSViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntervalAnalysisTSViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public IntervalAnalysisTSViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the caption is set; grdbTSIntervalAnalysis is assigned later, in InitViewModel.
            this.TabCaptionDefault = "Interval Analysis";
        }

        /// <summary>
        /// Gets the grid view model instance obj.
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbTSIntervalAnalysis { get; private set; }

        /// <summary>
        /// Initializes the via model.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // This is stored first because every caption lookup and the grid constructor below go
            // through this.App rather than pApp.
            this.App = pApp;

            // Exceptions raised anywhere in this block are swallowed, so on failure
            // grdbTSIntervalAnalysis keeps whatever value it had before, which is null on a first
            // call.
            try
            {
                EDRPropertyBag argObj = new EDRPropertyBag();
                argObj.WriteProperty(ResourceString.TabViewModel, this);

                // The 32 keys stay the same for every shell type. Each key's caption must sit at
                // the same position in grdHeading.
                string variableString = "arPointNoTSAnal,arShellNoTSAnal,arPassNo,arDistAlongExchTS,arTempSSBulkTS,arEnthalpyBulkFluidTS,arTempSSFoulSurfTS," +
                                        "arTempWallTS,arTempFoulSurfTS,arTempBulkTS,arTempBoilingTS,arTempDewTS,arPressurePointTS,arEqVapFracTS,arVoidFracTS," +
                                        "arTotHtLoadTS,arHeatFluxTS,arHTCoefTS,arSSHTCoefTS,arNucleateBoilHtcTS,arConvBoilHtcTS,arGravCondHtcTS,arShearCondHtcTS," +
                                        "arVapPhMixtureTermHtcTS_Boiling,arVapPhMixtureTermHtcTS_Condensation,arSinglePhLiqFlowingAloneHtcTS," +
                                        "arSinglePhVapFlowingAloneHtcTS,arCriticalHtFluxTS,arCriticalHtFluxRefTS,arReynoldsNoLiqTS,arReynoldsNoVapTS,arFlowRegimeTS";

                // Captions come from GetCaptionByValue for the same keys in the same order and are
                // joined by commas; for example, the third caption labels arPassNo.
                string grdHeading = this.App.GetCaptionByValue("arPointNoTSAnal", true) + "," + this.App.GetCaptionByValue("arShellNoTSAnal", true) + "," + this.App.GetCaptionByValue("arPassNo", true)
                             + "," + this.App.GetCaptionByValue("arDistAlongExchTS", true) + "," + this.App.GetCaptionByValue("arTempSSBulkTS", true) + "," + this.App.GetCaptionByValue("arEnthalpyBulkFluidTS", true)
                             + "," + this.App.GetCaptionByValue("arTempSSFoulSurfTS", true) + "," + this.App.GetCaptionByValue("arTempWallTS", true) + "," + this.App.GetCaptionByValue("arTempFoulSurfTS", true)
                             + "," + this.App.GetCaptionByValue("arTempBulkTS", true) + "," + this.App.GetCaptionByValue("arTempBoilingTS", true) + "," + this.App.GetCaptionByValue("arTempDewTS", true)
                             + "," + this.App.GetCaptionByValue("arPressurePointTS", true) + "," + this.App.GetCaptionByValue("arEqVapFracTS", true) + "," + this.App.GetCaptionByValue("arVoidFracTS", true)
                             + "," + this.App.GetCaptionByValue("arTotHtLoadTS", true) + "," + this.App.GetCaptionByValue("arHeatFluxTS", true) + "," + this.App.GetCaptionByValue("arHTCoefTS", true)
                             + "," + this.App.GetCaptionByValue("arSSHTCoefTS", true) + "," + this.App.GetCaptionByValue("arNucleateBoilHtcTS", true) + "," + this.App.GetCaptionByValue("arConvBoilHtcTS", true)
                             + "," + this.App.GetCaptionByValue("arGravCondHtcTS", true) + "," + this.App.GetCaptionByValue("arShearCondHtcTS", true) + "," + this.App.GetCaptionByValue("arVapPhMixtureTermHtcTS_Boiling", true)
                             + "," + this.App.GetCaptionByValue("arVapPhMixtureTermHtcTS_Condensation", true) + "," + this.App.GetCaptionByValue("arSinglePhLiqFlowingAloneHtcTS", true)
                             + "," + this.App.GetCaptionByValue("arSinglePhVapFlowingAloneHtcTS", true) + "," + this.App.GetCaptionByValue("arCriticalHtFluxTS", true) +
                             "," + this.App.GetCaptionByValue("arCriticalHtFluxRefTS", true) + "," + this.App.GetCaptionByValue("arReynoldsNoLiqTS", true)
                             + "," + this.App.GetCaptionByValue("arReynoldsNoVapTS", true) + "," + this.App.GetCaptionByValue("arFlowRegimeTS", true);

                argObj.WriteProperty(ResourceString.Variable, variableString);
                argObj.WriteProperty(ResourceString.GridHeading, grdHeading);
                argObj.WriteProperty(ResourceString.AutoNumbering, false);
                argObj.WriteProperty(ResourceString.DataOrientation, DataOrientation.VERTICAL);
                // Report style here, where IntervalAnalysisSSViewModel uses Table for its interval
                // grid.
                argObj.WriteProperty(ResourceString.ResultStyle, ResultGridStyle.Report);
                argObj.WriteProperty(ResourceString.IsResult, true);
                argObj.WriteProperty(ResourceString.DecimalPoint, string.Empty);
                argObj.WriteProperty(ResourceString.AllowColumnHidden, false);
                // The inherited helper turns the bag into grid arguments; the grid is then built
                // against the app stored at the start of the method.
                var args = this.GetDataGridViewModelArgs(argObj);
                this.grdbTSIntervalAnalysis = new EDRResultsColumnDataGridViewModel(args, this.App);
            }
            catch
            { }
        }

    }
}
