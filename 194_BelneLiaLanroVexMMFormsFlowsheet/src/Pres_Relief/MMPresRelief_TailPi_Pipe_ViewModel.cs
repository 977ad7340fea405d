/*
 * Defines a tab page and its view model for editing one tail pipe section at a time. Static
 * declarations register each bound item with the view model framework: input variables, group-box
 * enable tests, a material option map and a section picker. The picker, mnuTaSecNo_var1, lists the
 * entries of TA_LENGTH and writes the chosen one into the TaSecNo parameter held by
 * mnuTaSecNo_var2. Every variable and enable-test path ends in @TaSecNo, the name of that
 * parameter. Read-only getters expose each declaration's current value to the page.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// State lives in the registered declarations rather than in instance fields, so each property
    /// reads its value through GetValue on the shared declaration.
    /// </summary>
    public class MMPresRelief_TailPi_Pipe_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The frame is enabled by a logical test on the TAILSEC node of the current section.
        /// fraPipeOptional_state and MMFrame1_state use the same test, so the three frames switch
        /// together.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPipeSect_state_Property = CxvPropertyDeclaration.Register("fraPipeSect_state", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });
        /// <summary>
        /// Binds directly to the TA_ACTUAL_DI input of the section named by TaSecNo. It has no
        /// enable condition of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_TA_ACTUAL_DI_Property = CxvPropertyDeclaration.Register("MMLBUText1_TA_ACTUAL_DI", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_ACTUAL_DI.@TaSecNo"
        });
        public static readonly CxvPropertyDeclaration lbtuPipeLength_TA_LENGTH_Property = CxvPropertyDeclaration.Register("lbtuPipeLength_TA_LENGTH", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_LENGTH.@TaSecNo"
        });
        public static readonly CxvPropertyDeclaration fraPipeOptional_state_Property = CxvPropertyDeclaration.Register("fraPipeOptional_state", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });
        /// <summary>
        /// Roughness, elevation, expansion K and reducer K are plain per-section input bindings
        /// with no enable test of their own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPipeRuff_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRuff_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_ROUGHNESS.@TaSecNo"
        });
        public static readonly CxvPropertyDeclaration lbtuPipeRise_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRise_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_ELEVATION.@TaSecNo"
        });
        public static readonly CxvPropertyDeclaration lbtuPipeExpK_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeExpK_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_EXPAND_K.@TaSecNo"
        });
        public static readonly CxvPropertyDeclaration lbtuPipeRedK_var1_Property = CxvPropertyDeclaration.Register("lbtuPipeRedK_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            DataPath = "@main.Input.TA_REDUCER_K.@TaSecNo"
        });
        /// <summary>
        /// Holds the TaSecNo parameter that the section-suffixed paths refer to. Its Value is
        /// written by the picker's SelectedItemBinding.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var2", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvParameterProperty {
            Parameter = "TaSecNo"
        });
        /// <summary>
        /// Builds the section list from the entries under TA_LENGTH, and pushes the selected entry
        /// into mnuTaSecNo_var2.Value. New entries are requested with the "Tail pipe section:"
        /// prompt, and EXTAPIPE is listed in CompletePaths. AllowChange is false on this
        /// collection.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuTaSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuTaSecNo_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvAdvCollectionProperty {
            DataPath = "@main.Input.TA_LENGTH",
            SelectedItemBinding = "mnuTaSecNo_var2.Value",
            CreateNewPrompt = "Tail pipe section:",
            CreateNewPromptResourceKey = "MMPresRelief_TailPi_Pipe_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Tail_pipe_section_",
            CompletePaths = { "EXTAPIPE" },
            AllowChange = false
        });
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvGroupBoxProperty {
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.TAILSEC.@TaSecNo"
            }
        });
        /// <summary>
        /// Maps the two displayed choices onto a single variable, TA_MATERIAL of the current
        /// section. For example, choosing "Stainless steel" (option value
        /// cboPipeMatl_MultiMapOption_2) gives cboPipeMatl_var1 the value STAINLESS, and "Carbon
        /// steel" gives CARBON-STEEL.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPipeMatl_MultiMap_Property = CxvPropertyDeclaration.Register("cboPipeMatl_MultiMap", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvMultiMapProperty {
            Variables = { 
                new CxvMultiMapVariable { Name = "cboPipeMatl_var1", DataPath = "@main.Input.TA_MATERIAL.@TaSecNo" }
             },
            Options = { 
                new CxvMultiMapOption { Display = "Carbon steel", DisplayResourceKey = "MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Carbon_steel", Value = "cboPipeMatl_MultiMapOption_1", Prompt = "Indicates Carbon Steel is used as the material of construction for the pipe.", PromptResourceKey = "MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Carbon_Steel_is_used_as_the_m", Values = { new CxvMultiMapValue { Variable = "cboPipeMatl_var1", Value = "CARBON-STEEL" } } },
                new CxvMultiMapOption { Display = "Stainless steel", DisplayResourceKey = "MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Display_Stainless_steel", Value = "cboPipeMatl_MultiMapOption_2", Prompt = "Indicates Stainless Steel is used as the material of construction for the pipe.", PromptResourceKey = "MMPresRelief_TailPi_Pipe_ViewModel__CxvMultiMapOption_Prompt_Indicates_Stainless_Steel_is_used_as_th", Values = { new CxvMultiMapValue { Variable = "cboPipeMatl_var1", Value = "STAINLESS" } } }
             }
        });
        /// <summary>
        /// Exposed as CheckCollapseState rather than as a plain variable. Its enable test uses the
        /// TAPIPESCH node, so it can be enabled independently of the frames gated by TAILSEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPipeSchedule_var1_Property = CxvPropertyDeclaration.Register("cboPipeSchedule_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            ExposeAs = CxvVariableTypeCode.CheckCollapseState,
            DataPath = "@main.Input.TA_SCHEDULE.@TaSecNo",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.TAPIPESCH.@TaSecNo"
            }
        });
        /// <summary>
        /// Follows the same pattern as the schedule, but its enable test uses the TAPIPEDIA node of
        /// the current section.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPipeNomDiam_var1_Property = CxvPropertyDeclaration.Register("cboPipeNomDiam_var1", typeof(MMPresRelief_TailPi_Pipe_ViewModel), new CxvVariableProperty {
            ExposeAs = CxvVariableTypeCode.CheckCollapseState,
            DataPath = "@main.Input.TA_NOMINAL_D.@TaSecNo",
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.TAPIPEDIA.@TaSecNo"
            }
        });

        /// <summary>
        /// Each getter returns the value of its matching declaration, typed as object. None has a
        /// setter, so changes go through the framework's property system.
        /// </summary>
        public object fraPipeSect_state
        {
            get
            {
                return this.GetValue(fraPipeSect_state_Property);
            }
        }

        public object MMLBUText1_TA_ACTUAL_DI
        {
            get
            {
                return this.GetValue(MMLBUText1_TA_ACTUAL_DI_Property);
            }
        }

        public object lbtuPipeLength_TA_LENGTH
        {
            get
            {
                return this.GetValue(lbtuPipeLength_TA_LENGTH_Property);
            }
        }

        public object fraPipeOptional_state
        {
            get
            {
                return this.GetValue(fraPipeOptional_state_Property);
            }
        }

        public object lbtuPipeRuff_var1
        {
            get
            {
                return this.GetValue(lbtuPipeRuff_var1_Property);
            }
        }

        public object lbtuPipeRise_var1
        {
            get
            {
                return this.GetValue(lbtuPipeRise_var1_Property);
            }
        }

        public object lbtuPipeExpK_var1
        {
            get
            {
                return this.GetValue(lbtuPipeExpK_var1_Property);
            }
        }

        public object lbtuPipeRedK_var1
        {
            get
            {
                return this.GetValue(lbtuPipeRedK_var1_Property);
            }
        }

        public object mnuTaSecNo_var2
        {
            get
            {
                return this.GetValue(mnuTaSecNo_var2_Property);
            }
        }

        /// <summary>
        /// Returns the picker's state. The selection itself reaches the rest of the page only
        /// through the TaSecNo parameter.
        /// </summary>
        public object mnuTaSecNo_var1
        {
            get
            {
                return this.GetValue(mnuTaSecNo_var1_Property);
            }
        }

        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object cboPipeMatl_MultiMap
        {
            get
            {
                return this.GetValue(cboPipeMatl_MultiMap_Property);
            }
        }

        public object cboPipeSchedule_var1
        {
            get
            {
                return this.GetValue(cboPipeSchedule_var1_Property);
            }
        }

        public object cboPipeNomDiam_var1
        {
            get
            {
                return this.GetValue(cboPipeNomDiam_var1_Property);
            }
        }
    }

    [ProgId("MMPresRelief.MMPresRelief_TailPi_Pipe")]
    public partial class MMPresRelief_TailPi_Pipe : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set when
        /// the page's markup is loaded.
        /// </summary>
        public MMPresRelief_TailPi_Pipe()
        {
            base.ViewModelType = typeof(MMPresRelief_TailPi_Pipe_ViewModel);
            this.InitializeComponent();
        }
    }
}
