/*
 * Binds a flash-options tab to solver inputs under "@main.Input": a vessel phase choice, a vent
 * phase choice, a tolerance and an iteration limit. The control class only names its view model
 * type before loading its markup. The view model declares each bound value once, as a static
 * CxvPropertyDeclaration registered against the view model type, and reads it back through a
 * get-only property that passes that declaration to GetValue. The two phase choices are
 * multi-maps, in which each displayed option is tied to fixed values of one or more input
 * variables. The tolerance and iteration limit each map straight to a single path.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Логика взаимодействия для MMPresRelief_Setup_FlashO.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Setup_FlashO")]
    public partial class MMPresRelief_Setup_FlashO : MMTabPage
    {
        public MMPresRelief_Setup_FlashO()
        {
            // Set before InitializeComponent, so the view model type is already known when the
            // markup loads.
            this.ViewModelType = typeof(MMPresRelief_Setup_FlashO_ViewModel);

            InitializeComponent();
        }
    }
    /// <summary>
    /// Holds only static registrations and get-only accessors, with no fields or setters of its
    /// own, so every value it exposes comes from GetValue.
    /// </summary>
    public class MMPresRelief_Setup_FlashO_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cboVesPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboVesPhases_MultiMap", typeof(MMPresRelief_Setup_FlashO_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable {Name="cboVesPhases_NPHASE", DataPath="@main.Input.NPHASE"}
            },
            Options =
            {
                new CxvMultiMapOption {Display="Vapor-Only", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only, Value ="cboVesPhases_MultiMapOption_1", Prompt="Only a single vapor phase exists.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists_,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVesPhases_NPHASE", Value="1"}
                    }
                },
                new CxvMultiMapOption {Display="Vapor-Liquid", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid, Value ="cboVesPhases_MultiMapOption_2", Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVesPhases_NPHASE", Value="2"}
                    }
                },
                new CxvMultiMapOption {Display="Vapor-Liquid-Liquid", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid, Value ="cboVesPhases_MultiMapOption_3", Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases_,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVesPhases_NPHASE", Value="3"}
                    }
                }
            },
            IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VESPHASE" }
        });
        /// <summary>
        /// Typed object and get-only; the view receives whatever GetValue returns for the
        /// declaration above.
        /// </summary>
        public object cboVesPhases_MultiMap { get { return GetValue(cboVesPhases_MultiMap_Property); } }
        /// <summary>
        /// Vent phases use two variables, NPHASE and PHASE. Vapor-Only and Liquid-Only both set
        /// NPHASE to 1 and differ only in PHASE, V or L, so NPHASE 1 with PHASE L pairs with
        /// Liquid-Only. The two- and three-phase options list PHASE without a Value, so only NPHASE
        /// 2 or 3 tells them apart. Unlike the vessel choice, no IsEnabledCondition is declared,
        /// and the localization keys carry a _1 suffix where their text repeats the vessel options.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVentPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboVentPhases_MultiMap", typeof(MMPresRelief_Setup_FlashO_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable {Name="cboVentPhases_NPHASE", DataPath="@main.Input.VENT_NPHASE"},
                new CxvMultiMapVariable {Name="cboVentPhases_PHASE", DataPath="@main.Input.VENT_PHASE"}
            },
            Options =
            {
                new CxvMultiMapOption {Display="Vapor-Only", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1, Value ="cboVentPhases_MultiMapOption_1", Prompt="Only a single vapor phase exists.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_vapor_phase_exists__1,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVentPhases_NPHASE", Value="1"},
                        new CxvMultiMapValue {Variable="cboVentPhases_PHASE", Value="V"}
                    }
                },
                new CxvMultiMapOption {Display="Liquid-Only", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Liquid_Only, Value ="cboVentPhases_MultiMapOption_2", Prompt="Only a single liquid phase exists.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVentPhases_NPHASE", Value="1"},
                        new CxvMultiMapValue {Variable="cboVentPhases_PHASE", Value="L"}
                    }
                },
                new CxvMultiMapOption {Display="Vapor-Liquid", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1, Value ="cboVentPhases_MultiMapOption_3", Prompt="2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_consid_1,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVentPhases_NPHASE", Value="2"},
                        new CxvMultiMapValue {Variable="cboVentPhases_PHASE"}
                    }
                },
                new CxvMultiMapOption {Display="Vapor-Liquid-Liquid", DisplayResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1, Value ="cboVentPhases_MultiMapOption_4", Prompt="3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey = MMLocalizationResourceKey.MMPresRelief_Setup_FlashO_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__1,
                    Values =
                    {
                        new CxvMultiMapValue {Variable="cboVentPhases_NPHASE", Value="3"},
                        new CxvMultiMapValue {Variable="cboVentPhases_PHASE"}
                    }
                }
            }
        });
        /// <summary>
        /// Same get-only pattern as the vessel accessor, returning the vent multi-map through
        /// GetValue.
        /// </summary>
        public object cboVentPhases_MultiMap { get { return GetValue(cboVentPhases_MultiMap_Property); } }
        public static readonly CxvPropertyDeclaration lbtuTol_TOL_Property = CxvPropertyDeclaration.Register("lbtuTol_TOL", typeof(MMPresRelief_Setup_FlashO_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TOL"
        });
        public object lbtuTol_TOL { get { return GetValue(lbtuTol_TOL_Property); } }
        public static readonly CxvPropertyDeclaration spnMaxit_MAXIT_Property = CxvPropertyDeclaration.Register("spnMaxit_MAXIT", typeof(MMPresRelief_Setup_FlashO_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAXIT"
        });
        public object spnMaxit_MAXIT { get { return GetValue(spnMaxit_MAXIT_Property); } }
    }
}
