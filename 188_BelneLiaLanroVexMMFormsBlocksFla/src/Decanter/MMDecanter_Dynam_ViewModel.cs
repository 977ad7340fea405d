/*
 * View model for a template of four tab-item declarations fed by seven variables read from CC
 * Nodes paths, whose @ paths match those variables' names. Each tab lists SHT012 as its accessible
 * path; tabs 0 to 2 add a completion path from the DYNCSH values, and tabs 1 to 3 add an entered
 * path from the UCSH values. Every value is read through GetValue on its static declaration.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Dynam_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(
            nameof(dyncsh0), 
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.DYNCSH0"});

        public object dyncsh0 => GetValue(dyncsh0_Property);

        public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register(
            nameof(ucsh1),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.UCSH1"});

        public object ucsh1 => GetValue(ucsh1_Property);

        public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register(
            nameof(dyncsh1), 
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.DYNCSH1"});

        public object dyncsh1 => GetValue(dyncsh1_Property);

        /// <summary>
        /// SHT012 is shared: all four tabs list it as their accessible path, so one value governs
        /// every tab's access.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht012_Property = CxvPropertyDeclaration.Register(
            nameof(sht012), 
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.SHT012"});

        public object sht012 => GetValue(sht012_Property);

        public static readonly CxvPropertyDeclaration dyncsh2_Property = CxvPropertyDeclaration.Register(
            nameof(dyncsh2), 
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.DYNCSH2"});

        public object dyncsh2 => GetValue(dyncsh2_Property);

        public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register(
            nameof(ucsh2),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.UCSH2"});

        public object ucsh2 => GetValue(ucsh2_Property);

        public static readonly CxvPropertyDeclaration ucsh3_Property = CxvPropertyDeclaration.Register(
            nameof(ucsh3),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvVariableProperty {DataPath = "@main.CC Nodes.UCSH3"});

        public object ucsh3 => GetValue(ucsh3_Property);

        /// <summary>
        /// Tab 0 has completion and access paths but no entered path, so it is the only tab without
        /// a UCSH value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab0_var),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvTabItemProperty {CompleteDataPaths = {"@dyncsh0"}, AccessibleDataPaths = {"@sht012"}});

        public object tab0_var => GetValue(tab0_var_Property);

        /// <summary>
        /// Tabs 1 and 2 are the only ones carrying all three path kinds, pairing DYNCSH1 and
        /// DYNCSH2 with UCSH1 and UCSH2.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab1_var),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvTabItemProperty
                {CompleteDataPaths = {"@dyncsh1"}, AccessibleDataPaths = {"@sht012"}, EnteredDataPaths = {"@ucsh1"}});

        public object tab1_var => GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab2_var),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvTabItemProperty
                {CompleteDataPaths = {"@dyncsh2"}, AccessibleDataPaths = {"@sht012"}, EnteredDataPaths = {"@ucsh2"}});

        public object tab2_var => GetValue(tab2_var_Property);

        /// <summary>
        /// Tab 3 has no completion path, so only access and entry are listed for it; there is no
        /// DYNCSH3 declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            nameof(tab3_var),
            typeof(MMDecanter_Dynam_ViewModel),
            new CxvTabItemProperty
                {AccessibleDataPaths = {"@sht012"}, EnteredDataPaths = {"@ucsh3"}});

        public object tab3_var => GetValue(tab3_var_Property);
    }
}
