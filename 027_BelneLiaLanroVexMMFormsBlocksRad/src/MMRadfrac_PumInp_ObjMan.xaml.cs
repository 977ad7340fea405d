/*
 * Supplies the view model for the Radfrac PumInp ObjMan tab template. It reads its own @main node
 * and, through @main.@parent.@parent, five values higher up: B_TEMP3 and B_PRES3 from Output, and
 * UENTPUMPAR, UNPASUM and CPPASUM from CC_Nodes. Three tab item properties group these by
 * registered name with an @ prefix, one list set per tab. The template constructor assigns this
 * view model type and then loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PumInp_ObjMan_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main"});

        public object SubobjectNode => this.GetValue(SubobjectNode_Property);

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@SubobjectNode"}, EnteredDataPaths = {"@UENTPUMPAR"}});

        public object tab0_var => this.GetValue(tab0_var_Property);

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@CPPASUM"}, EnteredDataPaths = {"@UNPASUM"}});

        public object tab1_var => this.GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = {"@B_PRES3", "@B_TEMP3"} });

        public object tab2_var => this.GetValue(tab2_var_Property);

        public static readonly CxvPropertyDeclaration B_TEMP3_Property = CxvPropertyDeclaration.Register("B_TEMP3", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main.@parent.@parent.Output.B_TEMP3"});

        public object B_TEMP3 => this.GetValue(B_TEMP3_Property);

        public static readonly CxvPropertyDeclaration B_PRES3_Property = CxvPropertyDeclaration.Register("B_PRES3", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main.@parent.@parent.Output.B_PRES3"});

        public object B_PRES3 => this.GetValue(B_PRES3_Property);

        public static readonly CxvPropertyDeclaration UENTPUMPAR_Property = CxvPropertyDeclaration.Register("UENTPUMPAR", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main.@parent.@parent.CC_Nodes.UENTPUMPAR"});

        public object UENTPUMPAR => this.GetValue(UENTPUMPAR_Property);

        public static readonly CxvPropertyDeclaration UNPASUM_Property = CxvPropertyDeclaration.Register("UNPASUM", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main.@parent.@parent.CC_Nodes.UNPASUM"});

        public object UNPASUM => this.GetValue(UNPASUM_Property);

        public static readonly CxvPropertyDeclaration CPPASUM_Property = CxvPropertyDeclaration.Register("CPPASUM", typeof (MMRadfrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty() {DataPath = "@main.@parent.@parent.CC_Nodes.CPPASUM"});

        public object CPPASUM => this.GetValue(CPPASUM_Property);
    }

    [ProgId("MMRadfrac.MMRadfrac_PumInp_ObjMan")]
    public partial class MMRadfrac_PumInp_ObjMan : MMTabTemplate
    {
        public MMRadfrac_PumInp_ObjMan()
        {
            this.ViewModelType = typeof (MMRadfrac_PumInp_ObjMan_ViewModel);
            this.InitializeComponent();
        }
    }
}
