/*
 * Declares a tab-page view model for solids conveying settings that binds user-interface elements
 * to block input values by path. Each static field registers one named declaration with metadata
 * of one of four kinds. A plain variable binds one "@main.Input" path. A Boolean binding pairs
 * checked and unchecked with stored text. A multi-map translates a list of option keys into stored
 * codes. A group box carries only a visibility test. Many declarations add an enable or visibility
 * test that reads a flag under "@main.CC Nodes". The static fields are built during type
 * initialization, before any instance exists, and each instance property reads its value back
 * through GetValue with its declaration.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// A model for binding user interface elements to solids conveying calculation method data.
    /// </summary>
    public class MMPipe_BasicI_Convey_ViewModel : MMTabPageViewModel
    {
        #region FieldDeclaration
        /// <summary>
        /// A dependency property for the fraDil_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDil_state_Property = CxvPropertyDeclaration.Register(
            name: "fraDil_state",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENDIL"
                }
            });

        /// <summary>
        /// A dependency property for the fraDen_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDen_state_Property = CxvPropertyDeclaration.Register(
            name: "fraDen_state",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENDEN"
                }
            });

        /// <summary>
        /// A dependency property for the ogrConveyMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrConveyMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "ogrConveyMethod_MultiMap",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Names the map's only variable and binds it to @main.Input.CONVEY_METH.
                        // Each option below refers back to this variable by this exact Name
                        // string, which is the only link between them in this code, so the Name
                        // and every matching Variable entry have to change together. With one
                        // variable, each option stands for exactly one stored code.
                        Name = "ogrConveyMethod_MultiMap_var1",
                        DataPath = "@main.Input.CONVEY_METH"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Each option carries display text, a resource key string and an option
                        // key in Value. The option keys are numbered _1, _2 in list order and
                        // differ within the map, which is what tells the options apart. The Dense
                        // option below follows the same shape with the suffix _2.
                        Display = "Dilute phase conveying",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute",
                        Value = "ogrConveyMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs this option with the code DILUTE at CONVEY_METH through
                                // the variable name. For example, picking Dilute phase conveying
                                // corresponds to DILUTE stored at @main.Input.CONVEY_METH. A
                                // stored code other than DILUTE or DENSE has no matching option in
                                // this map.
                                Variable = "ogrConveyMethod_MultiMap_var1",
                                Value = "DILUTE"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Dense phase conveying",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dense",
                        Value = "ogrConveyMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Dense option with the code DENSE at the same variable.
                                // Adding a third conveying mode would need another option whose
                                // Values entry names ogrConveyMethod_MultiMap_var1 again.
                                Variable = "ogrConveyMethod_MultiMap_var1",
                                Value = "DENSE"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// A dependency property for the ogrDiluteMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrDiluteMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "ogrDiluteMethod_MultiMap",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the dilute-method map to @main.Input.DILUTE_METH. Its two options
                        // pair with MUSCHELKNAUT and SIEGEL. The map has no enable or visibility
                        // test of its own. lbtuSiegel_var1 is gated by the separate flag GENSIG
                        // rather than by anything declared in this map.
                        Name = "ogrDiluteMethod_MultiMap_var1",
                        DataPath = "@main.Input.DILUTE_METH"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The Muschelknautz option uses the same display, resource key and option
                        // key pattern as the conveying map, with keys suffixed _1 and _2.
                        Display = "Muschelknautz",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute1",
                        Value = "ogrDiluteMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Stores MUSCHELKNAUT at DILUTE_METH. The same code string also
                                // appears in the LAMBS_METH, BETA_METH and SALTATION_V maps, so a
                                // code only identifies a choice together with the path it is
                                // stored at.
                                Variable = "ogrDiluteMethod_MultiMap_var1",
                                Value = "MUSCHELKNAUT"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Siegel",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute2",
                        Value = "ogrDiluteMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Siegel option with the code SIEGEL at DILUTE_METH. Of
                                // the maps here, only this one uses that code.
                                Variable = "ogrDiluteMethod_MultiMap_var1",
                                Value = "SIEGEL"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// A dependency property for the lbtuRatiocv_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRatiocv_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuRatiocv_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.RATIO_CV"
            });

        /// <summary>
        /// A dependency property for the MMCheckBox1_Accelerate property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_Accelerate_Property = CxvPropertyDeclaration.Register(
            name: "MMCheckBox1_Accelerate",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvBooleanProperty()
            {
                DataPath = "@main.Input.ACCELERATE",
                TrueValue = "YES",
                FalseValue = "NO"
            });

        /// <summary>
        /// A dependency property for the ogrFluidMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrFluidMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "ogrFluidMethod_MultiMap",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the fluid-method map to @main.Input.FLUID_METH. The value that the
                        // user-specified option refers to lives at a separate path, FLUID_FRIC,
                        // bound by lbtuFfuser_var1.
                        Name = "ogrFluidMethod_MultiMap_var1",
                        DataPath = "@main.Input.FLUID_METH"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The display text ends with a colon and reads as a label placed before
                        // the FLUID_FRIC entry field. This option's key is the _1 entry of this
                        // map.
                        Display = "Use specified fluid friction parameter:",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid1",
                        Value = "ogrFluidMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Stores USER-SPEC at FLUID_METH. The same code also appears in
                                // the LAMBS_METH and BETA_METH maps, each time at a different
                                // path.
                                Variable = "ogrFluidMethod_MultiMap_var1",
                                Value = "USER-SPEC"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate from Blasius correlation",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid2",
                        Value = "ogrFluidMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Blasius option with the code BLASIUS. This is the only
                                // option in the FLUID_METH map that does not use USER-SPEC.
                                Variable = "ogrFluidMethod_MultiMap_var1",
                                Value = "BLASIUS"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// A dependency property for the lbtuFfuser_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFfuser_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuFfuser_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.FLUID_FRIC",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENFF"
                }
            });

        /// <summary>
        /// A dependency property for the ogrMusMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrMusMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "ogrMusMethod_MultiMap",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds this map to @main.Input.LAMBS_METH. Unlike the conveying, dilute
                        // and fluid maps, this declaration also carries an IsEnabledCondition on
                        // @main.CC Nodes.GENMUS, placed after its option list, so the whole choice
                        // is tied to that flag.
                        Name = "ogrMusMethod_MultiMap_var1",
                        DataPath = "@main.Input.LAMBS_METH"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The option for a user-specified solid friction value. Its colon-ended
                        // text mirrors the user-specified option of the fluid map.
                        Display = "Use specified solid friction parameter:",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus1",
                        Value = "ogrMusMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Stores USER-SPEC at LAMBS_METH. This is the same code string
                                // that the fluid and beta maps use for their own user-specified
                                // options.
                                Variable = "ogrMusMethod_MultiMap_var1",
                                Value = "USER-SPEC"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate from solid-wall sliding friction parameter",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus2",
                        Value = "ogrMusMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the second option with the code MUSCHELKNAUT at
                                // LAMBS_METH, although its display text speaks of the solid-wall
                                // sliding friction parameter.
                                Variable = "ogrMusMethod_MultiMap_var1",
                                Value = "MUSCHELKNAUT"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENMUS"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuMusfric_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMusfric_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuMusfric_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.MUS_SFRIC",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENLMS"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuMfric_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMfric_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuMfric_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.MUS_LAMBS",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENML"
                }
            });

        /// <summary>
        /// A dependency property for the ogrBetaMethod_MultiMap property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrBetaMethod_MultiMap_Property = CxvPropertyDeclaration.Register(
            name: "ogrBetaMethod_MultiMap",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds the beta map to @main.Input.BETA_METH. It has three options, with
                        // keys _1 to _3, and an enable test on @main.CC Nodes.GENBETA.
                        Name = "ogrBetaMethod_MultiMap_var1",
                        DataPath = "@main.Input.BETA_METH"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The first of three options. Its colon-ended text reads as a label for
                        // the value bound by lbtuMbeta_var1 at MUS_BETA.
                        Display = "Use specified solid-wall sliding friction parameter:",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta1",
                        Value = "ogrBetaMethod_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Stores USER-SPEC at BETA_METH.
                                Variable = "ogrBetaMethod_MultiMap_var1",
                                Value = "USER-SPEC"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate from Muschelknautz correlation",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta2",
                        Value = "ogrBetaMethod_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Muschelknautz correlation option with MUSCHELKNAUT at
                                // BETA_METH.
                                Variable = "ogrBetaMethod_MultiMap_var1",
                                Value = "MUSCHELKNAUT"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Calculate from Barth correlation",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta3",
                        Value = "ogrBetaMethod_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Barth option with the code BARTH. The enable test for
                                // the whole map follows right after this option list.
                                Variable = "ogrBetaMethod_MultiMap_var1",
                                Value = "BARTH"
                            }
                        }
                    }
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENBETA"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuMbeta_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMbeta_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuMbeta_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.MUS_BETA",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENMB"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuFr_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFr_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuFr_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.MUS_FR",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENMB1"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuMusAw_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMusAw_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuMusAw_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.MUS_AW",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENMB1"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuDiaPart_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDiaPart_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDiaPart_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.DIA_PART"
            });

        /// <summary>
        /// A dependency property for the lbtuSiegel_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSiegel_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuSiegel_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.SIEG_LAMBS",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENSIG"
                }
            });

        /// <summary>
        /// A dependency property for the cboSaltv_mode property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSaltv_mode_Property = CxvPropertyDeclaration.Register(
            name: "cboSaltv_mode",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Binds this map to @main.Input.SALTATION_V. It is the largest map here,
                        // with five options keyed _1 to _5, and it has no enable or visibility
                        // test.
                        Name = "cboSaltv_mode_var1",
                        DataPath = "@main.Input.SALTATION_V"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Every option in this map follows the resource-key pattern Display_Salt1
                        // to Display_Salt5, in the same order as its option key.
                        Display = "Molerus et al.",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt1",
                        Value = "cboSaltv_mode_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Molerus et al. option with the code MOLERUS.
                                Variable = "cboSaltv_mode_var1",
                                Value = "MOLERUS"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Segler",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt2",
                        Value = "cboSaltv_mode_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Segler option with the code SEGLER.
                                Variable = "cboSaltv_mode_var1",
                                Value = "SEGLER"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Muschelknautz (fines)",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt3",
                        Value = "cboSaltv_mode_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Stores MUSCHELKNAUT at SALTATION_V. This is the fourth map that
                                // uses this code, here with the display text marked fines.
                                Variable = "cboSaltv_mode_var1",
                                Value = "MUSCHELKNAUT"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Rizk (coarse)",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt4",
                        Value = "cboSaltv_mode_MultiMapOption_4",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the Rizk (coarse) option with the code RIZK.
                                Variable = "cboSaltv_mode_var1",
                                Value = "RIZK"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Wirth (coarse)",
                        DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt5",
                        Value = "cboSaltv_mode_MultiMapOption_5",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // Pairs the last option, Wirth (coarse), with the code WIRTH. Any
                                // code stored at SALTATION_V outside these five has no option.
                                Variable = "cboSaltv_mode_var1",
                                Value = "WIRTH"
                            }
                        }
                    }
                }
            });

        /// <summary>
        /// A dependency property for the lbtuSvoid_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSvoid_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuSvoid_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.VOIDAGE",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.DILVOID"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuDenvoid_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenvoid_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenvoid_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.VOIDAGE"
            });

        /// <summary>
        /// A dependency property for the lbtuDenspher_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenspher_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenspher_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.SPHERICITY"
            });

        /// <summary>
        /// A dependency property for the lbtuDenstress_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenstress_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenstress_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.STRESS_COEFF"
            });

        /// <summary>
        /// A dependency property for the lbtuDenptop_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenptop_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenptop_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.PTOP_FRIC"
            });

        /// <summary>
        /// A dependency property for the lbtuDenptow_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenptow_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenptow_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.PTOW_FRIC"
            });

        /// <summary>
        /// A dependency property for the lbtuDenchar_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDenchar_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDenchar_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.CHAR_VISC"
            });

        /// <summary>
        /// A dependency property for the lbtuDendiam_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDendiam_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuDendiam_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.DIA_PART"
            });

        /// <summary>
        /// A dependency property for the spnNoangle_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNoangle_var1_Property = CxvPropertyDeclaration.Register(
            name: "spnNoangle_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.CNVY_ELBOWS",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.DILFIT"
                }
            });

        /// <summary>
        /// A dependency property for the spnNopoint_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNopoint_var1_Property = CxvPropertyDeclaration.Register(
            name: "spnNopoint_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.NPOINT"
            });

        /// <summary>
        /// A dependency property for the spnNopoint1_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnNopoint1_var1_Property = CxvPropertyDeclaration.Register(
            name: "spnNopoint1_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.NPOINT"
            });

        /// <summary>
        /// A dependency property for the lbtuPdropc_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPdropc_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuPdropc_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.PDROP_COEFF",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.DILFIT"
                }
            });

        /// <summary>
        /// A dependency property for the lbtuEqlen_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEqlen_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtuEqlen_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.FICT_LENG",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.DENFIT"
                }
            });

        /// <summary>
        /// A dependency property for the lbtumaxit_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtumaxit_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtumaxit_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.SOLIDS_MAXIT"
            });

        /// <summary>
        /// A dependency property for the lbtudilptol_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtudilptol_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtudilptol_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.DILUTE_PTOL",
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENDIL"
                }
            });

        /// <summary>
        /// A dependency property for the lbtudenptol_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtudenptol_var1_Property = CxvPropertyDeclaration.Register(
            name: "lbtudenptol_var1",
            ownerType: typeof(MMPipe_BasicI_Convey_ViewModel),
            metadata: new CxvVariableProperty()
            {
                DataPath = "@main.Input.DENSE_PTOL",
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GENDEN"
                }
            });
        #endregion

        #region PropertyDeclaration
        /// <summary>
        /// Gets the value of the fraDil_state property.
        /// </summary>
        public object fraDil_state
        {
            // Only a getter is declared, so this class exposes the value read-only and typed as
            // object, and callers cast it.
            get
            {
                // Reads through the group-box declaration. That declaration has no data path, only
                // a visibility test on @main.CC Nodes.GENDIL, the same flag that governs the
                // visibility of lbtudilptol_var1.
                return this.GetValue(fraDil_state_Property);
            }
        }

        /// <summary>
        /// Gets the value of the fraDen_state property.
        /// </summary>
        public object fraDen_state
        {
            // Same read-only, object-typed shape as fraDil_state. The two group boxes differ only
            // in the flag their visibility test reads.
            get
            {
                // Reads through fraDen_state_Property, whose visibility test reads @main.CC
                // Nodes.GENDEN, the flag also used for lbtudenptol_var1.
                return this.GetValue(fraDen_state_Property);
            }
        }

        /// <summary>
        /// Gets the value of the ogrConveyMethod_MultiMap property.
        /// </summary>
        public object ogrConveyMethod_MultiMap
        {
            // The static declaration object, not a name string, is passed to GetValue, so the
            // lookup uses the same instance that carries the option list.
            get
            {
                // Reads the CONVEY_METH multi-map. With its two options, the stored codes it
                // covers are DILUTE and DENSE.
                return this.GetValue(ogrConveyMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the ogrDiluteMethod_MultiMap property.
        /// </summary>
        public object ogrDiluteMethod_MultiMap
        {
            // Read-only like every property in this class; no set accessor is declared anywhere in
            // it.
            get
            {
                // Reads the DILUTE_METH map, whose options correspond to MUSCHELKNAUT and SIEGEL.
                return this.GetValue(ogrDiluteMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuRatiocv_var1 property.
        /// </summary>
        public object lbtuRatiocv_var1
        {
            // Typed object rather than a number, so a caller has to convert the value before doing
            // arithmetic with it.
            get
            {
                // Reads the plain variable at @main.Input.RATIO_CV, which has no enable or
                // visibility test attached.
                return this.GetValue(lbtuRatiocv_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the MMCheckBox1_Accelerate property.
        /// </summary>
        public object MMCheckBox1_Accelerate
        {
            // Returns object even though the metadata is Boolean, so a caller casts the value
            // rather than receiving a bool.
            get
            {
                // Reads the Boolean binding for @main.Input.ACCELERATE. Here true pairs with the
                // stored text YES and false with NO, so stored text other than those two matches
                // neither.
                return this.GetValue(MMCheckBox1_Accelerate_Property);
            }
        }

        /// <summary>
        /// Gets the value of the ogrFluidMethod_MultiMap property.
        /// </summary>
        public object ogrFluidMethod_MultiMap
        {
            // Exposes the fluid-method choice.
            get
            {
                // Reads the FLUID_METH map, whose options pair with USER-SPEC and BLASIUS.
                return this.GetValue(ogrFluidMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuFfuser_var1 property.
        /// </summary>
        public object lbtuFfuser_var1
        {
            // Exposes the FLUID_FRIC value.
            get
            {
                // Reads FLUID_FRIC. Its enable test reads @main.CC Nodes.GENFF, a flag declared
                // apart from the FLUID_METH choice itself.
                return this.GetValue(lbtuFfuser_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the ogrMusMethod_MultiMap property.
        /// </summary>
        public object ogrMusMethod_MultiMap
        {
            // Exposes the LAMBS_METH choice.
            get
            {
                // Reads the LAMBS_METH map. Its enable state follows GENMUS, while its value
                // reflects whichever of USER-SPEC or MUSCHELKNAUT is stored.
                return this.GetValue(ogrMusMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuMusfric_var1 property.
        /// </summary>
        public object lbtuMusfric_var1
        {
            // Exposes the MUS_SFRIC value.
            get
            {
                // Reads @main.Input.MUS_SFRIC, gated by the flag GENLMS.
                return this.GetValue(lbtuMusfric_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuMfric_var1 property.
        /// </summary>
        public object lbtuMfric_var1
        {
            // Exposes the MUS_LAMBS value.
            get
            {
                // Reads @main.Input.MUS_LAMBS, gated by the flag GENML.
                return this.GetValue(lbtuMfric_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the ogrBetaMethod_MultiMap property.
        /// </summary>
        public object ogrBetaMethod_MultiMap
        {
            // Exposes the three-way beta choice.
            get
            {
                // Reads the BETA_METH map, with codes USER-SPEC, MUSCHELKNAUT and BARTH, gated by
                // GENBETA.
                return this.GetValue(ogrBetaMethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuMbeta_var1 property.
        /// </summary>
        public object lbtuMbeta_var1
        {
            // Exposes the MUS_BETA value.
            get
            {
                // Reads @main.Input.MUS_BETA, gated by the flag GENMB.
                return this.GetValue(lbtuMbeta_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuFr_var1 property.
        /// </summary>
        public object lbtuFr_var1
        {
            // Exposes the MUS_FR value.
            get
            {
                // Reads @main.Input.MUS_FR. Its enable flag GENMB1 is shared with lbtuMusAw_var1,
                // so both fields are enabled or disabled together.
                return this.GetValue(lbtuFr_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuMusAw_var1 property.
        /// </summary>
        public object lbtuMusAw_var1
        {
            // Exposes the MUS_AW value.
            get
            {
                // Reads @main.Input.MUS_AW under the same GENMB1 test as lbtuFr_var1.
                return this.GetValue(lbtuMusAw_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDiaPart_var1 property.
        /// </summary>
        public object lbtuDiaPart_var1
        {
            // Exposes the DIA_PART value without any test.
            get
            {
                // Reads @main.Input.DIA_PART. lbtuDendiam_var1 binds the same path, so both
                // properties refer to one stored value.
                return this.GetValue(lbtuDiaPart_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuSiegel_var1 property.
        /// </summary>
        public object lbtuSiegel_var1
        {
            // Exposes the SIEG_LAMBS value.
            get
            {
                // Reads @main.Input.SIEG_LAMBS, gated by GENSIG rather than by the DILUTE_METH
                // map.
                return this.GetValue(lbtuSiegel_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the cboSaltv_mode property.
        /// </summary>
        public object cboSaltv_mode
        {
            // Exposes the saltation choice.
            get
            {
                // Reads the SALTATION_V map. With five options and no test, it is always enabled
                // by this declaration.
                return this.GetValue(cboSaltv_mode_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuSvoid_var1 property.
        /// </summary>
        public object lbtuSvoid_var1
        {
            // Exposes the VOIDAGE value under an enable test.
            get
            {
                // Reads @main.Input.VOIDAGE, gated by DILVOID. lbtuDenvoid_var1 binds the same
                // path with no test, so the same stored value is reachable through both
                // properties.
                return this.GetValue(lbtuSvoid_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenvoid_var1 property.
        /// </summary>
        public object lbtuDenvoid_var1
        {
            // Exposes VOIDAGE a second time.
            get
            {
                // Reads the same VOIDAGE path as lbtuSvoid_var1, but its declaration has no
                // condition.
                return this.GetValue(lbtuDenvoid_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenspher_var1 property.
        /// </summary>
        public object lbtuDenspher_var1
        {
            // Exposes the SPHERICITY value.
            get
            {
                // Reads @main.Input.SPHERICITY with no test attached.
                return this.GetValue(lbtuDenspher_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenstress_var1 property.
        /// </summary>
        public object lbtuDenstress_var1
        {
            // Exposes the STRESS_COEFF value.
            get
            {
                // Reads @main.Input.STRESS_COEFF with no test attached.
                return this.GetValue(lbtuDenstress_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenptop_var1 property.
        /// </summary>
        public object lbtuDenptop_var1
        {
            // Exposes the PTOP_FRIC value.
            get
            {
                // Reads @main.Input.PTOP_FRIC with no test attached.
                return this.GetValue(lbtuDenptop_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenptow_var1 property.
        /// </summary>
        public object lbtuDenptow_var1
        {
            // Exposes the PTOW_FRIC value.
            get
            {
                // Reads @main.Input.PTOW_FRIC with no test attached.
                return this.GetValue(lbtuDenptow_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDenchar_var1 property.
        /// </summary>
        public object lbtuDenchar_var1
        {
            // Exposes the CHAR_VISC value.
            get
            {
                // Reads @main.Input.CHAR_VISC with no test attached.
                return this.GetValue(lbtuDenchar_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuDendiam_var1 property.
        /// </summary>
        public object lbtuDendiam_var1
        {
            // Exposes DIA_PART a second time.
            get
            {
                // Reads DIA_PART, the same path as lbtuDiaPart_var1.
                return this.GetValue(lbtuDendiam_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the spnNoangle_var1 property.
        /// </summary>
        public object spnNoangle_var1
        {
            // Exposes the CNVY_ELBOWS value.
            get
            {
                // Reads @main.Input.CNVY_ELBOWS. Its enable flag DILFIT is shared with
                // lbtuPdropc_var1.
                return this.GetValue(spnNoangle_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the spnNopoint_var1 property.
        /// </summary>
        public object spnNopoint_var1
        {
            // Exposes the NPOINT value.
            get
            {
                // Reads @main.Input.NPOINT, which spnNopoint1_var1 also binds.
                return this.GetValue(spnNopoint_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the spnNopoint1_var1 property.
        /// </summary>
        public object spnNopoint1_var1
        {
            // Exposes NPOINT a second time.
            get
            {
                // Reads the same NPOINT path as spnNopoint_var1, with no test on either
                // declaration.
                return this.GetValue(spnNopoint1_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuPdropc_var1 property.
        /// </summary>
        public object lbtuPdropc_var1
        {
            // Exposes the PDROP_COEFF value.
            get
            {
                // Reads @main.Input.PDROP_COEFF under the same DILFIT test as spnNoangle_var1.
                return this.GetValue(lbtuPdropc_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtuEqlen_var1 property.
        /// </summary>
        public object lbtuEqlen_var1
        {
            // Exposes the FICT_LENG value.
            get
            {
                // Reads @main.Input.FICT_LENG, gated by the flag DENFIT.
                return this.GetValue(lbtuEqlen_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtumaxit_var1 property.
        /// </summary>
        public object lbtumaxit_var1
        {
            // Exposes the SOLIDS_MAXIT value.
            get
            {
                // Reads @main.Input.SOLIDS_MAXIT with no test attached.
                return this.GetValue(lbtumaxit_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtudilptol_var1 property.
        /// </summary>
        public object lbtudilptol_var1
        {
            // Exposes the DILUTE_PTOL value under a visibility test.
            get
            {
                // Reads @main.Input.DILUTE_PTOL. Its test is IsVisibleCondition on GENDIL, the
                // same flag as fraDil_state, rather than an enable test.
                return this.GetValue(lbtudilptol_var1_Property);
            }
        }

        /// <summary>
        /// Gets the value of the lbtudenptol_var1 property.
        /// </summary>
        public object lbtudenptol_var1
        {
            // Exposes the DENSE_PTOL value under a visibility test.
            get
            {
                // Reads @main.Input.DENSE_PTOL, whose visibility follows GENDEN, the same flag as
                // fraDen_state.
                return this.GetValue(lbtudenptol_var1_Property);
            }
        }
        #endregion
    }
}
