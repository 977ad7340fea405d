/*
 * Declares the bindable properties of a tab page's view model and describes, in a static
 * constructor, how each one maps to data paths under @main. Four properties bind single values
 * through CxvVariableProperty, and two of those are enabled by a logical test on @main.CC
 * Nodes.FTYPE. Two are multi-map properties: each display option writes a set of values to one or
 * two data paths. All six declarations are static and registered once for the type. Every instance
 * reads them through GetValue, keyed by those declarations, and exposes them as read-only object
 * properties.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    /// <summary>
    /// Derives from MMTabPageViewModel; the paired MMTabPage class below picks this type through
    /// its ViewModelType in its constructor.
    /// </summary>
    public class MMcompr_setup_conver_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Key for the flash-type multi-map. It is assigned only in the static constructor, which
        /// C# runs before any instance is created or any static member is used, so it is set before
        /// a getter can read it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFlashType_MultiMap_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        /// <summary>
        /// Read-only, with no setter: the value comes only from GetValue with the matching static
        /// declaration, and the same pattern holds for the five properties below. It is typed as
        /// object, so callers must cast it.
        /// </summary>
        public object cboFlashType_MultiMap
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.cboFlashType_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the SB_TOL declaration.
        /// </summary>
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.MMLBUText1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the SB_MAXIT declaration.
        /// </summary>
        public object MMSpinBox2_var1
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.MMSpinBox2_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the TOL declaration.
        /// </summary>
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.MMLBUText2_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the MAXIT declaration.
        /// </summary>
        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.MMSpinBox1_var1_Property);
            }
        }
        
        /// <summary>
        /// Returns whatever GetValue yields for the NPHASE/BLKOPFREWAT multi-map.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMcompr_setup_conver_ViewModel.MMComboBox1_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Does no work of its own; all mapping data lives in the static declarations that every
        /// instance shares.
        /// </summary>
        public MMcompr_setup_conver_ViewModel()
        {
        }
        
        /// <summary>
        /// Builds each property description and registers it under its name and this type. Each
        /// multi-map gets all its variables and options before it is passed to Register.
        /// </summary>
        static MMcompr_setup_conver_ViewModel()
        {
            // Has one variable and one data path, so each flash option writes a single value.
            CxvMultiMapProperty cboFlashType_MultiMapLocal = new CxvMultiMapProperty();
            // This Name is the key that option values use in their Variable field, and it must
            // match exactly, as in the two values below.
            cboFlashType_MultiMapLocal.Variables.Add(new CxvMultiMapVariable
                        {
                            Name = "_cboFlashType_PS_FLASH",
                            DataPath = "@main.Input.PS_FLASH"
                        });
            // Display and Prompt hold the text, each with a resource key alongside. Value is the
            // option's own identifier, separate from what is written to the data path.
            cboFlashType_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Direct",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Direct",
                            Value = "cboFlashType_MultiMapOption_1",
                            Prompt = "Perform a direct constant entropy flash. Not allowed for three-phase systems or w" +
                                "hen true-components are used. ",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_a_direct_constant" +
                                "_entropy_flash__No",
                            Values = {
                                    new CxvMultiMapValue {
                                            // Choosing Direct writes DIRECT to
                                            // @main.Input.PS_FLASH through the variable named
                                            // above.
                                            Variable = "_cboFlashType_PS_FLASH",
                                            Value = "DIRECT"}}});
            // Choosing Iterative writes ITERATIVE to the same path.
            cboFlashType_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Iterative",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Iterative",
                            Value = "cboFlashType_MultiMapOption_2",
                            Prompt = "Perform an iterative constant entropy flash.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Perform_an_iterative_cons" +
                                "tant_entropy_flash",
                            Values = {
                                    new CxvMultiMapValue {
                                            Variable = "_cboFlashType_PS_FLASH",
                                            Value = "ITERATIVE"}}});
            // Registered under the string cboFlashType_MultiMap, matching the name of the property
            // that reads it.
            cboFlashType_MultiMap_Property = CxvPropertyDeclaration.Register("cboFlashType_MultiMap", typeof(MMcompr_setup_conver_ViewModel), cboFlashType_MultiMapLocal);
            // SB_TOL and SB_MAXIT share this enable test path; TOL and MAXIT below have none.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMcompr_setup_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.SB_TOL",
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.FTYPE" }
            });
            MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMcompr_setup_conver_ViewModel), new CxvVariableProperty
            {
                DataPath = @"@main.Input.SB_MAXIT",
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.FTYPE" }
            });
            // Has no IsEnabledCondition, unlike the two declarations above.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMcompr_setup_conver_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.TOL" });
            MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMcompr_setup_conver_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.MAXIT" });
            // Has two variables, so each option of this combo writes a pair of values: one to
            // NPHASE and one to BLKOPFREWAT.
            CxvMultiMapProperty MMComboBox1_MultiMapLocal = new CxvMultiMapProperty();
            // Option values refer to this variable by the name MMComboBox1_var1.
            MMComboBox1_MultiMapLocal.Variables.Add(new CxvMultiMapVariable
                        {
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.NPHASE"
                        });
            // Option values refer to this variable by the name MMComboBox1_var2.
            MMComboBox1_MultiMapLocal.Variables.Add(new CxvMultiMapVariable
                        {
                            Name = "MMComboBox1_var2",
                            DataPath = "@main.Input.BLKOPFREWAT"
                        });
            // Options are added in a fixed order, with Value identifiers numbered 1 to 7.
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Only",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Prompt = "Only a vapor phase exists.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                            Values = {
                                    new CxvMultiMapValue {
                                            // Vapor-Only writes 1 to NPHASE and NO to BLKOPFREWAT.
                                            Variable = "MMComboBox1_var1",
                                            Value = "1"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "NO"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Liquid",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium \r\ncalculations.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__a" +
                                "re_considered_",
                            Values = {
                                    new CxvMultiMapValue {
                                            // Vapor-Liquid writes 2 and NO.
                                            Variable = "MMComboBox1_var1",
                                            Value = "2"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "NO"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Liquid-Liquid",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Prompt = "3 phases (vapor and two liquid phases) are considered in phase \r\nequilibrium cal" +
                                "culations.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liqui" +
                                "d_phases__are_",
                            Values = {
                                    new CxvMultiMapValue {
                                            // Vapor-Liquid-Liquid writes 3 and NO.
                                            Variable = "MMComboBox1_var1",
                                            Value = "3"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "NO"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Liquid-FreeWater",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Prompt = "3 phases (vapor, organic, and pure water) are considered in phase \r\nequilibrium ca" +
                                "lculations.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and" +
                                "_pure_water__a",
                            Values = {
                                    new CxvMultiMapValue {
                                            // NPHASE is 2 here, as for Vapor-Liquid; only the YES
                                            // on BLKOPFREWAT tells this option apart from option
                                            // 2.
                                            Variable = "MMComboBox1_var1",
                                            Value = "2"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "YES"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Liquid-DirtyWater",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                            Value = "MMComboBox1_MultiMapOption_5",
                            Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase \r\nequilibrium " +
                                "calculations.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and" +
                                "_dirty_water__",
                            Values = {
                                    new CxvMultiMapValue {
                                            // NPHASE is 2 again; the DIRTY on BLKOPFREWAT
                                            // separates this option from options 2 and 4.
                                            Variable = "MMComboBox1_var1",
                                            Value = "2"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "DIRTY"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Only (Perform VL check)",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VL_check_" +
                                "",
                            Value = "MMComboBox1_MultiMapOption_6",
                            Prompt = "Only a vapor phase exists. Issue error if 2 phases (vapor and liquid) exist.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__" +
                                "Issue_error_if_2",
                            Values = {
                                    new CxvMultiMapValue {
                                            // No Value is given for MMComboBox1_var1 here, unlike
                                            // Vapor-Only, which sets 1; BLKOPFREWAT gets NO.
                                            Variable = "MMComboBox1_var1"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "NO"}}});
            MMComboBox1_MultiMapLocal.Options.Add(new CxvMultiMapOption
                        {
                            Display = "Vapor-Only (Perform VLW check)",
                            DisplayResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Display_Vapor_Only__Perform_VLW_check" +
                                "_",
                            Value = "MMComboBox1_MultiMapOption_7",
                            Prompt = "Only a vapor phase exists. Issue error if 3 phases (vapor, organic, and pure water) exi" +
                                "st.",
                            PromptResourceKey = "MMcompr_setup_conver_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__" +
                                "Issue_error_if_3",
                            Values = {
                                    new CxvMultiMapValue {
                                            // Again no Value for MMComboBox1_var1; the YES on
                                            // BLKOPFREWAT is what differs from option 6.
                                            Variable = "MMComboBox1_var1"},
                                    new CxvMultiMapValue {
                                            Variable = "MMComboBox1_var2",
                                            Value = "YES"}}});
            // Registered last, after all seven options have been added.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMcompr_setup_conver_ViewModel), MMComboBox1_MultiMapLocal);
        }
    }
}
