/*
 * Builds a row-wise results grid for interval analysis and picks its columns from inlet and outlet
 * temperature and vapour quality scalars. InitViewModel calls SetVariable to fill the variable and
 * heading lists, packs them with fixed layout settings into a property bag and creates the grid
 * from it. UnRegisterEvents disposes the grid and clears the bound property before the base
 * unregisters.
 */
using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutDetTSIntervalAnalysisViewModel : FixedReportViewModel
    {
        private EDRResultsColumnDataGridViewModel _grdbTSIntervalAnalysis;
        /// <summary>
        /// Comma lists filled by SetVariable; they stay null if App or any of the four scalars is
        /// missing.
        /// </summary>
        private string variable;
        private string variable_heading;

        private readonly string CS_TempInTS = "TempInTS";
        private readonly string CS_TempOutTS = "TempOutTS";
        private readonly string CS_MassQualVapInTS = "MassQualVapInTS";
        private readonly string CS_MassQualVapOutTS = "MassQualVapOutTS";

        #region Constructor
        public OutDetTSIntervalAnalysisViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Interval Analysis";
        }
        #endregion

        #region Databind Properties

        public EDRResultsColumnDataGridViewModel grdbTSIntervalAnalysis
        {
            get { return _grdbTSIntervalAnalysis; }

            set
            {
                _grdbTSIntervalAnalysis = value;
                // Raises change notification, so bindings see both a new grid and the null set in
                // UnRegisterEvents.
                Notify("grdbTSIntervalAnalysis");
            }
        }

        #endregion

        #region IEDRDockViewModel
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;

            SetVariable();

            EDRPropertyBag propertyBag1 = new EDRPropertyBag();
            propertyBag1.WriteProperty("Variable", variable);
            propertyBag1.WriteProperty("GridHeading", variable_heading);
            // Thirteen widths, matching the column count of the final else branch; the other two
            // branches list 14 and 15 variables.
            propertyBag1.WriteProperty("DataWidth", "50,50,100,85,60,60,50,60,60,95,90,90,65");
            propertyBag1.WriteProperty("DataOrientation", DataOrientation.RowWise);
            propertyBag1.WriteProperty("IsResult", true);
            propertyBag1.WriteProperty("AllowColumnHidden", "false");
            propertyBag1.WriteProperty("GridName", "grdbTSIntervalAnalysis");
            propertyBag1.WriteProperty("TabViewModel", this);
            grdbTSIntervalAnalysis = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(propertyBag1), App);
        }
        public override void UnRegisterEvents()
        {
            // The null check lets this run before InitViewModel or more than once; the property is
            // cleared through its setter so bindings are notified.
            if(_grdbTSIntervalAnalysis != null)
            {
                _grdbTSIntervalAnalysis.Dispose();
                grdbTSIntervalAnalysis = null;
            }
            base.UnRegisterEvents();
        }

        private void SetVariable()
        {
            if (App == null)
            {
                return;
            }
            ATVInterfacesVB.IATVScalar TempIn_TS = App.ResultScalars[CS_TempInTS];
            ATVInterfacesVB.IATVScalar TempOut_TS = App.ResultScalars[CS_TempOutTS];
            ATVInterfacesVB.IATVScalar MassQualVapIn_TS = App.ResultScalars[CS_MassQualVapInTS];
            ATVInterfacesVB.IATVScalar MassQualVapOut_TS = App.ResultScalars[CS_MassQualVapOutTS];

            // A missing scalar leaves variable and variable_heading unchanged, which is null on a
            // first call.
            if (TempIn_TS == null || TempOut_TS == null || MassQualVapIn_TS == null || MassQualVapOut_TS == null)
            {
                return;
            }

            // An empty value, or text the current culture cannot read, counts as 0.
            double dTempIn_TS = 0.0;
            double dTempOut_TS = 0.0;
            double dMassQualVapIn_TS = 0.0;
            double dMassQualVapOut_TS = 0.0;
            if(TempIn_TS.szValue != "")
            {
                double.TryParse(TempIn_TS.szValue, out dTempIn_TS);
            }
            if(TempOut_TS.szValue != "")
            {
                double.TryParse(TempOut_TS.szValue, out dTempOut_TS);
            }
            if(MassQualVapIn_TS.szValue != "")
            {
                double.TryParse(MassQualVapIn_TS.szValue, out dMassQualVapIn_TS);
            }
            if(MassQualVapOut_TS.szValue != "")
            {
                double.TryParse(MassQualVapOut_TS.szValue, out dMassQualVapOut_TS);
            }

            // Falling or equal temperature with strictly falling quality selects the layout with
            // the condensing film coefficient; for example 80 in and 60 out with quality 1.0 to
            // 0.2 lands here.
            if (dTempIn_TS >= dTempOut_TS && dMassQualVapIn_TS > dMassQualVapOut_TS)
            {
                variable = "arPassNoTS,arRowNoTS,arDistAlongExchTS,arPressureTS,arFlowRateVapTS,arFlowRateLiqTS,arVapFracTS,arTempTS,arTempMetalTS,arHeatTransCoefTS,arCondCoefTS,arFoulResTS,arHeatFluxTS,arHtLdTS";
                variable_heading = "Pass No.,Row No.,Distance,Pressure,Vapor flow,Liquid flow,Vapor Fraction,Stream Temp,Metal Surface,Overall TS coef.,Cond. TS film coef.,TS Fouling,Heat flux,Heat load";
            }
            else if (dTempIn_TS <= dTempOut_TS && dMassQualVapIn_TS < dMassQualVapOut_TS)
            {
                // Rising or equal temperature with strictly rising quality adds the convective and
                // nucleate columns; for example 20 in and 20 out with quality 0 to 0.5.
                variable = "arPassNoTS,arRowNoTS,arDistAlongExchTS,arPressureTS,arFlowRateVapTS,arFlowRateLiqTS,arVapFracTS,arTempTS,arTempMetalTS,arHeatTransCoefTS,arConvCoefTS,arNuclCoefTS,arFoulResTS,arHeatFluxTS,arHtLdTS";
                variable_heading = "Pass No.,Row No.,Distance,Pressure,Vapor flow,Liquid flow,Vapor Fraction,Stream Temp,Metal Surface,Overall TS coef.,Cond. TS film coef.,Nucleate,TS Fouling,Heat flux,Heat load";
            }
            else
            {
                // Any other mix, including equal qualities or all four values left at 0, uses the
                // 13-column base layout.
                variable = "arPassNoTS,arRowNoTS,arDistAlongExchTS,arPressureTS,arFlowRateVapTS,arFlowRateLiqTS,arVapFracTS,arTempTS,arTempMetalTS,arHeatTransCoefTS,arFoulResTS,arHeatFluxTS,arHtLdTS";
                variable_heading = "Pass No.,Row No.,Distance,Pressure,Vapor flow,Liquid flow,Vapor Fraction,Stream Temp,Metal Surface,Overall TS coef.,TS Fouling,Heat flux,Heat load";
            }
        }
        #endregion
    }
}
