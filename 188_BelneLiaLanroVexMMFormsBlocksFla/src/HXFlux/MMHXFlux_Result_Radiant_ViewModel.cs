/*
 * Backs a results tab page with fourteen read-only values, each read from a path under
 * @main.Output. Every value is a pair: a getter typed object, and a static CxvPropertyDeclaration
 * registered with the getter's name, this class as owner, and a CxvVariableProperty holding the
 * DataPath. When the view reads a getter, the getter hands its own declaration to the inherited
 * GetValue, so the declaration decides which output is shown. No setters are declared, so nothing
 * in this class writes back to the outputs.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    /// <summary>
    /// Holds no instance fields of its own; all per-value data lives in the static declarations,
    /// which are created once for the type and shared by every instance.
    /// </summary>
    public class MMHXFlux_Result_Radiant_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Returns object and does no conversion, so whatever GetValue yields reaches the view
        /// unchanged by this class.
        /// </summary>
        public object lbtuTAvg_RAD_TAVG { get { return GetValue(lbtuTAvg_RAD_TAVG_Property); } }
        /// <summary>
        /// Passing nameof keeps the registered name equal to the getter's name through renames, and
        /// the owner type ties the declaration to this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTAvg_RAD_TAVG_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTAvg_RAD_TAVG), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TAVG" });

        /// <summary>
        /// Differs from the declaration above only in its name and the RAD_TAVGWT path; each pair
        /// has its own path string.
        /// </summary>
        public object lbtuTWtAvg_RAD_TAVGWT { get { return GetValue(lbtuTWtAvg_RAD_TAVGWT_Property); } }
        public static readonly CxvPropertyDeclaration lbtuTWtAvg_RAD_TAVGWT_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTWtAvg_RAD_TAVGWT), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TAVGWT" });

        public object lbtuTBW_RAD_TBW { get { return GetValue(lbtuTBW_RAD_TBW_Property); } }
        public static readonly CxvPropertyDeclaration lbtuTBW_RAD_TBW_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTBW_RAD_TBW), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TBW" });

        public object lbtuInTemp_RAD_TIN { get { return GetValue(lbtuInTemp_RAD_TIN_Property); } }
        public static readonly CxvPropertyDeclaration lbtuInTemp_RAD_TIN_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuInTemp_RAD_TIN), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TIN" });

        public object lbtuOutTemp_RAD_TOUT { get { return GetValue(lbtuOutTemp_RAD_TOUT_Property); } }
        public static readonly CxvPropertyDeclaration lbtuOutTemp_RAD_TOUT_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuOutTemp_RAD_TOUT), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TOUT" });

        public object lbtuFlueTemp_RAD_TFLUE { get { return GetValue(lbtuFlueTemp_RAD_TFLUE_Property); } }
        public static readonly CxvPropertyDeclaration lbtuFlueTemp_RAD_TFLUE_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuFlueTemp_RAD_TFLUE), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TFLUE" });

        public object lbtuFrontFTemp_RAD_TFF { get { return GetValue(lbtuFrontFTemp_RAD_TFF_Property); } }
        public static readonly CxvPropertyDeclaration lbtuFrontFTemp_RAD_TFF_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuFrontFTemp_RAD_TFF), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TFF" });

        public object lbtuSurfTemp_RAD_TSURF { get { return GetValue(lbtuSurfTemp_RAD_TSURF_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSurfTemp_RAD_TSURF_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuSurfTemp_RAD_TSURF), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TSURF" });

        /// <summary>
        /// The getter name ends in h_conv while the path ends in RAD_HCONV; the DataPath string
        /// alone chooses the output, so renaming the getter leaves the data source unchanged.
        /// </summary>
        public object lbtuHConv_h_conv { get { return GetValue(lbtuHConv_h_conv_Property); } }
        public static readonly CxvPropertyDeclaration lbtuHConv_h_conv_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuHConv_h_conv), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_HCONV" });

        public object lbtuArea_RAD_TAREA { get { return GetValue(lbtuArea_RAD_TAREA_Property); } }
        public static readonly CxvPropertyDeclaration lbtuArea_RAD_TAREA_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuArea_RAD_TAREA), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TAREA" });

        public object lbtuCPArea_RAD_ACP { get { return GetValue(lbtuCPArea_RAD_ACP_Property); } }
        public static readonly CxvPropertyDeclaration lbtuCPArea_RAD_ACP_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuCPArea_RAD_ACP), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_ACP" });

        /// <summary>
        /// RAD_TDUTY, RAD_RDUTY and RAD_CDUTY are read as three separate outputs; nothing here
        /// computes one from the others.
        /// </summary>
        public object lbtuTotDuty_RAD_TDUTY { get { return GetValue(lbtuTotDuty_RAD_TDUTY_Property); } }
        public static readonly CxvPropertyDeclaration lbtuTotDuty_RAD_TDUTY_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuTotDuty_RAD_TDUTY), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_TDUTY" });

        public object lbtuRadDuty_RAD_RDUTY { get { return GetValue(lbtuRadDuty_RAD_RDUTY_Property); } }
        public static readonly CxvPropertyDeclaration lbtuRadDuty_RAD_RDUTY_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuRadDuty_RAD_RDUTY), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_RDUTY" });

        /// <summary>
        /// To add a value, add both a getter and a static declaration that passes nameof of that
        /// getter, this class as owner, and its own DataPath.
        /// </summary>
        public object lbtuConvDuty_RAD_CDUTY { get { return GetValue(lbtuConvDuty_RAD_CDUTY_Property); } }
        public static readonly CxvPropertyDeclaration lbtuConvDuty_RAD_CDUTY_Property =
            CxvPropertyDeclaration.Register(nameof(lbtuConvDuty_RAD_CDUTY), typeof(MMHXFlux_Result_Radiant_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Output.RAD_CDUTY" });
    }
}
