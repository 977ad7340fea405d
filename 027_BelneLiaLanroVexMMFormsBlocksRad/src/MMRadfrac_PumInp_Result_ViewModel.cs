/*
 * Declares the view model for a Radfrac PumInp result tab page. It has eight read-only properties,
 * each bound to the @id of a node under @main.Output. Only the SOURCE and DESTINATION properties
 * request rapid unit conversion for display.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PumInp_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// DisplayedCase WithRapidUnitConversion is set only on this property and the DESTINATION
        /// one. The six below use the default display.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSOURCE_STAGE_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSOURCE_STAGE_1_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.SOURCE.@id", DisplayedCase = CxsDisplayedCase.WithRapidUnitConversion});

        public object lbtuSOURCE_STAGE_1_var1 => this.GetValue(lbtuSOURCE_STAGE_1_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuDEST_STAGE_0_var1_Property = CxvPropertyDeclaration.Register("lbtuDEST_STAGE_0_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.DESTINATION.@id", DisplayedCase = CxsDisplayedCase.WithRapidUnitConversion});

        public object lbtuDEST_STAGE_0_var1 => this.GetValue(lbtuDEST_STAGE_0_var1_Property);

        /// <summary>
        /// These property names do not follow their paths. This one reads B_VFRAC, lbtuDUTY3_var1
        /// reads LIQ_FLOW3, lbtuFLOW8_var1 reads LIQ_FLOW3_MS, lbtuLIQ_FLOW2_var1 reads B_TEMP3,
        /// lbtuL1_FLOW_var1 reads B_PRES3 and lbtuL2_FLOW_var1 reads DUTY4. Go by the DataPath when
        /// tracing what a field shows.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_TEMP2_3_var1_Property = CxvPropertyDeclaration.Register("lbtuB_TEMP2_3_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_VFRAC.@id"});

        public object lbtuB_TEMP2_3_var1 => this.GetValue(lbtuB_TEMP2_3_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuDUTY3_var1_Property = CxvPropertyDeclaration.Register("lbtuDUTY3_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.LIQ_FLOW3.@id"});

        public object lbtuDUTY3_var1 => this.GetValue(lbtuDUTY3_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuFLOW8_var1_Property = CxvPropertyDeclaration.Register("lbtuFLOW8_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.LIQ_FLOW3_MS.@id"});

        public object lbtuFLOW8_var1 => this.GetValue(lbtuFLOW8_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuLIQ_FLOW2_var1_Property = CxvPropertyDeclaration.Register("lbtuLIQ_FLOW2_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP3.@id"});

        public object lbtuLIQ_FLOW2_var1 => this.GetValue(lbtuLIQ_FLOW2_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuL1_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL1_FLOW_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_PRES3.@id"});

        public object lbtuL1_FLOW_var1 => this.GetValue(lbtuL1_FLOW_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuL2_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL2_FLOW_var1", typeof (MMRadfrac_PumInp_Result_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.DUTY4.@id"});

        public object lbtuL2_FLOW_var1 => this.GetValue(lbtuL2_FLOW_var1_Property);
    }
}
