/*
 * Declares the view model for a tab that edits heat transfer input settings. It does this by
 * registering static property declarations that tie each UI property to a path under @main.Input
 * and, in some cases, to a test path under @main.CC Nodes. The film option map writes FILMHTCOPT
 * as FIXED or CORRELATION, and the fixed-coefficient field and the Sieder-Tate group each carry
 * their own condition path. The agitator map writes AGIT_TYPE, and the conditions selector reads
 * that same value to pick one of seven per-agitator option sets, all of which write AGIT_CONDIT.
 * Each public getter hands its own declaration to the inherited GetValue, so all configuration
 * lives in the declarations and the class holds no instance state.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Derives from MMTabPageViewModel, whose GetValue every getter below calls. All members are
    /// static readonly declarations or read-only getters, so an instance adds no fields of its own.
    /// </summary>
    public class MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel : MMTabPageViewModel
    {
        #region Properties
        public static readonly CxvPropertyDeclaration FilmXferOpt_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(FilmXferOpt_MultiMap), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvMultiMapProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.PROCSIDE"
            },
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // This Name is the key that each CxvMultiMapValue.Variable in this map
                    // repeats. Renaming it without changing the two values below leaves those
                    // values naming a variable the map does not declare.
                    Name = "FilmXferOpt", 
                    DataPath = "@main.Input.FILMHTCOPT"
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Display is literal text with no DisplayResourceKey, whereas the agitator
                    // options carry one. Value is the option's own identifier and is separate from
                    // the FIXED code written to the data path.
                    Display = "Fixed film heat transfer coefficient:",
                    Value = "FilmHeatXferCoeff_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // Pairs with the fixed coefficient field declared next, whose
                            // condition path is PSHXCCF rather than PROCSIDE.
                            Variable = "FilmXferOpt", 
                            Value = "FIXED"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Calculate film heat transfer coeff. using Sieder-Tate correlation : hi = k/Dn f Re^a Pr^b (ub/uw)^c",
                    Value = "FilmHeatXferCoeff_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // CORRELATION matches the Sieder-Tate form shown in the Display text.
                            // The declarations further down hold that form's terms: f is stored at
                            // POTCOEFF, exponents a, b and c at POTCOEFA, POTCOEFB and POTCOEFC,
                            // and Dn at POTNUSSDI.
                            Variable = "FilmXferOpt", 
                            Value = "CORRELATION"
                        }
                    }
                }
            }
        });

        public static readonly CxvPropertyDeclaration FixedCoeff_var_Property = CxvPropertyDeclaration.Register(nameof(FixedCoeff_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTFILMCOEF",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.PSHXCCF"
            }
        });
        
        public static readonly CxvPropertyDeclaration SiederTateProps_var_Property = CxvPropertyDeclaration.Register(nameof(SiederTateProps_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.PSHXCST"
            }
        });
        
        public static readonly CxvPropertyDeclaration Agitator_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(Agitator_MultiMap), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable
                {
                    // AGIT_TYPE is written by this map and read by every condition of the selector
                    // below, and that shared path is the only link between the two maps.
                    Name = "Agitator",
                    DataPath = "@main.Input.AGIT_TYPE"
                }
            },
            Options =
            {
                new CxvMultiMapOption
                {
                    // Unlike the film options, these set a DisplayResourceKey and a Prompt from
                    // PromptResources but no Value, and they keep the literal Display text
                    // alongside the resource key.
                    Display = "3 blade propeller",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_ThreeBladePropeller",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_621,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // 3-BLADE is also the AGIT_CONDIT code written by the single option of
                            // the 3-BLADE choice, so the same string appears at both data paths.
                            Variable = "Agitator",
                            Value = "3-BLADE"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Anchor",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_Anchor",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_623,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // ANCHOR is one of three agitator codes, with DISC and BAFFLED, whose
                            // choice below offers two options rather than one.
                            Variable = "Agitator",
                            Value = "ANCHOR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Baffled 3 blade turbine",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_BaffledThreebladeTurbine",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_624,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // The BAFFLED choice answers with two options that share one Reynolds
                            // range and differ by wall material, alloy steel or glassed steel.
                            Variable = "Agitator",
                            Value = "BAFFLED"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Flat blade disc turbine",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladeDiscTurbine",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_620,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // DISC leads to the two-option choice that writes DISC1 or DISC2 to
                            // AGIT_CONDIT.
                            Variable = "Agitator",
                            Value = "DISC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Flat blade paddle",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_FlatBladePaddle",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_622,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // FLAT is tested by a choice that offers a single option, Re > 4000.
                            Variable = "Agitator",
                            Value = "FLAT"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Helical ribbon",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_HelicalRibbon",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_626,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // RIBBON is tested by a choice with a single option whose range starts
                            // at Re = 8.
                            Variable = "Agitator",
                            Value = "RIBBON"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Pitched-blade turbine",
                    DisplayResourceKey = "MMBatchSep_HeatXfer_ProcSideheatXferCoeff_PitchedBladeTurbine",
                    Prompt = PromptResources.FILEPNUM_930_Prompt_625,
                    Values =
                    {
                        new CxvMultiMapValue
                        {
                            // PITCHED is the last of the seven codes, and its choice below also
                            // offers a single option.
                            Variable = "Agitator",
                            Value = "PITCHED"
                        }
                    }
                }
            }
        });
        
        public static readonly CxvPropertyDeclaration AgitatorConditions_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(AgitatorConditions_MultiMap), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvPropertySelector
        {
            Choices =
                {
                    new CxvPropertyChoice
                        {
                            // Every test sets Operator to default(CxvLogicalOperator), the enum's
                            // zero-valued member, in all seven choices. Only Value changes, and it
                            // must equal a code written by Agitator_MultiMap, including case and
                            // hyphen.
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "DISC", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    // Same variable name and path in all seven nested
                                                    // maps. Each nested map is self-contained, so its
                                                    // values name this variable rather than the outer
                                                    // Agitator one.
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // The identifiers
                                                    // AgitatorConditions_MultiMapOption_1 and _2 are
                                                    // reused in every choice. That works because each
                                                    // choice has its own Options list, so they only need
                                                    // to be distinct within one nested map.
                                                    Display = "Baffled, Re > 400",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "DISC1"
                                                                }
                                                        }
                                                },
                                            new CxvMultiMapOption
                                                {
                                                    Display = "Re < 400",
                                                    Value = "AgitatorConditions_MultiMapOption_2",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "DISC2"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "3-BLADE", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // The 3-BLADE, FLAT, PITCHED and RIBBON choices each
                                                    // offer a single option, so AGIT_CONDIT can take
                                                    // only one code for those agitators. In each of
                                                    // these the code equals the AGIT_TYPE code.
                                                    Display = "Baffled, 5500 < Re < 37000",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "3-BLADE"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "FLAT", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // Here the condition code FLAT matches the agitator
                                                    // code, as with 3-BLADE, PITCHED and RIBBON, while
                                                    // DISC, ANCHOR and BAFFLED use numbered suffixes
                                                    // instead.
                                                    Display = "Re > 4000",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "FLAT"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "ANCHOR", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // The two ANCHOR ranges meet at Re = 300, which
                                                    // neither display text includes. Nothing in this
                                                    // class computes Re, so which option applies is left
                                                    // to the user's selection.
                                                    Display = "30 < Re < 300",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "ANCHOR1"
                                                                }
                                                        }
                                                },
                                            new CxvMultiMapOption
                                                {
                                                    Display = "300 < Re < 5000",
                                                    Value = "AgitatorConditions_MultiMapOption_2",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "ANCHOR2"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "BAFFLED", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // Both BAFFLED options show the same range, 2e4 < Re
                                                    // < 2e6. The code BAFFLED1 or BAFFLED2 therefore
                                                    // records the wall material rather than a flow
                                                    // regime.
                                                    Display = "Alloy steel, 2e4 < Re < 2e6",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "BAFFLED1"
                                                                }
                                                        }
                                                },
                                            new CxvMultiMapOption
                                                {
                                                    Display = "Glassed steel, 2e4 < Re < 2e6",
                                                    Value = "AgitatorConditions_MultiMapOption_2",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "BAFFLED2"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "PITCHED", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // 80 < Re < 200 is the only range offered for
                                                    // PITCHED, so this option is always the one shown
                                                    // for that agitator.
                                                    Display = "80 < Re < 200",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "PITCHED"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        },
                    new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest
                                    {DataPath = "@main.Input.AGIT_TYPE", Value = "RIBBON", Operator = default(CxvLogicalOperator)}
                            },
                            Property = new CxvMultiMapProperty
                                {
                                    Variables =
                                        {
                                            new CxvMultiMapVariable
                                                {
                                                    Name = "AgitatorConditions",
                                                    DataPath = "@main.Input.AGIT_CONDIT"
                                                }
                                        },
                                    Options =
                                        {
                                            new CxvMultiMapOption
                                                {
                                                    // At 8, this range has the lowest lower bound of any
                                                    // option in the selector.
                                                    Display = "8 < Re < 100000",
                                                    Value = "AgitatorConditions_MultiMapOption_1",
                                                    Values =
                                                        {
                                                            new CxvMultiMapValue
                                                                {
                                                                    Variable = "AgitatorConditions",
                                                                    Value = "RIBBON"
                                                                }
                                                        }
                                                }
                                        }
                                }
                        }
                }
        });
        
        /// <summary>
        /// The diameter and the agitation rate below are plain variables with no condition,
        /// declared outside the selector, so one field serves every agitator type.
        /// </summary>
        public static readonly CxvPropertyDeclaration AgitatorDiameter_var_Property = CxvPropertyDeclaration.Register(nameof(AgitatorDiameter_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTAGTDI"
        });
        
        public static readonly CxvPropertyDeclaration AgitatorAgitationRate_var_Property = CxvPropertyDeclaration.Register(nameof(AgitatorAgitationRate_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTAGTRPM"
        });
        
        /// <summary>
        /// Dn of the Sieder-Tate Display text, the diameter in its k/Dn factor, stored at
        /// POTNUSSDI.
        /// </summary>
        public static readonly CxvPropertyDeclaration NusseltDiam_var_Property = CxvPropertyDeclaration.Register(nameof(NusseltDiam_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTNUSSDI"
        });
        
        /// <summary>
        /// f, the leading multiplier of the correlation text, stored at POTCOEFF.
        /// </summary>
        public static readonly CxvPropertyDeclaration Coefficient_Property = CxvPropertyDeclaration.Register(nameof(Coefficient), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTCOEFF"
        });
        
        /// <summary>
        /// Exponent a on Re. The A, B and C path suffixes follow the a, b, c order of the
        /// correlation text, so this is POTCOEFA.
        /// </summary>
        public static readonly CxvPropertyDeclaration ReynoldsExp_Property = CxvPropertyDeclaration.Register(nameof(ReynoldsExp), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTCOEFA"
        });
        
        /// <summary>
        /// Exponent b on Pr, stored at POTCOEFB.
        /// </summary>
        public static readonly CxvPropertyDeclaration PrandtlExp_Property = CxvPropertyDeclaration.Register(nameof(PrandtlExp), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTCOEFB"
        });
        
        /// <summary>
        /// Exponent c on the viscosity ratio ub/uw, stored at POTCOEFC.
        /// </summary>
        public static readonly CxvPropertyDeclaration ViscosityExp_Property = CxvPropertyDeclaration.Register(nameof(ViscosityExp), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTCOEFC"
        });
        #endregion
        #region Computed Properties

        /// <summary>
        /// Each getter passes its own static declaration to the inherited GetValue and returns the
        /// result typed as object, and this class declares no setters. Register receives nameof of
        /// the getter, so renaming a getter renames the registered name with it. The pairing of
        /// field to getter is by hand, however, and each getter must pass the field registered
        /// under its own name.
        /// </summary>
        public object FilmXferOpt_MultiMap
        {
            get { return GetValue(FilmXferOpt_MultiMap_Property); }
        }

        /// <summary>
        /// Returns the value for the POTFILMCOEF field; the PSHXCCF condition sits on the
        /// declaration, not in this getter.
        /// </summary>
        public object FixedCoeff_var
        {
            get { return GetValue(FixedCoeff_var_Property); }
        }
        
        /// <summary>
        /// Returns the group declaration's value; the group has no data path of its own, only the
        /// PSHXCST condition.
        /// </summary>
        public object SiederTateProps_var
        {
            get { return GetValue(SiederTateProps_var_Property); }
        }

        /// <summary>
        /// Returns the agitator type map, whose selection feeds the selector read by the next
        /// getter.
        /// </summary>
        public object Agitator_MultiMap
        {
            get { return GetValue(Agitator_MultiMap_Property); }
        }
        
        /// <summary>
        /// This getter does not inspect AGIT_TYPE itself. Choosing among the seven nested maps
        /// rests entirely on the conditions inside the declaration.
        /// </summary>
        public object AgitatorConditions_MultiMap
        {
            get { return GetValue(AgitatorConditions_MultiMap_Property); }
        }
        
        /// <summary>
        /// Value for POTAGTDI, independent of which agitator is selected.
        /// </summary>
        public object AgitatorDiameter_var
        {
            get { return GetValue(AgitatorDiameter_var_Property); }
        }
        
        /// <summary>
        /// Value for POTAGTRPM, also independent of the agitator type.
        /// </summary>
        public object AgitatorAgitationRate_var
        {
            get { return GetValue(AgitatorAgitationRate_var_Property); }
        }
        
        /// <summary>
        /// Value for POTNUSSDI, the Dn term of the correlation.
        /// </summary>
        public object NusseltDiam_var
        {
            get { return GetValue(NusseltDiam_var_Property); }
        }
        
        /// <summary>
        /// Value for POTCOEFF, the f multiplier of the correlation.
        /// </summary>
        public object Coefficient
        {
            get { return GetValue(Coefficient_Property); }
        }
        
        /// <summary>
        /// Value for POTCOEFA, the Reynolds exponent.
        /// </summary>
        public object ReynoldsExp
        {
            get { return GetValue(ReynoldsExp_Property); }
        }
        
        /// <summary>
        /// Value for POTCOEFB, the Prandtl exponent.
        /// </summary>
        public object PrandtlExp
        {
            get { return GetValue(PrandtlExp_Property); }
        }
        
        /// <summary>
        /// Value for POTCOEFC, the viscosity ratio exponent.
        /// </summary>
        public object ViscosityExp
        {
            get { return GetValue(ViscosityExp_Property); }
        }
        
        /// <summary>
        /// This and the next two declarations sit inside the Computed Properties region, each just
        /// before its getter. None refers to another declaration, so their position among the
        /// static initializers does not change behaviour. Like the agitator fields, it sets no
        /// IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration WallThickness_var_Property = CxvPropertyDeclaration.Register(nameof(WallThickness_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTWALLTH"
        });

        /// <summary>
        /// Value for POTWALLTH, read through the declaration directly above.
        /// </summary>
        public object WallThickness_var
        {
            get { return GetValue(WallThickness_var_Property); }
        }

        public static readonly CxvPropertyDeclaration WallThermalConductivity_var_Property = CxvPropertyDeclaration.Register(nameof(WallThermalConductivity_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTWALLK"
        });
        
        /// <summary>
        /// Value for POTWALLK, read through the declaration directly above.
        /// </summary>
        public object WallThermalConductivity_var
        {
            get { return GetValue(WallThermalConductivity_var_Property); }
        }

        public static readonly CxvPropertyDeclaration ScaleResistance_var_Property = CxvPropertyDeclaration.Register(nameof(ScaleResistance_var), typeof(MMRCSTR_HeatXfer_ProcSideHeatXferCoeff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.POTSCLRS"
        });
        
        /// <summary>
        /// Value for POTSCLRS. Like every getter here it returns object, so callers must know the
        /// underlying type.
        /// </summary>
        public object ScaleResistance_var
        {
            get { return GetValue(ScaleResistance_var_Property); }
        }
        #endregion
    }
}
