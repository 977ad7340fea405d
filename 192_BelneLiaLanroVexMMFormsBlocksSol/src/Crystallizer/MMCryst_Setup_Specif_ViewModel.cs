/*
 * Declares the bindable properties behind the crystallizer specification tab, each linking a
 * control to one or more "@main.Input" data paths through CxvPropertyDeclaration.Register.
 * Multi-map declarations turn one displayed choice into fixed values written to several variables.
 * Boolean declarations translate checkbox state to stored text. A spec declaration lists
 * selectable variables, and separate variable declarations point at the same paths. Some
 * properties are enabled only through logical tests on "@main.CC Nodes" paths. Each registered
 * name matches a read-only CLR property at the end, which returns the value through the base
 * GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    /// <summary>
    /// this class defines options and properties that are directly attached to
    /// MMCryst_Setup_Specif.xaml.
    /// </summary>
    public partial class MMCryst_Setup_Specif_ViewModel : MMTabPageViewModel
    {



        // define constants
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMComboBox1_nphase", DataPath  = "@main.Input.NPHASE"},
                    new CxvMultiMapVariable {Name = "MMComboBox1_phase", DataPath   = "@main.Input.PHASE"}
                },
                Options =
                {
                    new CxvMultiMapOption {Display = "Liquid-Only", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Value = "MMComboBox1_MultiMapOption_1", Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",Values = {new CxvMultiMapValue {Variable = "MMComboBox1_nphase", Value           = "1"}, new CxvMultiMapValue {Variable = "MMComboBox1_phase", Value           = "L"}}},
                    new CxvMultiMapOption {Display = "Vapor-Liquid", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "MMComboBox1_MultiMapOption_2", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_",Values = {new CxvMultiMapValue {Variable = "MMComboBox1_nphase", Value           = "2"}, new CxvMultiMapValue {Variable = "MMComboBox1_phase"}}}
                }
            }
        );

        public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox5_var1",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Null, DataPath = "@main.Input.SALT", IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.CHEM"}}
        );

        /// <summary>
        /// Maps the checkbox to stored text: checked writes "YES" and unchecked writes "NO" to
        /// SALT_OUT, with true as the default. Its enabled state follows the test at the SALTOUT
        /// node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_SaltOut_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox2_SaltOut",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvBooleanProperty {DataPath = "@main.Input.SALT_OUT", TrueValue = "YES", FalseValue = "NO", DefaultValue = true, IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SALTOUT"}}
        );

        /// <summary>
        /// Works like the SaltOut checkbox but targets SALT_IN, and its enabled state is gated by
        /// the SALTIN node rather than SALTOUT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_SaltIn_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox1_SaltIn",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvBooleanProperty {DataPath = "@main.Input.SALT_IN", TrueValue = "YES", FalseValue = "NO", DefaultValue = true, IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SALTIN"}}
        );

        /// <summary>
        /// Each of the four options writes a single keyword to SOL_METHOD. For example, picking
        /// "Chemistry" stores "CHEMISTRY" and picking "User subroutine" stores "USER-SUBR". The
        /// Value strings such as "MMOptionGroup1_MultiMapOption_2" identify the options and are not
        /// the stored data.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup1_MultiMap",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMOptionGroup1_SolMethod",
                        DataPath = "@main.Input.SOL_METHOD"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption {Display = "Solubility data", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Solubility", Value = "MMOptionGroup1_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "MMOptionGroup1_SolMethod", Value                     = "SOLUBILITY"}}},
                    new CxvMultiMapOption {Display = "Chemistry", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Chemistry", Value = "MMOptionGroup1_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "MMOptionGroup1_SolMethod", Value                     = "CHEMISTRY"}}},
                    new CxvMultiMapOption {Display = "User subroutine", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_User_subroutine", Value = "MMOptionGroup1_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "MMOptionGroup1_SolMethod", Value                     = "USER-SUBR"}}},
                    new CxvMultiMapOption {Display = "Solubility function", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_SolubFun", Value = "MMOptionGroup1_MultiMapOption_4", Values = {new CxvMultiMapValue {Variable = "MMOptionGroup1_SolMethod", Value                     = "SOLUB-FUN"}}}
                }
            }
        );

        /// <summary>
        /// Lists five selectable specification variables, each tied to its own input path, with
        /// Count set to 2. The display text supplies a fallback label, and DisplayResourceKey names
        /// the localized string for that label.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Property = CxvPropertyDeclaration.Register(
            "spcSpec1",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvSpecProperty
            {
                Options =
                {
                    new CxvSpecOption {Display = "Temperature", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Temperature", DataPath = "@main.Input.TEMP"},
                    new CxvSpecOption {Display = "Pressure", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Pressure", DataPath = "@main.Input.PRES"},
                    new CxvSpecOption {Display = "Heat duty", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Heat_duty", DataPath = "@main.Input.DUTY"},
                    new CxvSpecOption {Display = "Product flow rate", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Product_flow_rate", DataPath = "@main.Input.PROD_RATE"},
                    new CxvSpecOption {Display = "Vapor flow rate  ", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvSpecOption_Display_Vapor_flow_rate", DataPath = "@main.Input.BASIS_FLOWV"}
                },
                Count = 2
            }
        );

        /// <summary>
        /// Repeats the DataPath of the Temperature option in spcSpec1, so TEMP is reachable both
        /// through the spec selector and as its own variable property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Temp_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Temp",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.TEMP"}
        );

        /// <summary>
        /// Points at the same PRES path as the Pressure option of spcSpec1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Pres_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Pres",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.PRES"}
        );

        /// <summary>
        /// Points at the same DUTY path as the Heat duty option of spcSpec1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Duty_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Duty",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.DUTY"}
        );

        /// <summary>
        /// Points at PROD_RATE, which the Product flow rate option of spcSpec1 also uses.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Prod_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Prod",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.PROD_RATE"}
        );

        /// <summary>
        /// Points at BASIS_FLOWV, which the Vapor flow rate option of spcSpec1 also uses.
        /// </summary>
        public static readonly CxvPropertyDeclaration spcSpec1_Vflow_Property = CxvPropertyDeclaration.Register(
            "spcSpec1_Vflow",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvVariableProperty {DataPath = "@main.Input.BASIS_FLOWV"}
        );

        /// <summary>
        /// Maps the operating-mode combo box onto MODE. For example, "Dissolving or melting" stores
        /// "DISSOLVE" and "Either" stores "EITHER".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_MultiMap",
            typeof(MMCryst_Setup_Specif_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMComboBox2_mode",
                        DataPath = "@main.Input.MODE"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption {Display = "Crystallizing", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Crystallizing", Value = "MMComboBox2_MultiMapOption_1", Values = {new CxvMultiMapValue {Variable = "MMComboBox2_mode", Value                     = "CRYSTALLIZE"}}},
                    new CxvMultiMapOption {Display = "Dissolving or melting", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Dissolving_or_melting", Value = "MMComboBox2_MultiMapOption_2", Values = {new CxvMultiMapValue {Variable = "MMComboBox2_mode", Value                     = "DISSOLVE"}}},
                    new CxvMultiMapOption {Display = "Either", DisplayResourceKey = "MMCryst_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Either", Value = "MMComboBox2_MultiMapOption_3", Values = {new CxvMultiMapValue {Variable = "MMComboBox2_mode", Value                     = "EITHER"}}}
                }
            }
        );

        /// <summary>
        /// Exposes the phase combo box declared first in this class. Its "Liquid-Only" option
        /// writes nphase "1" and phase "L". Its "Vapor-Liquid" option writes nphase "2" and lists
        /// the phase variable without a Value.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // GetValue resolves the value through the static declaration, so the declaration field
            // and this property must keep the same registered name.
            get{return GetValue(MMComboBox1_MultiMap_Property);}
        }
        public object MMComboBox5_var1
        {
            get{return GetValue(MMComboBox5_var1_Property);}
        }
        public object MMCheckBox2_SaltOut
        {
            get{return GetValue(MMCheckBox2_SaltOut_Property);}
        }
        public object MMCheckBox1_SaltIn
        {
            get{return GetValue(MMCheckBox1_SaltIn_Property);}
        }
        public object MMOptionGroup1_MultiMap
        {
            get{return GetValue(MMOptionGroup1_MultiMap_Property);}
        }
        /// <summary>
        /// Returns the spec selector value as an untyped object. Like every getter here, it has no
        /// setter in this class.
        /// </summary>
        public object spcSpec1
        {
            get{return GetValue(spcSpec1_Property);}
        }
        public object spcSpec1_Temp
        {
            get{return GetValue(spcSpec1_Temp_Property);}
        }
        public object spcSpec1_Pres
        {
            get{return GetValue(spcSpec1_Pres_Property);}
        }
        public object spcSpec1_Duty
        {
            get{return GetValue(spcSpec1_Duty_Property);}
        }
        public object spcSpec1_Prod
        {
            get{return GetValue(spcSpec1_Prod_Property);}
        }
        public object spcSpec1_Vflow
        {
            get{return GetValue(spcSpec1_Vflow_Property);}
        }
        /// <summary>
        /// Last getter: it reads the mode combo box's value through its declaration.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get{return GetValue(MMComboBox2_MultiMap_Property);}
        }

    }
}
