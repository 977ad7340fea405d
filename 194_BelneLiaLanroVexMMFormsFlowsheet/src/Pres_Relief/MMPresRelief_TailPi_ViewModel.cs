/*
 * Declares the properties of the TailPi page, which has four tab items whose path lists name
 * variables declared under "@main.CC Nodes.". Every tab lists @EXALLTAIL and @TAIL1 plus one
 * tab-specific entry as complete, and all four list @ACTAPIPE as accessible. The last three tabs
 * also name one entered path each. Getters return each value untyped through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_TailPi_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The parameter name "TaSecNo" matches the name used in the fittings view model's data
        /// paths and in its mnuTaSecNo_var2 declaration; keep the spelling identical across both
        /// classes.
        /// </summary>
        public static readonly CxvPropertyDeclaration TaSecNo_Property = CxvPropertyDeclaration.Register("TaSecNo", typeof(MMPresRelief_TailPi_ViewModel), new CxvParameterProperty { Parameter = "TaSecNo" });

        /// <summary>
        /// EXTAFIT, EXTAVALV, EXTATHRM and EXTAPIPE each belong to one tab's complete list:
        /// EXTAPIPE to tab 0, EXTAFIT to tab 1, EXTAVALV to tab 2 and EXTATHRM to tab 3. EXTAFIT is
        /// also named in the fittings collection's CompletePaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXTAFIT_Property = CxvPropertyDeclaration.Register("EXTAFIT", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTAFIT"
        });

        public static readonly CxvPropertyDeclaration EXTAVALV_Property = CxvPropertyDeclaration.Register("EXTAVALV", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTAVALV"
        });

        public static readonly CxvPropertyDeclaration EXTATHRM_Property = CxvPropertyDeclaration.Register("EXTATHRM", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTATHRM"
        });

        public static readonly CxvPropertyDeclaration EXTAPIPE_Property = CxvPropertyDeclaration.Register("EXTAPIPE", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXTAPIPE"
        });

        /// <summary>
        /// ACTAPIPE is the one accessible entry shared by all four tabs below.
        /// </summary>
        public static readonly CxvPropertyDeclaration ACTAPIPE_Property = CxvPropertyDeclaration.Register("ACTAPIPE", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ACTAPIPE"
        });

        /// <summary>
        /// EXALLTAIL and TAIL1 appear in every tab's complete list, so changing either path affects
        /// all four tabs at once.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXALLTAIL_Property = CxvPropertyDeclaration.Register("EXALLTAIL", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EXALLTAIL"
        });

        public static readonly CxvPropertyDeclaration TAIL1_Property = CxvPropertyDeclaration.Register("TAIL1", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.TAIL1"
        });

        /// <summary>
        /// The three ENT declarations appear in the tab lists only as entered paths: ENTTAFIT in
        /// tab 1, ENTTAVALVE in tab 2 and ENTTATHERM in tab 3. Tab 0 has none.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTTAFIT_Property = CxvPropertyDeclaration.Register("ENTTAFIT", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTTAFIT"
        });

        public static readonly CxvPropertyDeclaration ENTTAVALVE_Property = CxvPropertyDeclaration.Register("ENTTAVALVE", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTTAVALVE"
        });

        public static readonly CxvPropertyDeclaration ENTTATHERM_Property = CxvPropertyDeclaration.Register("ENTTATHERM", typeof(MMPresRelief_TailPi_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTTATHERM"
        });

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_TailPi_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXALLTAIL", "@EXTAPIPE", "@TAIL1" },
            AccessibleDataPaths = { "@ACTAPIPE" }
        });

        /// <summary>
        /// Tabs 1 to 3 share one shape: the two common complete entries around a tab-specific one,
        /// the shared accessible entry, and one entered entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_TailPi_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXALLTAIL", "@EXTAFIT", "@TAIL1" },
            AccessibleDataPaths = { "@ACTAPIPE" },
            EnteredDataPaths = { "@ENTTAFIT" }
        });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_TailPi_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXALLTAIL", "@EXTAVALV", "@TAIL1" },
            AccessibleDataPaths = { "@ACTAPIPE" },
            EnteredDataPaths = { "@ENTTAVALVE" }
        });

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_TailPi_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@EXALLTAIL", "@EXTATHRM", "@TAIL1" },
            AccessibleDataPaths = { "@ACTAPIPE" },
            EnteredDataPaths = { "@ENTTATHERM" }
        });

        public object TaSecNo { get { return GetValue(TaSecNo_Property); } }

        public object EXTAFIT { get { return GetValue(EXTAFIT_Property); } }

        public object EXTAVALV { get { return GetValue(EXTAVALV_Property); } }

        public object EXTATHRM { get { return GetValue(EXTATHRM_Property); } }

        public object EXTAPIPE { get { return GetValue(EXTAPIPE_Property); } }

        public object ACTAPIPE { get { return GetValue(ACTAPIPE_Property); } }

        public object EXALLTAIL { get { return GetValue(EXALLTAIL_Property); } }

        public object TAIL1 { get { return GetValue(TAIL1_Property); } }

        public object ENTTAFIT { get { return GetValue(ENTTAFIT_Property); } }

        public object ENTTAVALVE { get { return GetValue(ENTTAVALVE_Property); } }

        public object ENTTATHERM { get { return GetValue(ENTTATHERM_Property); } }

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        public object tab3_var { get { return GetValue(tab3_var_Property); } }
    }
}
