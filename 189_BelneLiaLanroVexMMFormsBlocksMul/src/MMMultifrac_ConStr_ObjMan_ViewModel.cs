/*
 * Registers the declarations for the object-manager view model of a constraint subobject. Most
 * values sit two levels above @main, either in Output or in the CC Nodes folder. The three tab
 * declarations do not point at data paths of their own. Instead they list other properties of this
 * class by an @-prefixed name, which groups those values per tab.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Converters;
using CompositionEvent = Microsoft.Practices.Composite.Presentation.Events;
using IAggregator = Microsoft.Practices.Composite.Events;
using Unity = Microsoft.Practices.Unity;
using System.Windows;


namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    public partial class MMMultifrac_ConStr_ObjMan_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register(@"SubobjectNode", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main" });
        /// <summary>
        /// tab0 lists CPCONSTR6, NDCONNECT and SubobjectNode as complete paths and UENTCONSTR as
        /// its entered path; each @ name matches a property registered below.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(@"tab0_var", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {@"@CPCONSTR6", @"@NDCONNECT", @"@SubobjectNode",}, EnteredDataPaths = {@"@UENTCONSTR", },});
        /// <summary>
        /// tab1 pairs one complete path, CPPASUM, with one entered path, UNPASUM.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(@"tab1_var", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvTabItemProperty {CompleteDataPaths = {@"@CPPASUM", }, EnteredDataPaths = {@"@UNPASUM", },});
        /// <summary>
        /// tab2 sets only accessible paths, the pressure and temperature results, and has no
        /// complete or entered lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(@"tab2_var", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvTabItemProperty {AccessibleDataPaths = {@"@B_PRES", @"@B_TEMP", }});
        public static readonly CxvPropertyDeclaration B_TEMP_Property = CxvPropertyDeclaration.Register(@"B_TEMP", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.Output.B_TEMP" });
        public static readonly CxvPropertyDeclaration B_PRES_Property = CxvPropertyDeclaration.Register(@"B_PRES", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.Output.B_PRES" });
        /// <summary>
        /// The folder name "CC Nodes" contains a space and is used in these paths exactly as
        /// written.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTCONSTR_Property = CxvPropertyDeclaration.Register(@"UENTCONSTR", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.CC Nodes.UENTCONSTR" });
        public static readonly CxvPropertyDeclaration NDCONNECT_Property = CxvPropertyDeclaration.Register(@"NDCONNECT", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.CC Nodes.NDCONNECT" });
        public static readonly CxvPropertyDeclaration CPCONSTR6_Property = CxvPropertyDeclaration.Register(@"CPCONSTR6", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.CC Nodes.CPCONSTR6" });
        public static readonly CxvPropertyDeclaration UNPASUM_Property = CxvPropertyDeclaration.Register(@"UNPASUM", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.CC Nodes.UNPASUM" });
        public static readonly CxvPropertyDeclaration CPPASUM_Property = CxvPropertyDeclaration.Register(@"CPPASUM", typeof(MMMultifrac_ConStr_ObjMan_ViewModel), new CxvVariableProperty {  DataPath = @"@main.@parent.@parent.CC Nodes.CPPASUM" });
    }
}
