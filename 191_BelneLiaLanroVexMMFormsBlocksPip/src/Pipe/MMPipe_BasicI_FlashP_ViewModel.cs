/*
 * Declares the view-model properties for the Pipe flash options tab page, and the form's
 * code-behind installs this class by setting ViewModelType to it before InitializeComponent. Each
 * property is a static CxvPropertyDeclaration registered under a name and this type, so it exists
 * before any instance is built. Tolerance, maximum iterations and the property-set list bind to
 * paths under @main.Input. One combo box maps a single choice onto three input variables at once.
 * A group box takes its enabled state from a logical test on @main.CC Nodes.PROP. Read-only
 * getters hand each static declaration to the inherited GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// The ViewModel used with the Pipe flash options form.
    /// </summary>
    public class MMPipe_BasicI_FlashP_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// CxvVariableProperty for lbtuTOL control
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTOL_tol_Property = CxvPropertyDeclaration.Register(
            "lbtuTOL_tol",
            typeof(MMPipe_BasicI_FlashP_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.TOL",
            });

        /// <summary>
        /// CxvVariableProperty for spnMAXIT control
        /// </summary>
        public static readonly CxvPropertyDeclaration spnMAXIT_maxit_Property = CxvPropertyDeclaration.Register(
            "spnMAXIT_maxit",
            typeof(MMPipe_BasicI_FlashP_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Input.MAXIT",
            });

        /// <summary>
        /// CxvMultiMapProperty for cboVaildPhases control
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVaildPhases_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboVaildPhases_MultiMap", typeof(MMPipe_BasicI_FlashP_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    {
                        // These three named variables form the targets of the multi-map, and every
                        // CxvMultiMapValue below points back to one of them by its Name string,
                        // including the leading underscore on _cboVaildPhases_free_water. Renaming
                        // a variable here without changing every matching Variable string below
                        // would leave those values pointing at no declared variable. Each variable
                        // carries its own DataPath, so one combo box selection writes NPHASE,
                        // PHASE and BLKOPFREWAT together.
                        Name = "cboVaildPhases_nphase", DataPath = "@main.Input.NPHASE", 
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "cboVaildPhases_phase", DataPath = "@main.Input.PHASE", 
                    },
                    new CxvMultiMapVariable()
                    {
                        Name = "_cboVaildPhases_free_water", DataPath = "@main.Input.BLKOPFREWAT", 
                    },
                },

                Options = 
                {
                    new CxvMultiMapOption()
                    {
                        // Each of the eight options gives a value for all three variables, and the
                        // eight resulting triples differ, so the stored inputs match at most one
                        // option. NPHASE 1 comes with PHASE V or L, while NPHASE 2 or 3 leaves
                        // PHASE with no Value. For example, Liquid-FreeWater stores NPHASE 1,
                        // PHASE L and BLKOPFREWAT YES, and differs from Liquid-Only and
                        // Liquid-DirtyWater only in the free-water value (NO or DIRTY). Display
                        // and Prompt hold English text, and each is paired with a resource key for
                        // the localized form.
                        Display = "Vapor-Only", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboVaildPhases_MultiMapOption_1",
                        Prompt = "Only a vapor phase exists.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="1"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase", Value="V"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="NO"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-Only", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                        Value = "cboVaildPhases_MultiMapOption_2",
                        Prompt = "Only a single liquid phase exists.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="1"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase", Value="L"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="NO"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboVaildPhases_MultiMapOption_3",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="2"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="NO"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboVaildPhases_MultiMapOption_4",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="3"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="NO"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-FreeWater", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                        Value = "cboVaildPhases_MultiMapOption_5",
                        Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="1"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase", Value="L"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="YES"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                        Value = "cboVaildPhases_MultiMapOption_6",
                        Prompt = "3 phases (vapor, organic, and pure water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_pure_water__a",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="2"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="YES"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-DirtyWater", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                        Value = "cboVaildPhases_MultiMapOption_7",
                        Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="1"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase", Value="L"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="DIRTY"},
                        },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                        Value = "cboVaildPhases_MultiMapOption_8",
                        Prompt = "3 phases (vapor, organic, and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey = "MMPipe_BasicI_FlashP_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic__and_dirty_water__",
                        Values = 
                        {
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_nphase", Value="2"},
                            new CxvMultiMapValue(){Variable = "cboVaildPhases_phase"},new CxvMultiMapValue(){Variable = "_cboVaildPhases_free_water", Value="DIRTY"},
                        },
                    },
                },
            });

        /// <summary>
        /// CxvGroupBoxProperty for lstpPROP_SET control
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPROP_SET_state_Property = CxvPropertyDeclaration.Register(
            "lstpPROP_SET_state",
            typeof(MMPipe_BasicI_FlashP_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition = 
                    new CxvLogicalTest(){DataPath = "@main.CC Nodes.PROP"},
            });

        /// <summary>
        /// CxvVariableProperty for lstpPROP_SET control
        /// </summary>
        public static readonly CxvPropertyDeclaration _lstpPROP_SET_prop_sets_Property = CxvPropertyDeclaration.Register(
            "_lstpPROP_SET_prop_sets",
            typeof(MMPipe_BasicI_FlashP_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.CharacterMultipleValue,
                DataPath = "@main.Input.PROP_SETS",
            });

        /// <summary>
        /// Gets the lbtuTOL userinterface control
        /// </summary>
        public object lbtuTOL_tol
        {
            // Hands the static tolerance declaration to GetValue, so the result comes from the
            // value registered against @main.Input.TOL. The property is typed as object, which
            // leaves any conversion to whoever binds to it, and it has no setter on this class.
            get { return GetValue(lbtuTOL_tol_Property); }
        }

        /// <summary>
        /// Gets the spnMAXIT userinterface control
        /// </summary>
        public object spnMAXIT_maxit
        {
            // Hands the maximum-iterations declaration, bound to @main.Input.MAXIT, to GetValue.
            // Like the other getters it adds no conversion, range check or caching of its own, so
            // any limit on the entered value is not applied here.
            get { return GetValue(spnMAXIT_maxit_Property); }
        }

        /// <summary>
        /// Gets the cboVaildPhases userinterface control
        /// </summary>
        public object cboVaildPhases_MultiMap
        {
            // Returns the multi-map object for the valid-phases combo box rather than a single
            // stored value. Which option shows as selected depends on how the three mapped inputs
            // (NPHASE, PHASE, BLKOPFREWAT) line up with the option triples declared above.
            get { return GetValue(cboVaildPhases_MultiMap_Property); }
        }

        /// <summary>
        /// Gets the lstpPROP_SET userinterface control
        /// </summary>
        public object lstpPROP_SET_state
        {
            // Returns the state object for the property-set group box, whose enabled condition is
            // the logical test on @main.CC Nodes.PROP. This getter and _lstpPROP_SET_prop_sets
            // reach the same control through two separate declarations, one for state and one for
            // data.
            get { return GetValue(lstpPROP_SET_state_Property); }
        }

        /// <summary>
        /// Gets the lstpPROP_SET userinterface control
        /// </summary>
        public object _lstpPROP_SET_prop_sets
        {
            // Returns the property-set list bound to @main.Input.PROP_SETS, which is exposed as
            // CharacterMultipleValue so the control receives several character values rather than
            // one scalar.
            get { return GetValue(_lstpPROP_SET_prop_sets_Property); }
        }
    }
}
