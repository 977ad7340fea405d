/*
 * Backs the valve calculation-options tab: choke checking, the cavitation index, how the minimum
 * outlet pressure is set, that pressure's value, a tolerance and an iteration limit. Each setting
 * is a static declaration registered against this type and bound to a path under @main.Input. The
 * instance properties only read values through GetValue with the matching declaration. Enabled
 * conditions read paths under @main.CC Nodes, so those nodes decide which controls can be edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    public class MMValve_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Choke checking defaults to true, unlike the cavitation option below. The stored value is
        /// the string YES or NO.
        /// </summary>
        public static readonly CxvPropertyDeclaration _chkChoking_check_choke_Property = CxvPropertyDeclaration.Register(nameof(_chkChoking_check_choke), typeof(MMValve_Input_Calcul_ViewModel), new CxvBooleanProperty()
        {
            DataPath = @"@main.Input.CHECK_CHOKE",

            TrueValue = "YES",

            FalseValue = "NO",

            DefaultValue = true
        });

        public static readonly CxvPropertyDeclaration _chkCavIndex_calc_cavindex_Property = CxvPropertyDeclaration.Register(nameof(_chkCavIndex_calc_cavindex), typeof(MMValve_Input_Calcul_ViewModel), new CxvBooleanProperty()
        {
            DataPath = @"@main.Input.CALC_CAVIND",

            TrueValue = "YES",

            FalseValue = "NO",

            DefaultValue = false,

            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.CALCAV"
            },

            DisabledPrompt = Resources.MMValve_Input_Calcul_ViewModel__chkCavIndex_calc_cavindex_DisabledPrompt
        });

        public static readonly CxvPropertyDeclaration ogrMinPres_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrMinPres_MultiMap), typeof(MMValve_Input_Calcul_ViewModel), new CxvMultiMapProperty()
        {
            Variables = { new CxvMultiMapVariable() { Name = "_ogrMinPres_choke_set_pmin", DataPath = @"@main.Input.CH_SET_PMIN" } },

            Options =
            {
                new CxvMultiMapOption(){Display="Use lower limit for simulation", DisplayResourceKey="MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Use_lower_limit_for_simulation", Value="ogrMinPres_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "_ogrMinPres_choke_set_pmin", Value = "GLOBAL" } } },
                new CxvMultiMapOption(){Display="Specify minimum outlet pressure", DisplayResourceKey="MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Specify_minimum_outlet_pressure", Value="ogrMinPres_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "_ogrMinPres_choke_set_pmin", Value = "SPECIFY" } } },
                new CxvMultiMapOption(){Display="Set equal to choked outlet pressure", DisplayResourceKey="MMValve_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Set_equal_to_choked_outlet_pressure", Value="ogrMinPres_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable = "_ogrMinPres_choke_set_pmin", Value = "CHOKING" } } }
            },

            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PMIN"
            }
        });

        public static readonly CxvPropertyDeclaration _lbtuMinPres_min_pout_Property = CxvPropertyDeclaration.Register(nameof(_lbtuMinPres_min_pout), typeof(MMValve_Input_Calcul_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.MIN_POUT",

            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.PMINV"
            }
        });

        /// <summary>
        /// Tolerance and the iteration limit below have no enabled condition and no default set
        /// here.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_tol_Property = CxvPropertyDeclaration.Register(nameof(lbtuTol_tol), typeof(MMValve_Input_Calcul_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.TOL"
        });
        public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register(nameof(spnMaxit_maxit), typeof(MMValve_Input_Calcul_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.MAXIT"
        });



        /// <summary>
        /// Getters return the raw Object held for each declaration; nothing here converts it to a
        /// bool or a number.
        /// </summary>
        public Object _chkChoking_check_choke { get { return GetValue(_chkChoking_check_choke_Property); } }
        public Object _chkCavIndex_calc_cavindex { get { return GetValue(_chkCavIndex_calc_cavindex_Property); } }
        public Object ogrMinPres_MultiMap { get { return GetValue(ogrMinPres_MultiMap_Property); } }
        public Object _lbtuMinPres_min_pout { get { return GetValue(_lbtuMinPres_min_pout_Property); } }
        public Object lbtuTol_tol { get { return GetValue(lbtuTol_tol_Property); } }
        public Object spnMaxit_maxit { get { return GetValue(spnMaxit_maxit_Property); } }



    }
}
