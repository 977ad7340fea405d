/*
 * Declares the view model behind the Radfrac PumInp input tab template, and the template control
 * that uses it. Each variable property registers a name on the view model class together with a
 * data path under @main, and exposes the current value through GetValue. Most paths are in the CC
 * Nodes group and two are in Output. Three tab item properties then refer to those registered
 * names with an @ prefix and sort them into complete, entered or accessible lists, one set per
 * tab. The control's constructor assigns this view model type and then loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PumInp_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration CSTR_Property = CxvPropertyDeclaration.Register("CSTR", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.CSTR.@id"});

        public object CSTR => this.GetValue(CSTR_Property);

        public static readonly CxvPropertyDeclaration CST1_Property = CxvPropertyDeclaration.Register("CST1", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.CST1.@id"});

        public object CST1 => this.GetValue(CST1_Property);

        public static readonly CxvPropertyDeclaration CST2_Property = CxvPropertyDeclaration.Register("CST2", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.CST2.@id"});

        public object CST2 => this.GetValue(CST2_Property);

        public static readonly CxvPropertyDeclaration PAFD1_Property = CxvPropertyDeclaration.Register("PAFD1", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.PAFD1"});

        public object PAFD1 => this.GetValue(PAFD1_Property);

        public static readonly CxvPropertyDeclaration PAFD2_Property = CxvPropertyDeclaration.Register("PAFD2", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.PAFD2"});

        public object PAFD2 => this.GetValue(PAFD2_Property);

        public static readonly CxvPropertyDeclaration PAFD3_Property = CxvPropertyDeclaration.Register("PAFD3", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.PAFD3"});

        public object PAFD3 => this.GetValue(PAFD3_Property);

        public static readonly CxvPropertyDeclaration PAFD4_Property = CxvPropertyDeclaration.Register("PAFD4", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.PAFD4"});

        public object PAFD4 => this.GetValue(PAFD4_Property);

        public static readonly CxvPropertyDeclaration UENTPAIHST_Property = CxvPropertyDeclaration.Register("UENTPAIHST", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.UENTPAIHST.@id"});

        public object UENTPAIHST => this.GetValue(UENTPAIHST_Property);

        /// <summary>
        /// B_TEMP3 and B_PRES3 come from the Output group rather than CC Nodes, and tab2_var names
        /// them in its accessible list.
        /// </summary>
        public static readonly CxvPropertyDeclaration B_TEMP3_Property = CxvPropertyDeclaration.Register("B_TEMP3", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_TEMP3.@id"});

        public object B_TEMP3 => this.GetValue(B_TEMP3_Property);

        public static readonly CxvPropertyDeclaration B_PRES3_Property = CxvPropertyDeclaration.Register("B_PRES3", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.Output.B_PRES3.@id"});

        public object B_PRES3 => this.GetValue(B_PRES3_Property);

        public static readonly CxvPropertyDeclaration UENTHTHST_Property = CxvPropertyDeclaration.Register("UENTHTHST", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.UENTHTHST"});

        public object UENTHTHST => this.GetValue(UENTHTHST_Property);

        public static readonly CxvPropertyDeclaration CST3_Property = CxvPropertyDeclaration.Register("CST3", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() {DataPath = "@main.CC Nodes.CST3.@id"});

        public object CST3 => this.GetValue(CST3_Property);

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMRadfrac_PumInp_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@CSTR", "@pautlred"}});

        public object tab0_var => this.GetValue(tab0_var_Property);

        /// <summary>
        /// Lists CST1 to CST3 and PAFD1 to PAFD4 as complete paths, and UENTPAIHST as the single
        /// entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMRadfrac_PumInp_ViewModel), new CxvTabItemProperty() {CompleteDataPaths = {"@CST1", "@CST2", "@CST3", "@PAFD1", "@PAFD2", "@PAFD3", "@PAFD4"}, EnteredDataPaths = {"@UENTPAIHST"}});

        public object tab1_var => this.GetValue(tab1_var_Property);

        /// <summary>
        /// Fills only the accessible list, with the two Output values, and sets no complete or
        /// entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMRadfrac_PumInp_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = {"@B_PRES3", "@B_TEMP3"} });

        public object tab2_var => this.GetValue(tab2_var_Property);

        public static readonly CxvPropertyDeclaration pautlred_Property = CxvPropertyDeclaration.Register("pautlred", typeof (MMRadfrac_PumInp_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.PAUTLRED" });

        public object pautlred => this.GetValue(pautlred_Property);
    }

    [ProgId("MMRadfrac.MMRadfrac_PumInp")]
    public partial class MMRadfrac_PumInp : MMTabTemplate
    {
        /// <summary>
        /// Binds this template to MMRadfrac_PumInp_ViewModel. ViewModelType is assigned before
        /// InitializeComponent runs, so it is already set while the XAML content is built.
        /// </summary>
        public MMRadfrac_PumInp()
        {
            this.ViewModelType = typeof (MMRadfrac_PumInp_ViewModel);
            this.InitializeComponent();
        }
    }
}
