/*
 * Backs a results tab page with nine read-only values read from paths under @main.Output, using
 * the same pattern as the Radiant view model: each getter hands its CxvPropertyDeclaration to the
 * inherited GetValue, and the DataPath registered in that declaration picks the output. The path
 * strings mix hyphens and underscores, and each must match its output name exactly as written.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    public class MMHXFlux_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// U-LMTD-CORR uses hyphens, unlike most paths here; the string is passed as is, so
        /// changing its punctuation changes which output is requested.
        /// </summary>
        public object lbtuLMTDCorr_lmtd_corr { get { return GetValue(lbtuLMTDCorr_lmtd_corr_Property); } }
        public static readonly CxvPropertyDeclaration lbtuLMTDCorr_lmtd_corr_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuLMTDCorr_lmtd_corr), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.U-LMTD-CORR" });

        public object MMLBUText7_qcalc { get { return GetValue(MMLBUText7_qcalc_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText7_qcalc_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText7_qcalc), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.QCALC" });

        public object MMLBUText6_area { get { return GetValue(MMLBUText6_area_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText6_area_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText6_area), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.AREA_CALC" });

        /// <summary>
        /// The leading underscore is part of the name, so nameof carries it into the registered
        /// name as well.
        /// </summary>
        public object _MMLBUText5_u_coef { get { return GetValue(_MMLBUText5_u_coef_Property); } }
        public static readonly CxvPropertyDeclaration _MMLBUText5_u_coef_Property =
            CxvPropertyDeclaration.Register(nameof(_MMLBUText5_u_coef), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.U-OVER-COEF" });

        /// <summary>
        /// The name ends in tcold but the path is IN_TEMP; as elsewhere, only the DataPath decides
        /// which value appears.
        /// </summary>
        public object MMLBUText4_tcold { get { return GetValue(MMLBUText4_tcold_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText4_tcold_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText4_tcold), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.IN_TEMP" });

        public object MMLBUText3_thout { get { return GetValue(MMLBUText3_thout_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText3_thout_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText3_thout), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HOT_TEMP" });

        public object MMLBUText2_tcout { get { return GetValue(MMLBUText2_tcout_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText2_tcout_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText2_tcout), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.COLD_TEMP" });

        /// <summary>
        /// The MMLBUText numbers run from 7 down to 1 in declaration order; they appear only in
        /// names and play no part in the paths.
        /// </summary>
        public object MMLBUText1_lmtd { get { return GetValue(MMLBUText1_lmtd_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_lmtd_Property =
            CxvPropertyDeclaration.Register(nameof(MMLBUText1_lmtd), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.LMTD" });

        /// <summary>
        /// The getter name ends in thin while the path is HOTINT, so tracing a displayed value back
        /// to its output means following the DataPath, not the name.
        /// </summary>
        public object lbtuTemp_thin { get { return GetValue(lbtuTemp_thin_Property); } }
        public static readonly CxvPropertyDeclaration lbtuTemp_thin_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTemp_thin), typeof(MMHXFlux_Result_Summar_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.HOTINT" });
    }
}
