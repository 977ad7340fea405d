/*
 * Exposes nine values from the Output section under @main as read-only properties of a result-page
 * view model. Each value is registered with a path ending in @id and read back through GetValue.
 * Every path starts at @main, and nothing here resolves a ccmain alias.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;


    /// <summary>
    /// Derives from MMTabPageViewModel like the ObjMan view model but has no OnUpdateData override,
    /// so updates go through the base class alone.
    /// </summary>
    public class MMPetrofrac_PumInp_Result_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuB_TEMP2_1_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_1_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.START_STG.@id" });
        public static readonly CxvPropertyDeclaration lbtuB_TEMP2_0_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_0_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STOP_STG2.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VFLOW3.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_MASSFLOW3.@id" });
        public static readonly CxvPropertyDeclaration lbtuL2_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_FLOW_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PA_DUTY_OUT.@id" });
        public static readonly CxvPropertyDeclaration lbtuL1_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL1_FLOW_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PA_PRES_OUT.@id" });
        public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW2_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_FLOW2_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PA_TEMP_OUT.@id" });
        public static readonly CxvPropertyDeclaration lbtuDUTY3_var1_Property = CxvPropertyDeclaration.Register("lbtuDUTY3_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PA_LIQ_FLOW.@id" });
        public static readonly CxvPropertyDeclaration lbtuB_TEMP2_3_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_3_var1", typeof(MMPetrofrac_PumInp_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC3.@id" });

        /// <summary>
        /// Each getter passes its own declaration to GetValue, and each property name matches the
        /// name that declaration was registered with. No setters exist, so the values are only read
        /// here.
        /// </summary>
        public object lbtuB_TEMP2_1_var1  { get { return this.GetValue(lbtuB_TEMP2_1_var1_Property); } }
        public object lbtuB_TEMP2_0_var1  { get { return this.GetValue(lbtuB_TEMP2_0_var1_Property); } }
        public object MMLBUText2_var1  { get { return this.GetValue(MMLBUText2_var1_Property); } }
        public object MMLBUText1_var1  { get { return this.GetValue(MMLBUText1_var1_Property); } }
        public object lbtuL2_FLOW_var1  { get { return this.GetValue(lbtuL2_FLOW_var1_Property); } }
        public object lbtuL1_FLOW_var1  { get { return this.GetValue(lbtuL1_FLOW_var1_Property); } }
        public object lbtuLIQ_FLOW2_var1  { get { return this.GetValue(lbtuLIQ_FLOW2_var1_Property); } }
        public object lbtuDUTY3_var1  { get { return this.GetValue(lbtuDUTY3_var1_Property); } }
        public object lbtuB_TEMP2_3_var1  { get { return this.GetValue(lbtuB_TEMP2_3_var1_Property); } }
    }
}
