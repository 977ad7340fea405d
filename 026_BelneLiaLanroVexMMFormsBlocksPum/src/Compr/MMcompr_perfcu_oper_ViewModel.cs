namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// View model for the compressor performance curve operating conditions tab.
    /// </summary>
    public class MMcompr_perfcu_oper_ViewModel : MMTabPageViewModel
    {
        #region Fields.

        /// <summary>
        /// Field that represents the MMFrame4_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMcompr_perfcu_oper_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.PARA" }, DisabledPrompt = Resources.MMcompr_perfcu_oper_ViewModel_MMFrame4_state_DisabledPrompt });

        /// <summary>
        /// Field that represents the MMLBUText11_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.GEAR_RAT", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GEARRAT" } });

        /// <summary>
        /// Field that represents the MMLBUText2_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.ACT_SH_SPEED", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPERS" } });

        /// <summary>
        /// Field that represents the MMLBUText3_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.REF_SH_SPEED", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.REFES" } });

        /// <summary>
        /// Field that represents the MMLBUText4_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.IMPELLER_DIA" });

        /// <summary>
        /// Field that represents the MMFrame9_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame9_state_Property = CxvPropertyDeclaration.Register("MMFrame9_state", typeof(MMcompr_perfcu_oper_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CFMAT" } });

        /// <summary>
        /// Field that represents the MMLBUText8_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HEAD_FACTOR", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD" } });

        /// <summary>
        /// Field that represents the MMLBUText10_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SURGE_FACTOR", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SURGE" } });

        /// <summary>
        /// Field that represents the MMLBUText14_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EFF_FACTOR" });

        /// <summary>
        /// Field that represents the MMFrame10_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame10_state_Property = CxvPropertyDeclaration.Register("MMFrame10_state", typeof(MMcompr_perfcu_oper_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FANL" }, DisabledPrompt = Resources.MMcompr_perfcu_oper_ViewModel_MMFrame10_state_DisabledPrompt });

        /// <summary>
        /// Field that represents the MMLBUText17_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FANEXPP" });

        /// <summary>
        /// Field that represents the MMLBUText16_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FANEXPE" });

        /// <summary>
        /// Field that represents the MMLBUText15_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.FANEXPH" });

        /// <summary>
        /// Field that represents the MMLBUText6_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.POWER_FACTOR", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWER", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEADC", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });

        /// <summary>
        /// Field that represents the MMLBUText7_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.HEADC_FACTOR", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEADC", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });

        /// <summary>
        /// Field that represents the MMLBUText5_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRAT_FACTOR", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.CPRAT", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWER", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEADC", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });

        /// <summary>
        /// Field that represents the MMLBUText1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES_FACTOR", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.CPRES", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPRAT", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWER", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEADC", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });

        /// <summary>
        /// Field that represents the MMLBUText9_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMcompr_perfcu_oper_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.DELP_FACTOR", IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.CDELP", Operator = CxvLogicalOperator.Equal, Value = "1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPRES", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPRAT", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEAD", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CPOWER", Operator = CxvLogicalOperator.Equal, Value = "0" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.CHEADC", Operator = CxvLogicalOperator.Equal, Value = "0" } } } });

        #endregion

        #region Properties.

        /// <summary>
        /// Gets the MMFrame4_state property.
        /// </summary>
        public object MMFrame4_state { get { return GetValue(MMFrame4_state_Property); } }

        /// <summary>
        /// Gets the MMLBUText11_var1 property.
        /// </summary>
        public object MMLBUText11_var1 { get { return GetValue(MMLBUText11_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText2_var1 property.
        /// </summary>
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText3_var1 property.
        /// </summary>
        public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText4_var1 property.
        /// </summary>
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }

        /// <summary>
        /// Gets the MMFrame9_state property.
        /// </summary>
        public object MMFrame9_state { get { return GetValue(MMFrame9_state_Property); } }

        /// <summary>
        /// Gets the MMLBUText8_var1 property.
        /// </summary>
        public object MMLBUText8_var1 { get { return GetValue(MMLBUText8_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText10_var1 property.
        /// </summary>
        public object MMLBUText10_var1 { get { return GetValue(MMLBUText10_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText14_var1 property.
        /// </summary>
        public object MMLBUText14_var1 { get { return GetValue(MMLBUText14_var1_Property); } }

        /// <summary>
        /// Gets the MMFrame10_state property.
        /// </summary>
        public object MMFrame10_state { get { return GetValue(MMFrame10_state_Property); } }

        /// <summary>
        /// Gets the MMLBUText17_var1 property.
        /// </summary>
        public object MMLBUText17_var1 { get { return GetValue(MMLBUText17_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText16_var1 property.
        /// </summary>
        public object MMLBUText16_var1 { get { return GetValue(MMLBUText16_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText15_var1 property.
        /// </summary>
        public object MMLBUText15_var1 { get { return GetValue(MMLBUText15_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText6_var1 property.
        /// </summary>
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText7_var1 property.
        /// </summary>
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText5_var1 property.
        /// </summary>
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText1_var1 property.
        /// </summary>
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }

        /// <summary>
        /// Gets the MMLBUText9_var1 property.
        /// </summary>
        public object MMLBUText9_var1 { get { return GetValue(MMLBUText9_var1_Property); } }

        #endregion
    }
}
