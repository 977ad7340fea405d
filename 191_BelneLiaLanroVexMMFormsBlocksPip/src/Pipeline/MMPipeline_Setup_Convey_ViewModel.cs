/*
 * Declares the bindable properties of a conveying setup tab. Each static declaration ties a
 * registered name to a path under @main.Input, and some add a visibility or enabled test read from
 * a path under @main.CC Nodes. Multi-map declarations list the choices offered for one input,
 * pairing each choice identifier with the string stored in that input, such as DILUTE or DENSE for
 * CONVEY_METH. The instance properties at the end pass each declaration to the inherited GetValue
 * and return the result as object, with no setters. Several declarations share an input path or a
 * condition path, so they refer to one stored value or one flag.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using CydaRa.CxsViewModel;
    using MMControls;
    /// <summary>
    /// Class that contains ViewModel properties for MMPipeline_Setup_Convey.xaml.cs
    /// </summary>
    public class MMPipeline_Setup_Convey_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration fraDil_state_Property =
            CxvPropertyDeclaration.Register(
                "fraDil_state",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENDIL", }
                }
            );

        public static readonly CxvPropertyDeclaration fraDen_state_Property =
            CxvPropertyDeclaration.Register(
                "fraDen_state",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENDEN", }
                }
            );

        public static readonly CxvPropertyDeclaration ogrConveyMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrConveyMethod_MultiMap",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "ogrConveyMethod_MultiMap_var1", DataPath = "@main.Input.CONVEY_METH", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Dilute phase conveying", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute", Value = @"ogrConveyMethod_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrConveyMethod_MultiMap_var1", Value = @"DILUTE", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Dense phase conveying", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dense", Value = @"ogrConveyMethod_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrConveyMethod_MultiMap_var1", Value = @"DENSE", },
                                            },
                        },
                    },
                }
            );

        public static readonly CxvPropertyDeclaration ogrDiluteMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrDiluteMethod_MultiMap",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "ogrDiluteMethod_MultiMap_var1", DataPath = "@main.Input.DILUTE_METH", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Muschelknautz", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute1", Value = @"ogrDiluteMethod_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrDiluteMethod_MultiMap_var1", Value = @"MUSCHELKNAUT", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Siegel", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Dilute2", Value = @"ogrDiluteMethod_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrDiluteMethod_MultiMap_var1", Value = @"SIEGEL", },
                                            },
                        },
                    },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuRatiocv_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuRatiocv_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.RATIO_CV", }
            );

        public static readonly CxvPropertyDeclaration MMCheckBox1_Accelerate_Property =
            CxvPropertyDeclaration.Register(
                "MMCheckBox1_Accelerate",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvBooleanProperty { DataPath = @"@main.Input.ACCELERATE", FalseValue = @"NO", TrueValue = @"YES", }
            );

        public static readonly CxvPropertyDeclaration ogrFluidMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrFluidMethod_MultiMap",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "ogrFluidMethod_MultiMap_var1", DataPath = "@main.Input.FLUID_METH", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Use specified fluid friction parameter:", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid1", Value = @"ogrFluidMethod_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrFluidMethod_MultiMap_var1", Value = @"USER-SPEC", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Calculate from Blasius correlation", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Fluid2", Value = @"ogrFluidMethod_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrFluidMethod_MultiMap_var1", Value = @"BLASIUS", },
                                            },
                        },
                    },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuFfuser_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuFfuser_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.FLUID_FRIC",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENFF", },
                }
            );

        public static readonly CxvPropertyDeclaration ogrMusMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrMusMethod_MultiMap",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "ogrMusMethod_MultiMap_var1", DataPath = "@main.Input.LAMBS_METH", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Use specified solid friction parameter:", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus1", Value = @"ogrMusMethod_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrMusMethod_MultiMap_var1", Value = @"USER-SPEC", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Calculate from wall friction parameter beta", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Mus2", Value = @"ogrMusMethod_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrMusMethod_MultiMap_var1", Value = @"MUSCHELKNAUT", },
                                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENMUS", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuMusfric_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuMusfric_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MUS_SFRIC",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENLMS", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuMfric_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuMfric_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MUS_LAMBS",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENML", },
                }
            );

        public static readonly CxvPropertyDeclaration ogrBetaMethod_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "ogrBetaMethod_MultiMap",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "ogrBetaMethod_MultiMap_var1", DataPath = "@main.Input.BETA_METH", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Use specified wall friction parameter beta:", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta1", Value = @"ogrBetaMethod_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrBetaMethod_MultiMap_var1", Value = @"USER-SPEC", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Calculate from Muschelknautz correlation", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta2", Value = @"ogrBetaMethod_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrBetaMethod_MultiMap_var1", Value = @"MUSCHELKNAUT", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Calculate from Barth correlation", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Beta3", Value = @"ogrBetaMethod_MultiMapOption_3", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "ogrBetaMethod_MultiMap_var1", Value = @"BARTH", },
                                            },
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENBETA", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuMbeta_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuMbeta_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MUS_BETA",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENMB", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuFr_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuFr_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MUS_FR",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENMB1", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuMusAw_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuMusAw_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.MUS_AW",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENMB1", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuDiaPart_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDiaPart_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.DIA_PART", }
            );

        public static readonly CxvPropertyDeclaration lbtuSiegel_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSiegel_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SIEG_LAMBS",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENSIG", },
                }
            );

        public static readonly CxvPropertyDeclaration cboSaltv_mode_Property =
            CxvPropertyDeclaration.Register(
                "cboSaltv_mode",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables = 
                    { 
                        new CxvMultiMapVariable { Name = "cboSaltv_mode_var1", DataPath = "@main.Input.SALTATION_V", },
                    },
                    Options = 
                    { 
                        new CxvMultiMapOption { Display = @"Molerus et al.", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt1", Value = @"cboSaltv_mode_MultiMapOption_1", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "cboSaltv_mode_var1", Value = @"MOLERUS", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Segler", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt2", Value = @"cboSaltv_mode_MultiMapOption_2", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "cboSaltv_mode_var1", Value = @"SEGLER", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Muschelknautz (fines)", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt3", Value = @"cboSaltv_mode_MultiMapOption_3", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "cboSaltv_mode_var1", Value = @"MUSCHELKNAUT", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Rizk (coarse)", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt4", Value = @"cboSaltv_mode_MultiMapOption_4", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "cboSaltv_mode_var1", Value = @"RIZK", },
                                            },
                        },
                        new CxvMultiMapOption { Display = @"Wirth (coarse)", DisplayResourceKey = "MMPipe_BasicI_Convey_ViewModel__CxvMultiMapOption_Display_Salt5", Value = @"cboSaltv_mode_MultiMapOption_5", Values = 
                                            { 
                                                new CxvMultiMapValue { Variable = "cboSaltv_mode_var1", Value = @"WIRTH", },
                                            },
                        },
                    },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuSvoid_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuSvoid_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VOIDAGE",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DILVOID", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtuDenvoid_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenvoid_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.VOIDAGE", }
            );

        public static readonly CxvPropertyDeclaration lbtuDenspher_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenspher_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.SPHERICITY", }
            );

        public static readonly CxvPropertyDeclaration lbtuDenstress_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenstress_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.STRESS_COEFF", }
            );

        public static readonly CxvPropertyDeclaration lbtuDenptop_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenptop_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.PTOP_FRIC", }
            );

        public static readonly CxvPropertyDeclaration lbtuDenptow_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenptow_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.PTOW_FRIC", }
            );

        public static readonly CxvPropertyDeclaration lbtuDenchar_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDenchar_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.CHAR_VISC", }
            );

        public static readonly CxvPropertyDeclaration lbtuDendiam_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuDendiam_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.DIA_PART", }
            );

        public static readonly CxvPropertyDeclaration spnNopoint_var1_Property =
            CxvPropertyDeclaration.Register(
                "spnNopoint_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NPOINT", }
            );

        public static readonly CxvPropertyDeclaration spnNopoint1_var1_Property =
            CxvPropertyDeclaration.Register(
                "spnNopoint1_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.NPOINT", }
            );

        public static readonly CxvPropertyDeclaration lbtumaxit_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtumaxit_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty { DataPath = "@main.Input.SOLIDS_MAXIT", }
            );

        public static readonly CxvPropertyDeclaration lbtudilptol_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtudilptol_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DILUTE_PTOL",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENDIL", },
                }
            );

        public static readonly CxvPropertyDeclaration lbtudenptol_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtudenptol_var1",
                typeof(MMPipeline_Setup_Convey_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.DENSE_PTOL",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GENDEN", },
                }
            );

        /// <summary>
        /// Read-only accessor that passes its static declaration to the inherited GetValue and
        /// returns the result untyped. Every property below has the same shape, each reading the
        /// field whose name adds _Property, and none converts or caches the value.
        /// </summary>
        public object fraDil_state
        {
            get 
            { 
                return GetValue(fraDil_state_Property) ; 
            }
        }

        public object fraDen_state
        {
            get 
            { 
                return GetValue(fraDen_state_Property) ; 
            }
        }

        /// <summary>
        /// Returns whatever GetValue yields for the CONVEY_METH multi-map, with no conversion
        /// between the stored DILUTE or DENSE string and an option identifier.
        /// </summary>
        public object ogrConveyMethod_MultiMap
        {
            get 
            { 
                return GetValue(ogrConveyMethod_MultiMap_Property) ; 
            }
        }

        public object ogrDiluteMethod_MultiMap
        {
            get 
            { 
                return GetValue(ogrDiluteMethod_MultiMap_Property) ; 
            }
        }

        public object lbtuRatiocv_var1
        {
            get 
            { 
                return GetValue(lbtuRatiocv_var1_Property) ; 
            }
        }

        /// <summary>
        /// Returns the GetValue result for the YES/NO checkbox declaration. The mapping to text
        /// lives in the declaration, not here.
        /// </summary>
        public object MMCheckBox1_Accelerate
        {
            get 
            { 
                return GetValue(MMCheckBox1_Accelerate_Property) ; 
            }
        }

        public object ogrFluidMethod_MultiMap
        {
            get 
            { 
                return GetValue(ogrFluidMethod_MultiMap_Property) ; 
            }
        }

        public object lbtuFfuser_var1
        {
            get 
            { 
                return GetValue(lbtuFfuser_var1_Property) ; 
            }
        }

        public object ogrMusMethod_MultiMap
        {
            get 
            { 
                return GetValue(ogrMusMethod_MultiMap_Property) ; 
            }
        }

        public object lbtuMusfric_var1
        {
            get 
            { 
                return GetValue(lbtuMusfric_var1_Property) ; 
            }
        }

        public object lbtuMfric_var1
        {
            get 
            { 
                return GetValue(lbtuMfric_var1_Property) ; 
            }
        }

        public object ogrBetaMethod_MultiMap
        {
            get 
            { 
                return GetValue(ogrBetaMethod_MultiMap_Property) ; 
            }
        }

        public object lbtuMbeta_var1
        {
            get 
            { 
                return GetValue(lbtuMbeta_var1_Property) ; 
            }
        }

        public object lbtuFr_var1
        {
            get 
            { 
                return GetValue(lbtuFr_var1_Property) ; 
            }
        }

        public object lbtuMusAw_var1
        {
            get 
            { 
                return GetValue(lbtuMusAw_var1_Property) ; 
            }
        }

        public object lbtuDiaPart_var1
        {
            get 
            { 
                return GetValue(lbtuDiaPart_var1_Property) ; 
            }
        }

        public object lbtuSiegel_var1
        {
            get 
            { 
                return GetValue(lbtuSiegel_var1_Property) ; 
            }
        }

        /// <summary>
        /// Returns the GetValue result for the five-choice SALTATION_V multi-map.
        /// </summary>
        public object cboSaltv_mode
        {
            get 
            { 
                return GetValue(cboSaltv_mode_Property) ; 
            }
        }

        public object lbtuSvoid_var1
        {
            get 
            { 
                return GetValue(lbtuSvoid_var1_Property) ; 
            }
        }

        public object lbtuDenvoid_var1
        {
            get 
            { 
                return GetValue(lbtuDenvoid_var1_Property) ; 
            }
        }

        public object lbtuDenspher_var1
        {
            get 
            { 
                return GetValue(lbtuDenspher_var1_Property) ; 
            }
        }

        public object lbtuDenstress_var1
        {
            get 
            { 
                return GetValue(lbtuDenstress_var1_Property) ; 
            }
        }

        public object lbtuDenptop_var1
        {
            get 
            { 
                return GetValue(lbtuDenptop_var1_Property) ; 
            }
        }

        public object lbtuDenptow_var1
        {
            get 
            { 
                return GetValue(lbtuDenptow_var1_Property) ; 
            }
        }

        public object lbtuDenchar_var1
        {
            get 
            { 
                return GetValue(lbtuDenchar_var1_Property) ; 
            }
        }

        public object lbtuDendiam_var1
        {
            get 
            { 
                return GetValue(lbtuDendiam_var1_Property) ; 
            }
        }

        public object spnNopoint_var1
        {
            get 
            { 
                return GetValue(spnNopoint_var1_Property) ; 
            }
        }

        public object spnNopoint1_var1
        {
            get 
            { 
                return GetValue(spnNopoint1_var1_Property) ; 
            }
        }

        public object lbtumaxit_var1
        {
            get 
            { 
                return GetValue(lbtumaxit_var1_Property) ; 
            }
        }

        /// <summary>
        /// Reads the DILUTE_PTOL declaration, whose visibility follows GENDIL.
        /// </summary>
        public object lbtudilptol_var1
        {
            get 
            { 
                return GetValue(lbtudilptol_var1_Property) ; 
            }
        }

        /// <summary>
        /// Reads the DENSE_PTOL declaration, whose visibility follows GENDEN.
        /// </summary>
        public object lbtudenptol_var1
        {
            get 
            { 
                return GetValue(lbtudenptol_var1_Property) ; 
            }
        }
    }
}
