/*
 * Builds the results grid for an Interval Analysis tab. InitViewModel reads the ShlType and
 * EshellModelingOption scalars from the app and picks one of three column sets. For that set it
 * builds two comma-separated strings: one of captions and one of result keys. It writes them, with
 * fixed display settings, into an EDRPropertyBag, turns the bag into grid arguments through the
 * inherited GetDataGridViewModelArgs, and stores the new EDRResultsColumnDataGridViewModel in
 * grdbSSIntervalAnalysis. The constructor sets only the tab caption, so the grid property stays
 * null until InitViewModel has run.
 */
using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Represents the class for INTERVAL ANALYSIS tab.
    /// </summary>
    internal class IntervalAnalysisSSViewModel : FixedReportViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntervalAnalysisSSViewModel"/> class.
        /// </summary>
        /// <param name="unityContainer">The unity container.</param>
        public IntervalAnalysisSSViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Only the default caption is set here; no grid exists until InitViewModel is called.
            this.TabCaptionDefault = "Interval Analysis";
        }

        /// <summary>
        /// Gets the grid view model instance obj.
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbSSIntervalAnalysis { get; private set; }

        private string variable;
        private string variable_heading;

        /// <summary>
        /// Initializes the via model.
        /// </summary>
        /// <param name="pApp">The p app.</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // Every branch below assigns both strings, so these empty starting values never reach
            // the property bag.
            string Heading = "";
            string variableString = "";

            // Scalar values are read as text through szValue and compared with string equality, so
            // "6" matches but a value such as " 6" or "06" does not and falls through to a later
            // branch.
            string pShlType = pApp.Scalars["ShlType"].szValue;
            // The modeling option is consulted only when the shell type is neither "6" nor "7".
            // For example, with ShlType "7" and EshellModelingOption "2", the first branch wins
            // and arShellPassNo is not among the columns.
            string pEshellModelingOption = pApp.Scalars["EshellModelingOption"].szValue;

            // Twisted Tube and Flattened Twisted Tube
            if (pShlType == "6" || pShlType == "7")
            {
                // ## ititle 46, TwistDigram_TubePoint_IntervalAnalSS_BundleScopeTwistTubeSS.ffrm
                 Heading = pApp.GetCaptionByValue("arPointNoSSAnal", true) + "," + pApp.GetCaptionByValue("arCalcRowSS", true) + "," + pApp.GetCaptionByValue("arTubePassSS", true)
                     + "," + pApp.GetCaptionByValue("arDistAlongExchSS", true) + "," + pApp.GetCaptionByValue("arUpShellSS", true) + "," + pApp.GetCaptionByValue("arTempBulkSS", true)
                     + "," + pApp.GetCaptionByValue("arTempFoulSurfSS", true) + "," + pApp.GetCaptionByValue("arTempWallSS", true) + "," + pApp.GetCaptionByValue("arTempDiffSS", true)
                     + "," + pApp.GetCaptionByValue("arTempBoilingSS", true) + "," + pApp.GetCaptionByValue("arTempDewSS", true) + "," + pApp.GetCaptionByValue("arPressurePointSS", true)
                     + "," + pApp.GetCaptionByValue("arEnthalpyBulkFluidSS", true) + "," + pApp.GetCaptionByValue("arEqVapFracSS", true) + "," + pApp.GetCaptionByValue("arVoidFracSS", true)
                     + "," + pApp.GetCaptionByValue("arTotHtLoadSS", true) + "," + pApp.GetCaptionByValue("arHeatFluxSS", true) + "," + pApp.GetCaptionByValue("arNucleateBoilHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arConvBoilHtcSS", true) + "," + pApp.GetCaptionByValue("arGravCondHtcSS", true) + "," + pApp.GetCaptionByValue("arShearCondHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Boiling", true) + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Condensation", true)
                     + "," + pApp.GetCaptionByValue("arSinglePhLiqFlowingAloneHtcSS", true) + "," + pApp.GetCaptionByValue("arSinglePhVapFlowingAloneHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arCriticalHtFluxSS", true) + "," + pApp.GetCaptionByValue("arCriticalHtFluxRefSS", true) + "," + pApp.GetCaptionByValue("arReynoldsNoLiqSS", true)
                     + "," + pApp.GetCaptionByValue("arReynoldsNoVapSS", true) + "," + pApp.GetCaptionByValue("arFlowRegimeTS", true);
                 
                // Keys are listed in the same order as the captions in Heading, so the n-th
                // caption belongs to the n-th key; 30 keys here. Any column added or removed must
                // change both strings at the same position.
                variableString = "arPointNoSSAnal,arCalcRowSS,arTubePassSS,arDistAlongExchSS,arUpShellSS,arTempBulkSS,arTempFoulSurfSS,arTempWallSS,arTempDiffSS,arTempBoilingSS,arTempDewSS"
                     + ",arPressurePointSS,arEnthalpyBulkFluidSS,arEqVapFracSS,arVoidFracSS,arTotHtLoadSS,arHeatFluxSS,arNucleateBoilHtcSS,arConvBoilHtcSS,arGravCondHtcSS,arShearCondHtcSS,arVapPhMixtureTermHtcSS_Boiling"
                     + ",arVapPhMixtureTermHtcSS_Condensation,arSinglePhLiqFlowingAloneHtcSS,arSinglePhVapFlowingAloneHtcSS,arCriticalHtFluxSS,arCriticalHtFluxRefSS,arReynoldsNoLiqSS,arReynoldsNoVapSS"
                     + ",arFlowRegimeTS";
            }
            // Bundle Frame Type
            else if (pEshellModelingOption == "2")
            {
                // ## ititle 48, TwistDigram_TubePoint_IntervalAnalSS_BundleFrameSS.ffrm
                 Heading = pApp.GetCaptionByValue("arPointNoSSAnal", true) + "," + pApp.GetCaptionByValue("arCalcRowSS", true) + "," + pApp.GetCaptionByValue("arTubePassSS", true)
                     + "," + pApp.GetCaptionByValue("arShellPassNo", true) + "," + pApp.GetCaptionByValue("arDistAlongExchSS", true) + "," + pApp.GetCaptionByValue("arUpShellSS", true)
                     + "," + pApp.GetCaptionByValue("arTempBulkSS", true) + "," + pApp.GetCaptionByValue("arTempFoulSurfSS", true) + "," + pApp.GetCaptionByValue("arTempWallSS", true)
                     + "," + pApp.GetCaptionByValue("arTempDiffSS", true) + "," + pApp.GetCaptionByValue("arTempBoilingSS", true) + "," + pApp.GetCaptionByValue("arTempDewSS", true)
                     + "," + pApp.GetCaptionByValue("arPressurePointSS", true) + "," + pApp.GetCaptionByValue("arEnthalpyBulkFluidSS", true) + "," + pApp.GetCaptionByValue("arEqVapFracSS", true)
                     + "," + pApp.GetCaptionByValue("arVoidFracSS", true) + "," + pApp.GetCaptionByValue("arTotHtLoadSS", true) + "," + pApp.GetCaptionByValue("arHeatFluxSS", true)
                     + "," + pApp.GetCaptionByValue("arNucleateBoilHtcSS", true) + "," + pApp.GetCaptionByValue("arConvBoilHtcSS", true) + "," + pApp.GetCaptionByValue("arGravCondHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arShearCondHtcSS", true) + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Boiling", true) + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Condensation", true)
                     + "," + pApp.GetCaptionByValue("arSinglePhLiqFlowingAloneHtcSS", true) + "," + pApp.GetCaptionByValue("arSinglePhVapFlowingAloneHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arCriticalHtFluxSS", true) + "," + pApp.GetCaptionByValue("arCriticalHtFluxRefSS", true) + "," + pApp.GetCaptionByValue("arReynoldsNoLiqSS", true)
                     + "," + pApp.GetCaptionByValue("arReynoldsNoVapSS", true) + "," + pApp.GetCaptionByValue("arFlowRegimeTS", true);
                
                // These are the twisted-tube columns with arShellPassNo inserted as the fourth
                // key, 31 in all. Heading above carries its caption in the same fourth slot.
                variableString = "arPointNoSSAnal,arCalcRowSS,arTubePassSS,arShellPassNo,arDistAlongExchSS,arUpShellSS,arTempBulkSS,arTempFoulSurfSS,arTempWallSS,arTempDiffSS,arTempBoilingSS"
                     + ",arTempDewSS,arPressurePointSS,arEnthalpyBulkFluidSS,arEqVapFracSS,arVoidFracSS,arTotHtLoadSS,arHeatFluxSS,arNucleateBoilHtcSS,arConvBoilHtcSS,arGravCondHtcSS,arShearCondHtcSS,arVapPhMixtureTermHtcSS_Boiling"
                     + ",arVapPhMixtureTermHtcSS_Condensation,arSinglePhLiqFlowingAloneHtcSS,arSinglePhVapFlowingAloneHtcSS,arCriticalHtFluxSS,arCriticalHtFluxRefSS,arReynoldsNoLiqSS,arReynoldsNoVapSS"
                     + ",arFlowRegimeTS";
            }
            // All other types
            else
            {
                // ## ititle 17, SSIntervalAnalysis.ffrm                
                 Heading = pApp.GetCaptionByValue("arPointNoSSAnal", true) + "," + pApp.GetCaptionByValue("arShellNoSSAnal", true) + "," + pApp.GetCaptionByValue("arShellPassNo", true)
                     + "," + pApp.GetCaptionByValue("arDistAlongExchSS", true) + "," + pApp.GetCaptionByValue("arTempBulkSS", true) + "," + pApp.GetCaptionByValue("arTempFoulSurfSS", true)
                     + "," + pApp.GetCaptionByValue("arTempWallSS", true) + "," + pApp.GetCaptionByValue("arTempBoilingSS", true) + "," + pApp.GetCaptionByValue("arTempDewSS", true)
                     + "," + pApp.GetCaptionByValue("arPressurePointSS", true) + "," + pApp.GetCaptionByValue("arEnthalpyBulkFluidSS", true) + "," + pApp.GetCaptionByValue("arEqVapFracSS", true)
                     + "," + pApp.GetCaptionByValue("arVoidFracSS", true) + "," + pApp.GetCaptionByValue("arTotHtLoadSS", true) + "," + pApp.GetCaptionByValue("arHeatFluxSS", true)
                     + "," + pApp.GetCaptionByValue("arHTCoefSS", true) + "," + pApp.GetCaptionByValue("arNucleateBoilHtcSS", true) + "," + pApp.GetCaptionByValue("arConvBoilHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arGravCondHtcSS", true) + "," + pApp.GetCaptionByValue("arShearCondHtcSS", true) + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Boiling", true)
                     + "," + pApp.GetCaptionByValue("arVapPhMixtureTermHtcSS_Condensation", true) + "," + pApp.GetCaptionByValue("arSinglePhLiqFlowingAloneHtcSS", true)
                     + "," + pApp.GetCaptionByValue("arSinglePhVapFlowingAloneHtcSS", true) + "," + pApp.GetCaptionByValue("arCriticalHtFluxSS", true) + "," + pApp.GetCaptionByValue("arCriticalHtFluxRefSS", true)
                     + "," + pApp.GetCaptionByValue("arReynoldsNoLiqSS", true)
                     + "," + pApp.GetCaptionByValue("arReynoldsNoVapSS", true) + "," + pApp.GetCaptionByValue("arFlowRegimeTS", true);
                
                // There are 29 keys. Compared with the other two sets, this drops arCalcRowSS,
                // arTubePassSS, arUpShellSS and arTempDiffSS and adds arShellNoSSAnal second and
                // arHTCoefSS after arHeatFluxSS. Heading mirrors this position for position.
                variableString = "arPointNoSSAnal,arShellNoSSAnal,arShellPassNo,arDistAlongExchSS,arTempBulkSS,arTempFoulSurfSS,arTempWallSS,arTempBoilingSS,arTempDewSS,arPressurePointSS,arEnthalpyBulkFluidSS"
                     + ",arEqVapFracSS,arVoidFracSS,arTotHtLoadSS,arHeatFluxSS,arHTCoefSS,arNucleateBoilHtcSS,arConvBoilHtcSS,arGravCondHtcSS,arShearCondHtcSS,arVapPhMixtureTermHtcSS_Boiling"
                     + ",arVapPhMixtureTermHtcSS_Condensation,arSinglePhLiqFlowingAloneHtcSS,arSinglePhVapFlowingAloneHtcSS,arCriticalHtFluxSS,arCriticalHtFluxRefSS,arReynoldsNoLiqSS,arReynoldsNoVapSS"
                     + ",arFlowRegimeTS";
            }

            // ## ititle 77, IntervalAnalysisSS.ffrm
            EDRPropertyBag pdict_ = new EDRPropertyBag();
            // The bag carries the chosen captions and keys together with the fixed display
            // settings written below; the grid takes all of them from this one bag.
            pdict_.WriteProperty("GridHeading", Heading);
            pdict_.WriteProperty(ResourceString.Variable, variableString);
            pdict_.WriteProperty(ResourceString.AutoNumbering, true);
            pdict_.WriteProperty(ResourceString.AutoNumbering, "false");
            // Vertical orientation with the Table result style; the TS interval grid sets Report
            // instead.
            pdict_.WriteProperty(ResourceString.DataOrientation, DataOrientation.VERTICAL);
            pdict_.WriteProperty(ResourceString.ResultStyle, ResultGridStyle.Table);
            pdict_.WriteProperty(ResourceString.IsResult, true);
            pdict_.WriteProperty(ResourceString.DecimalPoint, string.Empty);
            pdict_.WriteProperty(ResourceString.AllowColumnHidden, "false");
            // The tab itself goes into the bag so the grid arguments can refer back to the view
            // model that owns them.
            pdict_.WriteProperty(ResourceString.TabViewModel, this);            
            // The inherited helper converts the filled bag into the argument object the grid
            // constructor expects.
            var argi = this.GetDataGridViewModelArgs(pdict_);
            // The grid is built with this.App, not with pApp; this method reads captions through
            // pApp but never assigns this.App itself.
            this.grdbSSIntervalAnalysis = new EDRResultsColumnDataGridViewModel(argi, this.App);
        }
    }
}
