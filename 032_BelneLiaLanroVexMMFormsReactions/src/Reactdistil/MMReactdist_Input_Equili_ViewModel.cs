/*
 * Declares the view model for a reaction-distillation equilibrium input tab. Each static field
 * registers one bound property against this type: a plain data path, a multi-map of dropdown or
 * option-group choices, a group-box enable condition, a parameter, or a reaction list. Most paths
 * end in @reactnoe, which is the same name that strEquil_var3 exposes as a parameter.
 * strEquil_var1 ties its selected reaction to strEquil_var3. The instance properties only read
 * these registrations back through GetValue and have no setters, and the constructor does nothing,
 * so all behaviour lives in the declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    /// <summary>
    /// MMReactdist_Input_Equili assigns this type to its ViewModelType, and that assignment is what
    /// pairs the tab page with these declarations.
    /// </summary>
    public class MMReactdist_Input_Equili_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration lbtuDelta_delt_Property = CxvPropertyDeclaration.Register("lbtuDelta_delt", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.DELT.@reactnoe"
        })
        ;
        /// <summary>
        /// This is a nine-option dropdown over one variable. Each option has a stable Value id,
        /// display text with a resource key for localization, and the single string it stores into
        /// R_D_KBASIS. For example, the fifth entry, Molarity, maps cboR_D_KBASIS_kbasis to
        /// "MOLARITY".
        /// </summary>
        public static readonly CxvPropertyDeclaration cboR_D_KBASIS_MultiMap_Property = CxvPropertyDeclaration.Register("cboR_D_KBASIS_MultiMap", typeof(MMReactdist_Input_Equili_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
{                new CxvMultiMapVariable()
                {
                    // Every CxvMultiMapValue below repeats this Name in its Variable field, and
                    // the link is made only by this string. Renaming it means changing all nine
                    // references.
                    Name = "cboR_D_KBASIS_kbasis",
                    DataPath = "@main.Input.R_D_KBASIS.@reactnoe"
                }
            },
            Options =
{                new CxvMultiMapOption()
                {
                    // The option Value ids run from _1 to _9 in display order. The stored strings,
                    // such as MOLE-GAMMA here, are kept apart from Display, so the shown text can
                    // change without changing what is written to the data path.
                    Display = "Mole gamma", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
                    Value = "cboR_D_KBASIS_MultiMapOption_1",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MOLE-GAMMA"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Molal gamma", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma",
                    Value = "cboR_D_KBASIS_MultiMapOption_2",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MOLAL-GAMMA"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Mole fraction", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                    Value = "cboR_D_KBASIS_MultiMapOption_3",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MOLEFRAC"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Mass fraction", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                    Value = "cboR_D_KBASIS_MultiMapOption_4",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MASSFRAC"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Molarity", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity",
                    Value = "cboR_D_KBASIS_MultiMapOption_5",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MOLARITY"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Molality", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality",
                    Value = "cboR_D_KBASIS_MultiMapOption_6",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MOLALITY"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Fugacity", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity",
                    Value = "cboR_D_KBASIS_MultiMapOption_7",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "FUGACITY"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Partial pressure", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
                    Value = "cboR_D_KBASIS_MultiMapOption_8",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "PARTIALPRES"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Mass concentration", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration",
                    Value = "cboR_D_KBASIS_MultiMapOption_9",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboR_D_KBASIS_kbasis",
                            Value = "MASSCONC"
                        }
                    }
                }            }
        })
        ;
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMReactdist_Input_Equili_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
{                new CxvMultiMapVariable()
                {
                    // This Name is the key that each of the four CxvMultiMapValue entries below
                    // repeats.
                    Name = "cboPhase_phase",
                    DataPath = "@main.Input.PHASE.@reactnoe"
                }
            },
            Options =
{                new CxvMultiMapOption()
                {
                    Display = "Liquid ", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid",
                    Value = "cboPhase_MultiMapOption_1",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboPhase_phase",
                            Value = "L"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Liquid 1", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                    Value = "cboPhase_MultiMapOption_2",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboPhase_phase",
                            Value = "L1"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Liquid 2", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                    Value = "cboPhase_MultiMapOption_3",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboPhase_phase",
                            Value = "L2"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Vapor", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor",
                    Value = "cboPhase_MultiMapOption_4",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "cboPhase_phase",
                            Value = "V"
                        }
                    }
                }            }
        })
        ;
        public static readonly CxvPropertyDeclaration fraKeq_state_Property = CxvPropertyDeclaration.Register("fraKeq_state", typeof(MMReactdist_Input_Equili_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.KEQ.@reactnoe"
            }
        })
        ;
        public static readonly CxvPropertyDeclaration lbtuA_a_Property = CxvPropertyDeclaration.Register("lbtuA_a", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.A.@reactnoe"
        })
        ;
        public static readonly CxvPropertyDeclaration lbtuB_b_Property = CxvPropertyDeclaration.Register("lbtuB_b", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.B.@reactnoe"
        })
        ;
        public static readonly CxvPropertyDeclaration lbtuC_c_Property = CxvPropertyDeclaration.Register("lbtuC_c", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.C.@reactnoe"
        })
        ;
        public static readonly CxvPropertyDeclaration lbtuD_d_Property = CxvPropertyDeclaration.Register("lbtuD_d", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.D.@reactnoe"
        })
        ;
        public static readonly CxvPropertyDeclaration ogrKeq_MultiMap_Property = CxvPropertyDeclaration.Register("ogrKeq_MultiMap", typeof(MMReactdist_Input_Equili_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
{                new CxvMultiMapVariable()
                {
                    // This variable name starts with an underscore, and both CxvMultiMapValue
                    // entries below must repeat it exactly.
                    Name = "_ogrKeq_opt_keq",
                    DataPath = "@main.Input.OPT_KEQ.@reactnoe"
                }
            },
            Options =
{                new CxvMultiMapOption()
                {
                    Display = "Compute Keq from Gibbs energies", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies",
                    Value = "ogrKeq_MultiMapOption_1",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "_ogrKeq_opt_keq",
                            Value = "GIBBS"
                        }
                    }
                },                new CxvMultiMapOption()
                {
                    Display = "Compute Keq from built-in expression", DisplayResourceKey = "MMReactdist_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression",
                    Value = "ogrKeq_MultiMapOption_2",
                    Values =
{                        new CxvMultiMapValue()
                        {
                            Variable = "_ogrKeq_opt_keq",
                            Value = "BUILT"
                        }
                    }
                }            }
        })
        ;
        public static readonly CxvPropertyDeclaration strEquil_var2_Property = CxvPropertyDeclaration.Register("strEquil_var2", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.COEF1"
        })
        ;
        /// <summary>
        /// This exposes the reactnoe parameter itself rather than a data path. strEquil_var1 binds
        /// its selected reaction to this property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration strEquil_var3_Property = CxvPropertyDeclaration.Register("strEquil_var3", typeof(MMReactdist_Input_Equili_ViewModel), new CxvParameterProperty()
        {
            Parameter = "reactnoe"
        })
        ;
        public static readonly CxvPropertyDeclaration strEquil_var4_Property = CxvPropertyDeclaration.Register("strEquil_var4", typeof(MMReactdist_Input_Equili_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.EQU"
        })
        ;
        public static readonly CxvPropertyDeclaration strEquil_var1_Property = CxvPropertyDeclaration.Register("strEquil_var1", typeof(MMReactdist_Input_Equili_ViewModel), new CxvReactionListProperty()
        {
            DataPath = "@main.Input.COEF",
            SelectedItemBinding = "strEquil_var3.Value",
            FilterDataPath = "@main.CC Nodes.EQU",
            ReactionType = CxvReactionListProperty.eReactionType.Last_Is_Power
        })
        ;
        /// <summary>
        /// Each property from here down is get-only and returns GetValue on the matching static
        /// declaration, typed as object. This one yields the DELT binding.
        /// </summary>
        public object lbtuDelta_delt
        {
            get
            {
                return GetValue(lbtuDelta_delt_Property);
            }
        }
        /// <summary>
        /// This returns the registered multi-map for the basis dropdown rather than a typed string,
        /// so callers receive it as object.
        /// </summary>
        public object cboR_D_KBASIS_MultiMap
        {
            get
            {
                return GetValue(cboR_D_KBASIS_MultiMap_Property);
            }
        }
        /// <summary>
        /// This returns the registration for the phase dropdown, whose stored codes are L, L1, L2
        /// or V.
        /// </summary>
        public object cboPhase_MultiMap
        {
            get
            {
                return GetValue(cboPhase_MultiMap_Property);
            }
        }
        /// <summary>
        /// This property carries the group box's state, driven by the KEQ logical test, rather than
        /// an input value.
        /// </summary>
        public object fraKeq_state
        {
            get
            {
                return GetValue(fraKeq_state_Property);
            }
        }
        /// <summary>
        /// A to D follow the same pattern, each reading its own per-reactnoe coefficient
        /// declaration.
        /// </summary>
        public object lbtuA_a
        {
            get
            {
                return GetValue(lbtuA_a_Property);
            }
        }
        public object lbtuB_b
        {
            get
            {
                return GetValue(lbtuB_b_Property);
            }
        }
        public object lbtuC_c
        {
            get
            {
                return GetValue(lbtuC_c_Property);
            }
        }
        public object lbtuD_d
        {
            get
            {
                return GetValue(lbtuD_d_Property);
            }
        }
        /// <summary>
        /// This returns the registration for the two-choice Keq option group, which writes GIBBS or
        /// BUILT.
        /// </summary>
        public object ogrKeq_MultiMap
        {
            get
            {
                return GetValue(ogrKeq_MultiMap_Property);
            }
        }
        /// <summary>
        /// This reads the COEF1 binding, the one path here that has no reactnoe qualifier.
        /// </summary>
        public object strEquil_var2
        {
            get
            {
                return GetValue(strEquil_var2_Property);
            }
        }
        /// <summary>
        /// This yields the reactnoe parameter declaration, which strEquil_var1 references by the
        /// string "strEquil_var3.Value".
        /// </summary>
        public object strEquil_var3
        {
            get
            {
                return GetValue(strEquil_var3_Property);
            }
        }
        /// <summary>
        /// This reads the EQU node, the same path that the reaction list uses as its filter.
        /// </summary>
        public object strEquil_var4
        {
            get
            {
                return GetValue(strEquil_var4_Property);
            }
        }
        /// <summary>
        /// This returns the reaction list registration, whose selection follows strEquil_var3.
        /// </summary>
        public object strEquil_var1
        {
            get
            {
                return GetValue(strEquil_var1_Property);
            }
        }
        /// <summary>
        /// The constructor is empty because nothing is set per instance. Every property reads from
        /// the static registrations above.
        /// </summary>
        public MMReactdist_Input_Equili_ViewModel() { }
    }
}
