/*
 * Backs the valve input tab template, which has four tabs. Eight variable properties read paths
 * under @main.CC Nodes. Four tab item properties then refer to them through @-prefixed strings
 * that match the names registered here, such as @mn1 for mn1. Tabs 1 to 3 share one accessibility
 * path, @dimvop, and each pairs a completion value with an entered flag; tab 0 lists only a
 * completion path. All getters return values through GetValue with their own declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    public class MMValve_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Listed as the accessible path for tabs 1, 2 and 3, so one node value is shared by all
        /// three.
        /// </summary>
        public static readonly CxvPropertyDeclaration dimvop_Property = CxvPropertyDeclaration.Register(nameof(dimvop), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.DIMVOP"
        });

        public static readonly CxvPropertyDeclaration mn1_Property = CxvPropertyDeclaration.Register(nameof(mn1), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.MN1"
        });

        public static readonly CxvPropertyDeclaration vpar1_Property = CxvPropertyDeclaration.Register(nameof(vpar1), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.VPAR1"
        });

        public static readonly CxvPropertyDeclaration opt1_Property = CxvPropertyDeclaration.Register(nameof(opt1), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.OPT1"
        });


        public static readonly CxvPropertyDeclaration pfit_Property = CxvPropertyDeclaration.Register(nameof(pfit), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.PFIT"
        });

        /// <summary>
        /// These three _e properties are the entered flags for tabs 1, 2 and 3, pairing VPAR1 with
        /// VPARE, OPT1 with COPTE and PFIT with PFITE.
        /// </summary>
        public static readonly CxvPropertyDeclaration _vpar_e_Property = CxvPropertyDeclaration.Register(nameof(_vpar_e), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.VPARE"
        });

        public static readonly CxvPropertyDeclaration _copt_e_Property = CxvPropertyDeclaration.Register(nameof(_copt_e), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.COPTE"
        });

        public static readonly CxvPropertyDeclaration _pfit_e_Property = CxvPropertyDeclaration.Register(nameof(_pfit_e), typeof(MMValve_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.CC Nodes.PFITE"
        });






        /// <summary>
        /// The strings in these collections are plain text, not nameof. Renaming a property such as
        /// mn1 therefore means updating the matching @ entry by hand.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMValve_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@mn1" }
        });


        /// <summary>
        /// Tab 1 takes completion from vpar1, accessibility from dimvop and its entered state from
        /// _vpar_e. Tabs 2 and 3 follow the same pattern with opt1/_copt_e and pfit/_pfit_e.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMValve_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@vpar1" },
            AccessibleDataPaths = { "@dimvop"},
            EnteredDataPaths = { "@_vpar_e"}
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMValve_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@opt1" },
            AccessibleDataPaths = { "@dimvop" },
            EnteredDataPaths = { "@_copt_e"}
        });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMValve_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@pfit" },
            AccessibleDataPaths = { "@dimvop" },
            EnteredDataPaths = { "@_pfit_e" }
        });

        /// <summary>
        /// Each getter reads with the declaration of the same name. Pairing a getter with another
        /// property's declaration would return that property's value without any error.
        /// </summary>
        public Object dimvop { get { return GetValue(dimvop_Property); } }
        public Object mn1 { get { return GetValue(mn1_Property); } }
        public Object vpar1 { get { return GetValue(vpar1_Property); } }
        public Object opt1 { get { return GetValue(opt1_Property); } }
        public Object pfit { get { return GetValue(pfit_Property); } }
        public Object _vpar_e { get { return GetValue(_vpar_e_Property); } }
        public Object _copt_e { get { return GetValue(_copt_e_Property); } }
        public Object _pfit_e { get { return GetValue(_pfit_e_Property); } }
        public Object tab0_var { get { return GetValue(tab0_var_Property); } }
        public Object tab1_var { get { return GetValue(tab1_var_Property); } }
        public Object tab2_var { get { return GetValue(tab2_var_Property); } }
        public Object tab3_var { get { return GetValue(tab3_var_Property); } }
    }
}
