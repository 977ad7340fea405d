/*
 * Lays out the setup page of a plug-flow reactor block's configuration form by declaring, once per
 * type, the bindable properties that link each control to an input path under "@main.Input", most
 * with an enable rule read from a "@main.CC Nodes" flag. Plain variables carry the length,
 * diameter, tube count, rise and angle. Yes/no checkboxes turn a boolean into two fixed strings.
 * Multi-map combo boxes turn one choice into several input values written together. A selector
 * picks the dimensions frame caption from the tube checkbox, and a lazily built command opens a
 * separate form.
 */
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Every bound value lives in static registrations read back through the inherited GetValue, so
    /// instances keep no property state beyond the cached command. The wrapper properties expose no
    /// setters here; any writes go through the base class using the registrations.
    /// </summary>
    public class MMRPlug_Setup_Config_ViewModel : MMTabPageViewModel
    {
        #region Commands
        /// <summary>
        /// Backing field for the lazily built command; it stays null until cmd3Phase_Command is
        /// first read.
        /// </summary>
        ICommand _cmd3Phase_Command;

        public ICommand cmd3Phase_Command
        {
            get
            {
                // The command is built only on the first read and then reused, so every binding
                // that reads this property gets the same instance.
                if (_cmd3Phase_Command == null)
                {
                    // The delegate takes an object parameter, which the handler it wraps ignores.
                    _cmd3Phase_Command = new CxvDelegateCommand<object>(cmd3Phase_CommandExecute);
                }
                return _cmd3Phase_Command;
            }
        }
        #endregion // Commands

        #region Property registrations

        /// <summary>
        /// Diameter field bound to DIAM; it is enabled or disabled by the CCDIA flag rather than by
        /// the chkDia_OPT_DIA choice declared further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacDiam_diam_Property = CxvPropertyDeclaration.Register("lbtuReacDiam_diam", typeof(MMRPlug_Setup_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.DIAM",
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.CCDIA"
                },
        }
        );

        /// <summary>
        /// Same pattern as every wrapper below: a read-only property that returns whatever the base
        /// class holds for the matching registration, typed as object so the view can bind to the
        /// descriptor's value.
        /// </summary>
        public object lbtuReacDiam_diam
        {
            get { return GetValue(lbtuReacDiam_diam_Property); }

        }

        /// <summary>
        /// Length is the only variable on this page with no IsEnabledCondition, so this
        /// registration never attaches an enable rule to the length field.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuReacLength_length_Property = CxvPropertyDeclaration.Register("lbtuReacLength_length", typeof(MMRPlug_Setup_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.LENGTH"
        }
        );

        public object lbtuReacLength_length
        {
            get { return GetValue(lbtuReacLength_length_Property); }

        }

        /// <summary>
        /// Declares no DataPath, only an enable rule on N3PHS; it controls whether the button bound
        /// to cmd3Phase_Command can be used, while the command itself only opens the form.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmd3Phase_var1_Property = CxvPropertyDeclaration.Register("cmd3Phase_var1", typeof(MMRPlug_Setup_Config_ViewModel), new CxvCmdButtonProperty
        {
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.N3PHS"
                },
        }
        );

        /// <summary>
        /// Exposes the button's registered state; the click action lives in cmd3Phase_Command, not
        /// here.
        /// </summary>
        public object cmd3Phase_var1
        {
            get { return GetValue(cmd3Phase_var1_Property); }

        }

        /// <summary>
        /// Coolant stream phase combo: each option writes a fixed pair of values to CNPHASE and
        /// CPHASE, and the whole combo is enabled by the EXCOOL flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCoolStrm_MultiMap_Property = CxvPropertyDeclaration.Register("cboCoolStrm_MultiMap", typeof(MMRPlug_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // The Name strings here are the keys the options' Values entries refer to, so
                    // renaming one means renaming every matching Variable string below.
                    Name = "cboCoolStrm_cnphase",
                    DataPath = @"@main.Input.CNPHASE",
                },
                new CxvMultiMapVariable
                {
                    Name = "cboCoolStrm_cphase",
                    DataPath = @"@main.Input.CPHASE",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Display and Prompt are the literal texts; the ResourceKey fields name
                    // localized entries for the same texts, and Value is the option's internal
                    // identifier.
                    Display = "Vapor-Only",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                    Value = "cboCoolStrm_MultiMapOption_1",
                    Prompt = "Only a vapor phase exists.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Choosing Vapor-Only writes CNPHASE = 1 and CPHASE = V; Liquid-Only
                            // below writes 1 and L, so the two single-phase choices differ only in
                            // CPHASE.
                            Variable = "cboCoolStrm_cnphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboCoolStrm_cphase",
                            Value = @"V",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-Only",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
                    Value = "cboCoolStrm_MultiMapOption_2",
                    Prompt = "Only a single liquid phase exists.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Liquid-Only keeps the phase count at 1 and sets the phase letter to
                            // L.
                            Variable = "cboCoolStrm_cnphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboCoolStrm_cphase",
                            Value = @"L",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                    Value = "cboCoolStrm_MultiMapOption_3",
                    Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // The cphase entry carries no Value in this option and in
                            // Vapor-Liquid-Liquid, so those two options are told apart only by
                            // CNPHASE, 2 versus 3.
                            Variable = "cboCoolStrm_cnphase",
                            Value = @"2",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboCoolStrm_cphase",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-Liquid",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                    Value = "cboCoolStrm_MultiMapOption_4",
                    Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Three-phase choice: CNPHASE = 3, and like the two-phase option it
                            // lists cphase without a value.
                            Variable = "cboCoolStrm_cnphase",
                            Value = @"3",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboCoolStrm_cphase",
                        },
                    },
                },
            },
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.EXCOOL"
                },
        });

        /// <summary>
        /// Read-only access to the coolant combo's registered state.
        /// </summary>
        public object cboCoolStrm_MultiMap
        {
            get { return GetValue(cboCoolStrm_MultiMap_Property); }

        }

        /// <summary>
        /// Process stream phase combo with eight options over three inputs: NPHASE, PHASE and
        /// BLKOPFREWAT. Unlike the coolant combo it has no enable rule, and each option's triple of
        /// values differs from every other option's.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboProcStrm_MultiMap_Property = CxvPropertyDeclaration.Register("cboProcStrm_MultiMap", typeof(MMRPlug_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // Three mapping variables; every option below lists all three names, so one
                    // selection writes all three inputs together.
                    Name = "cboProcStrm_nphase",
                    DataPath = @"@main.Input.NPHASE",
                },
                new CxvMultiMapVariable
                {
                    Name = "cboProcStrm_phase",
                    DataPath = @"@main.Input.PHASE",
                },
                new CxvMultiMapVariable
                {
                    Name = "cboProcStrm_freewater",
                    DataPath = @"@main.Input.BLKOPFREWAT",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // These resource keys end in "_1" so they stay distinct from the coolant
                    // combo's keys for the same texts.
                    Display = "Vapor-Only",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1",
                    Value = "cboProcStrm_MultiMapOption_1",
                    Prompt = "Only a vapor phase exists.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Vapor-Only writes the triple (1, V, NO); the first four options all
                            // write NO for free water.
                            Variable = "cboProcStrm_nphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                            Value = @"V",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"NO",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-Only",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1",
                    Value = "cboProcStrm_MultiMapOption_2",
                    Prompt = "Only a single liquid phase exists.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Liquid-Only writes (1, L, NO); Liquid-FreeWater and
                            // Liquid-DirtyWater reuse 1 and L and change only the free-water
                            // value.
                            Variable = "cboProcStrm_nphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                            Value = @"L",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"NO",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1",
                    Value = "cboProcStrm_MultiMapOption_3",
                    Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered__1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid writes NPHASE = 2 and free water NO, with no value
                            // given for PHASE.
                            Variable = "cboProcStrm_nphase",
                            Value = @"2",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"NO",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-Liquid",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid_1",
                    Value = "cboProcStrm_MultiMapOption_4",
                    Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are__1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-Liquid is the only process option with NPHASE = 3.
                            Variable = "cboProcStrm_nphase",
                            Value = @"3",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"NO",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-FreeWater",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
                    Value = "cboProcStrm_MultiMapOption_5",
                    Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__ar",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Liquid-FreeWater writes (1, L, YES), so it differs from Liquid-Only
                            // only in BLKOPFREWAT.
                            Variable = "cboProcStrm_nphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                            Value = @"L",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"YES",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-FreeWater",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
                    Value = "cboProcStrm_MultiMapOption_6",
                    Prompt = "3 phases (vapor, organic and pure water) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__ar",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-FreeWater writes NPHASE = 2 with free water YES, which
                            // separates it from Vapor-Liquid (NO) and Vapor-Liquid-DirtyWater
                            // (DIRTY).
                            Variable = "cboProcStrm_nphase",
                            Value = @"2",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"YES",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Liquid-DirtyWater",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
                    Value = "cboProcStrm_MultiMapOption_7",
                    Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__a",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Liquid-DirtyWater writes (1, L, DIRTY): the third free-water value,
                            // alongside NO and YES.
                            Variable = "cboProcStrm_nphase",
                            Value = @"1",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                            Value = @"L",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"DIRTY",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Vapor-Liquid-DirtyWater",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
                    Value = "cboProcStrm_MultiMapOption_8",
                    Prompt = "3 phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.",
                    PromptResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__a",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Vapor-Liquid-DirtyWater writes NPHASE = 2 and free water DIRTY, with
                            // no value given for PHASE.
                            Variable = "cboProcStrm_nphase",
                            Value = @"2",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_phase",
                        },
                        new CxvMultiMapValue
                        {
                            Variable = "cboProcStrm_freewater",
                            Value = @"DIRTY",
                        },
                    },
                },
            },
        });

        /// <summary>
        /// Read-only access to the process combo's registered state.
        /// </summary>
        public object cboProcStrm_MultiMap
        {
            get { return GetValue(cboProcStrm_MultiMap_Property); }

        }

        /// <summary>
        /// Multiple-tube checkbox: a checked box stores "YES" in CHK_NTUBE and an unchecked one
        /// "NO". DefaultValue is false, which FraReacDim_Caption maps to the reactor-dimensions
        /// caption.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkMultTube_ntube_Property = CxvPropertyDeclaration.Register("chkMultTube_ntube", typeof(MMRPlug_Setup_Config_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.CHK_NTUBE",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false,
        }
        );

        /// <summary>
        /// Also read through the path "chkMultTube_ntube.Value" by FraReacDim_Caption, so renaming
        /// this registration also means editing those path strings.
        /// </summary>
        public object chkMultTube_ntube
        {
            get { return GetValue(chkMultTube_ntube_Property); }

        }

        /// <summary>
        /// Tube count spin box bound to NTUBE; its enable rule reads NNTUB1, not the
        /// chkMultTube_ntube checkbox directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_ntube_Property = CxvPropertyDeclaration.Register("MMSpinBox1_ntube", typeof(MMRPlug_Setup_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.NTUBE",
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.NNTUB1"
                },
        }
        );

        /// <summary>
        /// Read-only access to the tube count spin box's registered state.
        /// </summary>
        public object MMSpinBox1_ntube
        {
            get { return GetValue(MMSpinBox1_ntube_Property); }

        }

        /// <summary>
        /// Two-option group for how elevation is given: one mapping variable, OPT_ELEV, receives
        /// RISE or ANGLE. The group is enabled by CCNODPSPEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrElevation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrElevation_MultiMap", typeof(MMRPlug_Setup_Config_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // The variable name starts with an underscore; the two options' Values entries
                    // must match it exactly.
                    Name = "_ogrElevation_opt_elev",
                    DataPath = @"@main.Input.OPT_ELEV",
                },
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // These options have no Prompt or PromptResourceKey, so they carry only
                    // display text.
                    Display = "Reactor rise:",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_rise_",
                    Value = "ogrElevation_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Choosing "Reactor rise:" writes RISE to OPT_ELEV.
                            Variable = "_ogrElevation_opt_elev",
                            Value = @"RISE",
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Reactor angle:",
                    DisplayResourceKey = "MMRPlug_Setup_Config_ViewModel__CxvMultiMapOption_Display_Reactor_angle_",
                    Value = "ogrElevation_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Choosing "Reactor angle:" writes ANGLE to OPT_ELEV.
                            Variable = "_ogrElevation_opt_elev",
                            Value = @"ANGLE",
                        },
                    },
                },
            },
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.CCNODPSPEC"
                },
        });

        /// <summary>
        /// Read-only access to the elevation option group's registered state.
        /// </summary>
        public object ogrElevation_MultiMap
        {
            get { return GetValue(ogrElevation_MultiMap_Property); }

        }

        /// <summary>
        /// Rise value bound to ELEVATION and enabled by CCRISE; nothing in this registration refers
        /// to the OPT_ELEV choice.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRise_elevatn_Property = CxvPropertyDeclaration.Register("lbtuRise_elevatn", typeof(MMRPlug_Setup_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.ELEVATION",
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.CCRISE"
                },
        }
        );

        /// <summary>
        /// Read-only access to the rise field's registered state.
        /// </summary>
        public object lbtuRise_elevatn
        {
            get { return GetValue(lbtuRise_elevatn_Property); }

        }

        /// <summary>
        /// Angle value bound to ANGLE and enabled by its own flag, CCANGLE.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuAngle_angle_Property = CxvPropertyDeclaration.Register("lbtuAngle_angle", typeof(MMRPlug_Setup_Config_ViewModel), new CxvVariableProperty
        {
            DataPath = @"@main.Input.ANGLE",
            IsEnabledCondition =
                new CxvLogicalTest()
                {
                    DataPath = @"@main.CC Nodes.CCANGLE"
                },
        }
        );

        /// <summary>
        /// Read-only access to the angle field's registered state.
        /// </summary>
        public object lbtuAngle_angle
        {
            get { return GetValue(lbtuAngle_angle_Property); }

        }

        /// <summary>
        /// Diameter mode checkbox: checked stores "PROFILE" in OPT_DIA and unchecked stores
        /// "CONSTANT", starting unchecked.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDia_OPT_DIA_Property = CxvPropertyDeclaration.Register("chkDia_OPT_DIA", typeof(MMRPlug_Setup_Config_ViewModel), new CxvBooleanProperty
        {
            DataPath = @"@main.Input.OPT_DIA",
            TrueValue = "PROFILE",
            FalseValue = "CONSTANT",
            DefaultValue = false,
        }
        );

        /// <summary>
        /// Read-only access to the diameter mode checkbox's registered state.
        /// </summary>
        public object chkDia_OPT_DIA
        {
            get { return GetValue(chkDia_OPT_DIA_Property); }

        }

        /// <summary>
        /// Frame caption chosen by comparing chkMultTube_ntube's value against each Choice in turn.
        /// For example, a checked box yields true, which matches the first Choice and gives the
        /// tube dimensions text through para1; an unchecked box gives the reactor dimensions text
        /// through para2.
        /// </summary>
        public static CxvPropertyDeclaration FraReacDim_Caption_Property = CxvPropertyDeclaration.Register("FraReacDim_Caption", typeof(MMRPlug_Setup_Config_ViewModel), new CxvPropertySelector
        {
            Choices =
            {
                new CxvPropertyChoice
                {
                    // The comparison is against a boolean, so it relies on the checkbox
                    // registration exposing true or false here rather than its stored "YES"/"NO"
                    // strings.
                    PropertyPath = @"chkMultTube_ntube.Value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = true,
                    Property = new CxvParameterProperty
                    {
                        Parameter = @"para1",
                        Value = TormedorResources.MMRPlug_Setup_Config_TubeDimensions,
                    },
                },
                new CxvPropertyChoice
                {
                    PropertyPath = @"chkMultTube_ntube.Value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = false,
                    Property = new CxvParameterProperty
                    {
                        Parameter = @"para2",
                        Value = TormedorResources.MMRPlug_Setup_Config_ReactorDimensions,
                    },
                },
            },
        }
        );

        /// <summary>
        /// Read-only access to the caption that the selector picks.
        /// </summary>
        public object FraReacDim_Caption
        {
            get { return GetValue(FraReacDim_Caption_Property); }

        }

        #endregion // Property registrations
        #region Methods

        /// <summary>
        /// Runs when cmd3Phase_Command is invoked: it ignores the parameter and asks the base class
        /// to open another form.
        /// </summary>
        private void cmd3Phase_CommandExecute(object parameter)
        {
            
            // FormProgId names the form to open; HelpId and HelpFile are passed through unchanged.
            // The short name comes from the localization resources, and the dialog can be resized.
            DisplayFormEventArgs args = new DisplayFormEventArgs
            {
                FormProgId = "MMRCSTR.MMRCSTR_DB_3Phase",
                LegacyFlags = 0,
                HelpId = 184,
                HelpFile = "rplug.hlp",
                ShowPrompts = true,
                ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMRPlug_Setup_Config_ViewModel_ShortName_2nd_Liquid_Phase,
                ResizeMode = System.Windows.ResizeMode.CanResize
            };
            // Opening the form is left to the inherited DisplayForm; this method only fills in the
            // arguments.
            base.DisplayForm(args);
        }
        

        #endregion // Methods

    }


}
