/*
 * Declares, in one static constructor, the bindable properties behind the fabric-filter input tab
 * and exposes each through a read-only instance getter. Most properties bind a control to an
 * '@main.Input.*' path and take their enabled or visible state from an '@main.CC Nodes.*' path
 * through a CxvLogicalTest. Multi-map properties turn a displayed choice into one or more keyword
 * values on the input. The two cboSpecphsep selectors pick their item lists from each other's
 * selection, which the other part of this class keeps in step with PHASEP_OPT. The getters only
 * call GetValue on the matching declaration.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl
{
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.MMForms.Blocks.Solids;

    #region View Model
    public partial class MMfabfl_Input_Specif_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each field holds the declaration for one view property; the string passed to Register is
        /// the name looked up elsewhere (pd.Name checks and PropertyPath strings such as
        /// 'cboSpecOpt_var2.Value'), so a field and its registered name must stay paired.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboNumofcell_var1_Property;
        public static readonly CxvPropertyDeclaration cboNumclecell_var1_Property;
        public static readonly CxvPropertyDeclaration cboNobagcell_var1_Property;
        public static readonly CxvPropertyDeclaration cboAreaperbag_var1_Property;
        public static readonly CxvPropertyDeclaration cboDiaofbag_var1_Property;
        public static readonly CxvPropertyDeclaration cboTimereqclean_var1_Property;
        public static readonly CxvPropertyDeclaration cboTatalarea_var1_Property;
        public static readonly CxvPropertyDeclaration cboCalculate_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboMode_mode_Property;
        public static readonly CxvPropertyDeclaration cboModel_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboFvelcal_MultiMap_Property;
        public static readonly CxvPropertyDeclaration Fvelcal_label_state_Property;
        public static readonly CxvPropertyDeclaration cboFarecal_MultiMap_Property;
        public static readonly CxvPropertyDeclaration ogrPredroMethod_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMAvepdrop_var1_Property;
        public static readonly CxvPropertyDeclaration ogrCalcuOption_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuFiltime_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuMaxpdrop_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuFiltreskr_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuPdropfilme_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuDustres_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuCakeres_var1_Property;
        public static readonly CxvPropertyDeclaration ogrFiltmediaOption_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtuPorofilter_var1_Property;
        public static readonly CxvPropertyDeclaration cboVelunit_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboPresunit_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboConstanta_var1_Property;
        public static readonly CxvPropertyDeclaration cboConstantb_var1_Property;
        public static readonly CxvPropertyDeclaration cboConstantc_var1_Property;
        public static readonly CxvPropertyDeclaration cboOutpre_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboSpeoutpre_var1_Property;
        /// <summary>
        /// The two SpecOpt fields hold parameter properties rather than data bindings; both
        /// selectors and the code-behind refer to them only through their registered names.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property;
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property;
        /// <summary>
        /// The two selector fields depend on each other: each picks its item list from the value
        /// the other writes.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property;
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property;
        public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property;
        public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property;
        public static readonly CxvPropertyDeclaration cboFluidload_var1_Property;
        public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property;
        public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboSharpness_var1_Property;
        public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property;
        public static readonly CxvPropertyDeclaration cboFilterveloc_var1_Property;
        public static readonly CxvPropertyDeclaration cboMaxiveloc_var1_Property;
        public static readonly CxvPropertyDeclaration cboMiniveloc_var1_Property;
        public static readonly CxvPropertyDeclaration cboFiltrekr_var1_Property;
        public static readonly CxvPropertyDeclaration ogrResistanOption_MultiMap_Property;
        /// <summary>
        /// The _state fields hold group-box properties that carry only a visibility or enable test
        /// and bind no value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_9_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_11_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame7_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame12_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame15_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame13_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property;
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property;
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;

        /// <summary>
        /// Runs once before the first instance is created or a static member is read, so every
        /// readonly field is set before any getter calls GetValue. An exception thrown here
        /// surfaces as a TypeInitializationException, and the type can then no longer be used.
        /// </summary>
        static MMfabfl_Input_Specif_ViewModel()
        {
            // Binds the control to NCELLS; its enabled state follows the test on the SIMULA node,
            // not any value on this tab. The same pattern of a value path plus a separate
            // condition path recurs through most variable properties below.
            cboNumofcell_var1_Property = CxvPropertyDeclaration.Register("cboNumofcell_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            { 
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SIMULA"
                },
                DataPath="@main.Input.NCELLS"
            });
            // NCLEAN, like NBAGS, AREA, DIAM and CLEAN_TIME below, is declared with no condition,
            // so nothing in its declaration changes its enabled or visible state.
            cboNumclecell_var1_Property = CxvPropertyDeclaration.Register("cboNumclecell_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.NCLEAN"
            });
            // Plain binding to NBAGS with no enable or visibility test.
            cboNobagcell_var1_Property = CxvPropertyDeclaration.Register("cboNobagcell_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.NBAGS"
            });
            // Binds AREA, which is a different input from FILTER_AREA used by cboTatalarea_var1.
            cboAreaperbag_var1_Property = CxvPropertyDeclaration.Register("cboAreaperbag_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.AREA"
            });
            // Plain binding to DIAM with no condition.
            cboDiaofbag_var1_Property = CxvPropertyDeclaration.Register("cboDiaofbag_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.DIAM"
            });
            // Plain binding to CLEAN_TIME with no condition.
            cboTimereqclean_var1_Property = CxvPropertyDeclaration.Register("cboTimereqclean_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.CLEAN_TIME"
            });
            // Total-area field with its own enable node, FILAEN, independent of SIMULA; its value
            // goes to FILTER_AREA, not to the AREA input bound by cboAreaperbag_var1.
            cboTatalarea_var1_Property = CxvPropertyDeclaration.Register("cboTatalarea_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FILAEN"
                },
                DataPath="@main.Input.FILTER_AREA"
            });
            // Maps a two-entry list onto '@main.Input.CALCULATE'. The entry shown as "Time" writes
            // PRESSURE and the entry shown as "Pressure drop" writes TIME. ogrCalcuOption_MultiMap
            // writes the same input with the same pairing, so both controls read and write one
            // stored value.
            cboCalculate_MultiMap_Property = CxvPropertyDeclaration.Register("cboCalculate_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        // This name is local to the multi-map; each CxvMultiMapValue below links
                        // to it by repeating the same string in Variable.
                        Name = "cboCalculate_calculate", 
                        DataPath="@main.Input.CALCULATE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        // Display and its resource key give the shown text, and Value identifies
                        // the option within the control; the value stored in the input is the one
                        // listed under Values.
                        Display = "Time",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Time",
                        Value = "cboCalculate_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboCalculate_calculate", 
                                Value = "PRESSURE"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Pressure drop",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__CxvMultiMapOption_Display_Pressure_drop",
                        Value = "cboCalculate_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboCalculate_calculate", 
                                Value = "TIME"
                            }
                        }
                    }
                }
            });
            // Writes SIMULATION or DESIGN to MODE. Its enabled state follows the FABFIL node,
            // which also sets MMGroupBox_2_state's visibility, so the list and that group box
            // switch on the same flag.
            cboMode_mode_Property = CxvPropertyDeclaration.Register("cboMode_mode", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FABFIL"
                },
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        // Referenced by name in both option values below; renaming it means
                        // changing all three strings.
                        Name = "cboMode_modeName", 
                        DataPath="@main.Input.MODE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Simulation",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboMode_mode_Simulation",
                        Value = "cboCalculate_mode_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboMode_modeName", 
                                Value = "SIMULATION"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Design",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboMode_mode_Design",
                        Value = "cboCalculate_mode_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboMode_modeName", 
                                Value = "DESIGN"
                            }
                        }
                    }
                }
            });
            // Writes SOLIDS-SEP or FAB-FILTER to METHOD. It has no condition, so no CC Nodes flag
            // disables or hides it.
            cboModel_MultiMap_Property = CxvPropertyDeclaration.Register("cboModel_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboModel_var1", 
                        DataPath="@main.Input.METHOD"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Solids separator",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_1",
                        Value = "cboModel_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboModel_var1", 
                                Value = "SOLIDS-SEP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Fabric filter",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboModel_MultiMapOption_2",
                        Value = "cboModel_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboModel_var1", 
                                Value = "FAB-FILTER"
                            }
                        }
                    }
                }
            });
            // Visibility comes from FVCVI and enabled state from FVCEN, two separate nodes; the
            // list writes FROM-BAGHOUS or FROM-AREA to VEL_OPT. FVCVI also drives
            // Fvelcal_label_state, so the label and the list appear and disappear together.
            cboFvelcal_MultiMap_Property = CxvPropertyDeclaration.Register("cboFvelcal_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FVCVI"
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FVCEN"
                },
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboFvelcal_var1", 
                        DataPath="@main.Input.VEL_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from baghouse characteristics",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_1",
                        Value = "cboFvelcal_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFvelcal_var1", 
                                Value = "FROM-BAGHOUS"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from total area",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMapOption_2",
                        Value = "cboFvelcal_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFvelcal_var1", 
                                Value = "FROM-AREA"
                            }
                        }
                    }
                }
            });
            // Group-box property with only a visibility test; because it uses the same FVCVI node
            // as cboFvelcal_MultiMap, the two follow one flag.
            Fvelcal_label_state_Property = CxvPropertyDeclaration.Register("Fvelcal_label_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FVCVI"
                }
            });
            // Four-way list onto AREA_OPT, shown by FACVI and enabled by FACEN. FROM-BAGHOUS is
            // also one of VEL_OPT's values, but the two lists write separate inputs. Several
            // option Value strings here use the cboFvelcal prefix; within this list they are still
            // distinct from each other.
            cboFarecal_MultiMap_Property = CxvPropertyDeclaration.Register("cboFarecal_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FACVI"
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FACEN"
                },
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboFarecal_var1", 
                        DataPath="@main.Input.AREA_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        // Listed first, writing FROM-VGAS; the numeric suffixes on the option
                        // Value names do not follow the listing order.
                        Display = "Calculate from velocity",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_4",
                        Value = "cboFvelcal_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFarecal_var1", 
                                Value = "FROM-VGAS"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from A/C ratio using the Coefficient Model",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_1",
                        Value = "cboFarecal_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFarecal_var1", 
                                Value = "FROM-ACRATIO"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from pressure drop",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_2",
                        Value = "cboFvelcal_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFarecal_var1", 
                                Value = "FROM-PDROP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from estimated velocity and baghouse characteristics",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboFvelcal_MultiMap_Option_3",
                        Value = "cboFvelcal_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboFarecal_var1", 
                                Value = "FROM-BAGHOUS"
                            }
                        }
                    }
                }
            });
            // Writes VEL-FUNCTION, FROM-RES or CONSTANT to PDROP_OPT with no condition. The fields
            // it relates to, such as PDROP_A/B/C, carry no test of their own here, while AVG_PDROP
            // has a separate APDEN test.
            ogrPredroMethod_MultiMap_Property = CxvPropertyDeclaration.Register("ogrPredroMethod_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "ogrPredroMethod_var1", 
                        DataPath="@main.Input.PDROP_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Filtration velocity function",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_1",
                        Value = "ogrPredroMethod_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrPredroMethod_var1", 
                                Value = "VEL-FUNCTION"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Calculate from specific resistance",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_2",
                        Value = "ogrPredroMethod_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrPredroMethod_var1", 
                                Value = "FROM-RES"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Constant",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrPredroMethod_MultiMapOption_3",
                        Value = "ogrPredroMethod_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrPredroMethod_var1", 
                                Value = "CONSTANT"
                            }
                        }
                    }
                }
            });
            // Average pressure drop into AVG_PDROP; its enabled state depends only on the APDEN
            // node, not on any property of this class.
            MMAvepdrop_var1_Property = CxvPropertyDeclaration.Register("MMAvepdrop_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.APDEN"
                },
                DataPath="@main.Input.AVG_PDROP"
            });
            // Second control over '@main.Input.CALCULATE' (see cboCalculate_MultiMap). "Filtration
            // time:" is paired with PRESSURE and "Maximum pressure drop:" with TIME, the same
            // pairing as that list, so both controls agree on which entry a stored value selects.
            ogrCalcuOption_MultiMap_Property = CxvPropertyDeclaration.Register("ogrCalcuOption_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        // Variable names are separate per multi-map, so this one does not clash
                        // with cboCalculate_calculate even though both target CALCULATE.
                        Name = "ogrCalcuOption_MultiMap_var1", 
                        DataPath="@main.Input.CALCULATE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Filtration time:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_1",
                        Value = "ogrCalcuOption_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrCalcuOption_MultiMap_var1", 
                                Value = "PRESSURE"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Maximum pressure drop:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrCalcuOption_MultiMapOption_2",
                        Value = "ogrCalcuOption_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrCalcuOption_MultiMap_var1", 
                                Value = "TIME"
                            }
                        }
                    }
                }
            });
            // FILT_TIME field enabled by MPEN, while MAX_PDROP below is enabled by FTEN; the shown
            // code ties neither field to the CALCULATE choice, only to these nodes.
            lbtuFiltime_var1_Property = CxvPropertyDeclaration.Register("lbtuFiltime_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.MPEN"
                },
                DataPath="@main.Input.FILT_TIME"
            });
            // MAX_PDROP field gated by the FTEN node.
            lbtuMaxpdrop_var1_Property = CxvPropertyDeclaration.Register("lbtuMaxpdrop_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FTEN"
                },
                DataPath="@main.Input.MAX_PDROP"
            });
            // MEDIUM_RES through this control is gated by KREN; cboFiltrekr_var1 binds the same
            // path with no condition, so both controls edit one stored value.
            lbtuFiltreskr_var1_Property = CxvPropertyDeclaration.Register("lbtuFiltreskr_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.KREN"
                },
                DataPath="@main.Input.MEDIUM_RES"
            });
            // Binds PDROP, gated by PDFIEN.
            lbtuPdropfilme_var1_Property = CxvPropertyDeclaration.Register("lbtuPdropfilme_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.PDFIEN"
                },
                DataPath="@main.Input.PDROP"
            });
            // Binds RESISTANCE, gated by DRCEN; it holds the value for the DUST-RES entry of
            // ogrResistanOption_MultiMap.
            lbtuDustres_var1_Property = CxvPropertyDeclaration.Register("lbtuDustres_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.DRCEN"
                },
                DataPath="@main.Input.RESISTANCE"
            });
            // Binds CAKE_RES, gated by KSEN; the same node gates POROSITY, so the two fields
            // enable and disable together.
            lbtuCakeres_var1_Property = CxvPropertyDeclaration.Register("lbtuCakeres_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.KSEN"
                },
                DataPath="@main.Input.CAKE_RES"
            });
            // Filter-media option, shown only while the BOTHDIS test holds. The entry labelled
            // "Filter media resistance Kr:" writes FILTER-PDROP and the entry labelled "Pressure
            // drop of filter media:" writes MEDIUM-RES; DPMED_OPT receives whichever keyword is
            // paired with the chosen label here.
            ogrFiltmediaOption_MultiMap_Property = CxvPropertyDeclaration.Register("ogrFiltmediaOption_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.BOTHDIS"
                },
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "ogrFiltmediaOption_MultiMap_var1", 
                        DataPath="@main.Input.DPMED_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Filter media resistance Kr:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_1",
                        Value = "ogrFiltmediaOption_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrFiltmediaOption_MultiMap_var1", 
                                Value = "FILTER-PDROP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Pressure drop of filter media:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrFiltmediaOption_MultiMapOption_2",
                        Value = "ogrFiltmediaOption_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrFiltmediaOption_MultiMap_var1", 
                                Value = "MEDIUM-RES"
                            }
                        }
                    }
                }
            });
            // POROSITY shares the KSEN enable node with CAKE_RES.
            lbtuPorofilter_var1_Property = CxvPropertyDeclaration.Register("lbtuPorofilter_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.KSEN"
                },
                DataPath="@main.Input.POROSITY"
            });
            // Registered as a CxvVariableProperty despite the MultiMap in its name; it binds
            // VEL_UNITS directly, and no option table in this file translates the stored value.
            cboVelunit_MultiMap_Property = CxvPropertyDeclaration.Register("cboVelunit_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.VEL_UNITS"
            });
            // Same as the velocity units: a direct binding to PDROP_UNITS with no option list.
            cboPresunit_MultiMap_Property = CxvPropertyDeclaration.Register("cboPresunit_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.PDROP_UNITS"
            });
            // PDROP_A, like PDROP_B and PDROP_C below, has no condition, so these three stay
            // editable whatever PDROP_OPT holds.
            cboConstanta_var1_Property = CxvPropertyDeclaration.Register("cboConstanta_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.PDROP_A"
            });
            // Binds PDROP_B with no condition.
            cboConstantb_var1_Property = CxvPropertyDeclaration.Register("cboConstantb_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.PDROP_B"
            });
            // Binds PDROP_C with no condition.
            cboConstantc_var1_Property = CxvPropertyDeclaration.Register("cboConstantc_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.PDROP_C"
            });
            // Four outlet-pressure choices written to SOLIDP_OPT: PDROP, INLET, AMBIENT or USER.
            // cboSpeoutpre_var1, which holds PRES, takes its enabled state from SSPREEN, not from
            // this list.
            cboOutpre_MultiMap_Property = CxvPropertyDeclaration.Register("cboOutpre_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboOutpre_var1", 
                        DataPath="@main.Input.SOLIDP_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Apply calculated pressure drop",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_1",
                        Value = "cboOutpre_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboOutpre_var1", 
                                Value = "PDROP"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Copy from inlet pressure",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_2",
                        Value = "cboOutpre_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboOutpre_var1", 
                                Value = "INLET"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Use ambient pressure",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_3",
                        Value = "cboOutpre_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboOutpre_var1", 
                                Value = "AMBIENT"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Specify pressure",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboOutpre_MultiMapOption_4",
                        Value = "cboOutpre_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboOutpre_var1", 
                                Value = "USER"
                            }
                        }
                    }
                }
            });
            // PRES is also bound by lbtu_Pres_Display, which has no enable test; both controls
            // edit one value, so disabling this one does not lock the other.
            cboSpeoutpre_var1_Property = CxvPropertyDeclaration.Register("cboSpeoutpre_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SSPREEN"
                },
                DataPath="@main.Input.PRES"
            });
            // A parameter named SpecOpt1, not a data path. UpdateComboboxes writes its Value, the
            // selectors read it through 'cboSpecOpt_var1.Value', and OnSubPropertyDataChanged
            // reacts to any change under this name.
            cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvParameterProperty()
            {
                Parameter="SpecOpt1"
            });
            // Parameter SpecOpt2. UpdateComboboxes reads it with ResolveParameter("SpecOpt2") to
            // decide which label goes into which box, and changes to its Value feed
            // OnSubPropertyDataChanged.
            cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register("cboSpecOpt_var2", typeof(MMfabfl_Input_Specif_ViewModel), new CxvParameterProperty()
            {
                Parameter="SpecOpt2"
            });
            // First specification box. Its item list is chosen by testing cboSpecOpt_var2.Value,
            // which is the other box's selection, and SelectedItemBinding writes its own selection
            // to cboSpecOpt_var1.Value. Each box therefore limits the other, and every pair it can
            // offer is one that OnSubPropertyDataChanged maps to a PHASEP_OPT code.
            cboSpecphsep_AdvCollection1_Property = CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvPropertySelector()
            {
                Choices = 
                {
                    new CxvPropertyChoice() 
                    { 
                        // Each choice's test names one label of the other box, and its items are
                        // exactly the labels that OnSubPropertyDataChanged pairs with that label.
                        // Here "Fraction of solids to solid outlet" pairs with the three entries
                        // below, giving SPLP, SPLL or SPSL.
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // Compared as a string with the English label, the same literal
                                // that UpdateComboboxes writes into the parameter.
                                PropertyPath = "cboSpecOpt_var2.Value", 
                                Value = "Fraction of solids to solid outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    // OnSubPropertyDataChanged compares the selected item with
                                    // Resources.MMfabfl_Input_Specif_ViewModel_LPvapor_Var, the
                                    // resource named by DisplayResourceKey, not with this Display
                                    // literal.
                                    Display = "Solid load of vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Var",
                                    Prompt = "Solid load of vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Vapor load of solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Var",
                                    Prompt = "Vapor load of solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt = "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // For "Solid load of vapor outlet" the partners are the solids
                                // fraction (SPLP) and the vapor fraction (LPSL), so only those two
                                // are listed.
                                PropertyPath = "cboSpecOpt_var2.Value", 
                                Value = "Solid load of vapor outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt = "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // For "Vapor load of solid outlet" the partners are the solids
                                // fraction (SPLL) and the vapor fraction (LLSL).
                                PropertyPath = "cboSpecOpt_var2.Value", 
                                Value = "Vapor load of solid outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt = "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var1.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // For "Fraction of vapor to vapor outlet" all three others pair
                                // with it: SPSL, LPSL and LLSL.
                                PropertyPath = "cboSpecOpt_var2.Value", 
                                Value = "Fraction of vapor to vapor outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Solid load of vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Var",
                                    Prompt = "Solid load of vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Vapor load of solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Var",
                                    Prompt = "Vapor load of solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var1.Value"
                        }
                    }
                }
            });
            // Mirror of the first selector. It tests cboSpecOpt_var1.Value, writes its selection
            // to cboSpecOpt_var2.Value, and uses the same four label-to-list pairs, so either box
            // can be changed first.
            cboSpecphsep_AdvCollection2_Property = CxvPropertyDeclaration.Register("cboSpecphsep_AdvCollection2", typeof(MMfabfl_Input_Specif_ViewModel), new CxvPropertySelector()
            {
                Choices = 
                {
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // Same test as the first selector's opening choice, but on var1;
                                // the list again excludes the tested label.
                                PropertyPath = "cboSpecOpt_var1.Value", 
                                Value = "Fraction of solids to solid outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    // The three vapor-side labels follow, as in the first
                                    // selector; their resource names must match those used in
                                    // OnSubPropertyDataChanged for a pair to be recognized.
                                    Display = "Solid load of vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Var",
                                    Prompt = "Solid load of vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Vapor load of solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Var",
                                    Prompt = "Vapor load of solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt= "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // Partners of "Solid load of vapor outlet": the solids fraction
                                // and the vapor fraction.
                                PropertyPath = "cboSpecOpt_var1.Value", 
                                Value = "Solid load of vapor outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt = "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // Partners of "Vapor load of solid outlet": the solids fraction
                                // and the vapor fraction.
                                PropertyPath = "cboSpecOpt_var1.Value", 
                                Value = "Vapor load of solid outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of vapor to vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Var",
                                    Prompt = "Fraction of vapor to vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var2.Value"
                        }
                    },
                    new CxvPropertyChoice() 
                    { 
                        Conditions = 
                        {
                            new CxvLogicalTest() 
                            { 
                                // Partners of "Fraction of vapor to vapor outlet": the solids
                                // fraction and both load labels.
                                PropertyPath = "cboSpecOpt_var1.Value", 
                                Value = "Fraction of vapor to vapor outlet", 
                            }
                        }, 
                        Operator = CxvLogicalOperator.NotEqual, 
                        Property = new CxvAdvCollectionProperty() 
                        { 
                            UseItemsCollection = true,
                            Items = 
                            {
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Fraction of solids to solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Var",
                                    Prompt = "Fraction of solids to solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_SP_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Solid load of vapor outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Var",
                                    Prompt = "Solid load of vapor outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LPvapor_Prompt",
                                },
                                new CxvAdvCollectionItem() 
                                { 
                                    Display = "Vapor load of solid outlet",
                                    DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Var",
                                    Prompt = "Vapor load of solid outlet.",
                                    PromptResourceKey = "MMfabfl_Input_Specif_ViewModel_LLvapor_Prompt",
                                }
                            },
                            SelectedItemBinding="cboSpecOpt_var2.Value"
                        }
                    }
                }
            });
            // SOLID_SPLIT, gated by SSOEN. Each of the four split and load fields below has its
            // own enable node, so which ones are editable depends on those node values.
            cboSolidsplit_var1_Property = CxvPropertyDeclaration.Register("cboSolidsplit_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SSOEN"
                },
                DataPath="@main.Input.SOLID_SPLIT"
            });
            // FLUID_SPLIT, gated by FFOEN.
            cboFluidsplit_var1_Property = CxvPropertyDeclaration.Register("cboFluidsplit_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FFOEN"
                },
                DataPath="@main.Input.FLUID_SPLIT"
            });
            // FLUID_LOAD, gated by VSOEN.
            cboFluidload_var1_Property = CxvPropertyDeclaration.Register("cboFluidload_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.VSOEN"
                },
                DataPath="@main.Input.FLUID_LOAD"
            });
            // SOLID_LOAD, gated by SVOEN.
            cboSolidLoad_var1_Property = CxvPropertyDeclaration.Register("cboSolidLoad_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SVOEN"
                },
                DataPath="@main.Input.SOLID_LOAD"
            });
            // Writes SIZE or VELOCITY to CLASS_CHAR with no condition.
            cboClasschar_MultiMap_Property = CxvPropertyDeclaration.Register("cboClasschar_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboClasschar_var1", 
                        DataPath="@main.Input.CLASS_CHAR"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Particle size",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_1",
                        Value = "cboClasschar_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboClasschar_var1", 
                                Value = "SIZE"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Particle settling velocity",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__cboClasschar_MultiMapOption_2",
                        Value = "cboClasschar_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboClasschar_var1", 
                                Value = "VELOCITY"
                            }
                        }
                    }
                }
            });
            // SHARPNESS and FINES_OFFSET below are plain bindings with no condition.
            cboSharpness_var1_Property = CxvPropertyDeclaration.Register("cboSharpness_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.SHARPNESS"
            });
            // Plain binding to FINES_OFFSET.
            cboFinesoffset_var1_Property = CxvPropertyDeclaration.Register("cboFinesoffset_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.FINES_OFFSET"
            });
            // INIT_VEL, gated by FVEN; the MAX_VEL and MIN_VEL fields that follow have no test.
            cboFilterveloc_var1_Property = CxvPropertyDeclaration.Register("cboFilterveloc_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FVEN"
                },
                DataPath="@main.Input.INIT_VEL"
            });
            // Plain binding to MAX_VEL.
            cboMaxiveloc_var1_Property = CxvPropertyDeclaration.Register("cboMaxiveloc_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.MAX_VEL"
            });
            // Plain binding to MIN_VEL.
            cboMiniveloc_var1_Property = CxvPropertyDeclaration.Register("cboMiniveloc_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.MIN_VEL"
            });
            // Second binding of MEDIUM_RES, this time without the KREN test carried by
            // lbtuFiltreskr_var1.
            cboFiltrekr_var1_Property = CxvPropertyDeclaration.Register("cboFiltrekr_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath="@main.Input.MEDIUM_RES"
            });
            // Writes DUST-RES or CAKE-RES to RES_OPT. The matching value fields are
            // lbtuDustres_var1 (DRCEN) and lbtuCakeres_var1 (KSEN), each with its own enable node.
            ogrResistanOption_MultiMap_Property = CxvPropertyDeclaration.Register("ogrResistanOption_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "ogrResistan_var1", 
                        DataPath= "@main.Input.RES_OPT"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        Display = "Dust resistance coefficient:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_1",
                        Value = "ogrResistanOption_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrResistan_var1", 
                                Value = "DUST-RES"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Filter cake resistance Ks:",
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel__ogrResistanOption_MultiMapOption_2",
                        Value = "ogrResistanOption_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrResistan_var1", 
                                Value = "CAKE-RES"
                            }
                        }
                    }
                }
            });
            // Visibility follows SEPAEN, the same node as MMGroupBox_OutletFlash_state, so the two
            // group boxes show and hide together.
            MMGroupBox_9_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_9_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SEPAEN"
                }
            });
            // Visibility follows FABFIL, the node that also enables cboMode_mode.
            MMGroupBox_2_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_2_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.FABFIL"
                }
            });
            // Visibility follows the CONFVI node.
            MMGroupBox_11_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_11_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.CONFVI"
                }
            });
            // Visibility follows the RDOGRPVI node.
            MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.RDOGRPVI"
                }
            });
            // Visibility follows the VELVI node.
            MMFrame7_state_Property = CxvPropertyDeclaration.Register("MMFrame7_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.VELVI"
                }
            });
            // Unlike the other frames, MMFrame12 and MMFrame15 carry an enable test (BAGHOUEN and
            // DISFLME) and no visibility test in their declarations.
            MMFrame12_state_Property = CxvPropertyDeclaration.Register("MMFrame12_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.BAGHOUEN"
                }
            });
            // Enable test on DISFLME only.
            MMFrame15_state_Property = CxvPropertyDeclaration.Register("MMFrame15_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.DISFLME"
                }
            });
            // Visibility follows the ONLYDISKR node.
            MMFrame13_state_Property = CxvPropertyDeclaration.Register("MMFrame13_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.ONLYDISKR"
                }
            });
            // Shares SEPAEN with MMGroupBox_9_state.
            MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register("MMGroupBox_OutletFlash_state", typeof(MMfabfl_Input_Specif_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.SEPAEN"
                }
            });
            // Writes OPT-HEATDU, OPT-TEMP or OPT-DELT to OPT_OPERATE. The three matching value
            // fields take their enabled state from DUTYSET, TEMPSET and DELTSET, not from this
            // choice.
            ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOperation_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "ogrOperation_var1", 
                        DataPath= "@main.Input.OPT_OPERATE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption() 
                    { 
                        Display = "Duty:", 
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_Duty_Var",
                        Value = "ogrOperation_MultiMapOption_1", 
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrOperation_var1", 
                                Value = "OPT-HEATDU"
                            }
                        }
                    }, 
                    new CxvMultiMapOption() 
                    { 
                        Display = "Temperature:", 
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_Temper_Var",
                        Value = "ogrOperation_MultiMapOption_2", 
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrOperation_var1", 
                                Value = "OPT-TEMP"
                            }
                        }
                    }, 
                    new CxvMultiMapOption() 
                    { 
                        Display = "Temperature change:", 
                        DisplayResourceKey = "MMfabfl_Input_Specif_ViewModel_Temper_Change_Var",
                        Value = "ogrOperation_MultiMapOption_3", 
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "ogrOperation_var1", 
                                Value = "OPT-DELT"
                            }
                        }
                    }
                }
            });
            // DELT, gated by DELTSET.
            lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register("lbtu_Delt_Display", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.DELTSET"
                },
                DataPath="@main.Input.DELT"
            });
            // TEMP, gated by TEMPSET.
            lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register("lbtu_Temp_Display", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.TEMPSET"
                },
                DataPath="@main.Input.TEMP"
            });
            // PRES with no condition; cboSpeoutpre_var1 binds the same input with an SSPREEN test.
            lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register("lbtu_Pres_Display", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                DataPath= "@main.Input.PRES"
            });
            // DUTY, gated by DUTYSET.
            lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register("lbtu_Duty_Display", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.DUTYSET"
                },
                DataPath="@main.Input.DUTY"
            });
            // TINIT, gated by TEMPSET1, a separate node from the TEMPSET used for TEMP.
            MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register("MMLBUText_FlashTinit_var1", typeof(MMfabfl_Input_Specif_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath= "@main.CC Nodes.TEMPSET1"
                },
                DataPath="@main.Input.TINIT"
            });
            // Two-variable map: every option sets NPHASE, and only Vapor-Only also sets PHASE to
            // V. Choosing Vapor-Liquid or Vapor-Liquid-Liquid writes NPHASE alone and leaves PHASE
            // as it was. The options are listed with Value suffixes 2, 3, 1; the suffix is part of
            // a name, and the stored count is the "2", "3" or "1" given under Values.
            cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPh_MultiMap", typeof(MMfabfl_Input_Specif_ViewModel), new CxvMultiMapProperty()
            {
                Variables = 
                {
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboValidPh_nphase", 
                        DataPath="@main.Input.NPHASE"
                    },
                    new CxvMultiMapVariable()
                    { 
                        Name = "cboValidPh_phase", 
                        DataPath="@main.Input.PHASE"
                    }
                },
                Options = 
                {
                    new CxvMultiMapOption()
                    { 
                        // These display and prompt keys use the MMSep_Input_Outlet_ViewModel
                        // prefix, so the localized text comes from those resource entries rather
                        // than from this class's own.
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                        Value = "cboValidPh_MultiMapOption_2",
                        Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboValidPh_nphase", 
                                Value = "2"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Vapor-Liquid-Liquid",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                        Value = "cboValidPh_MultiMapOption_3",
                        Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboValidPh_nphase", 
                                Value = "3"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    { 
                        Display = "Vapor-Only",
                        DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
                        Value = "cboValidPh_MultiMapOption_1",
                        Prompt = "Only a vapor phase exists.",
                        PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
                        Values = 
                        {
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboValidPh_nphase", 
                                Value = "1"
                            },
                            new CxvMultiMapValue()
                            { 
                                Variable = "cboValidPh_phase", 
                                Value = "V"
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Each getter returns, typed as object, whatever GetValue holds for its declaration on
        /// this instance. With no setter, the view can read and bind to these names but cannot
        /// assign them.
        /// </summary>
        public object cboNumofcell_var1
        {
            get{return this.GetValue(cboNumofcell_var1_Property);}
        }

        public object cboNumclecell_var1
        {
            get{return this.GetValue(cboNumclecell_var1_Property);}
        }

        public object cboNobagcell_var1
        {
            get{return this.GetValue(cboNobagcell_var1_Property);}
        }

        public object cboAreaperbag_var1
        {
            get{return this.GetValue(cboAreaperbag_var1_Property);}
        }

        public object cboDiaofbag_var1
        {
            get{return this.GetValue(cboDiaofbag_var1_Property);}
        }

        public object cboTimereqclean_var1
        {
            get{return this.GetValue(cboTimereqclean_var1_Property);}
        }

        /// <summary>
        /// Returns the state for the FILTER_AREA field, whose enablement depends on FILAEN.
        /// </summary>
        public object cboTatalarea_var1
        {
            get{return this.GetValue(cboTatalarea_var1_Property);}
        }

        /// <summary>
        /// Returns the state of one of the two CALCULATE controls; ogrCalcuOption_MultiMap is a
        /// separate declaration over the same input.
        /// </summary>
        public object cboCalculate_MultiMap
        {
            get{return this.GetValue(cboCalculate_MultiMap_Property);}
        }

        /// <summary>
        /// Mode state, whose enabled flag follows FABFIL.
        /// </summary>
        public object cboMode_mode
        {
            get{return this.GetValue(cboMode_mode_Property);}
        }

        public object cboModel_MultiMap
        {
            get{return this.GetValue(cboModel_MultiMap_Property);}
        }

        /// <summary>
        /// Velocity-option state with separate visibility (FVCVI) and enabled (FVCEN) tests.
        /// </summary>
        public object cboFvelcal_MultiMap
        {
            get{return this.GetValue(cboFvelcal_MultiMap_Property);}
        }

        /// <summary>
        /// Returns the group-box state for the label shown with the velocity option list.
        /// </summary>
        public object Fvelcal_label_state
        {
            get{return this.GetValue(Fvelcal_label_state_Property);}
        }

        /// <summary>
        /// Area-option state over AREA_OPT with four entries.
        /// </summary>
        public object cboFarecal_MultiMap
        {
            get{return this.GetValue(cboFarecal_MultiMap_Property);}
        }

        public object ogrPredroMethod_MultiMap
        {
            get{return this.GetValue(ogrPredroMethod_MultiMap_Property);}
        }

        public object MMAvepdrop_var1
        {
            get{return this.GetValue(MMAvepdrop_var1_Property);}
        }

        /// <summary>
        /// Returns the second CALCULATE control's state; see cboCalculate_MultiMap for the shared
        /// pairing.
        /// </summary>
        public object ogrCalcuOption_MultiMap
        {
            get{return this.GetValue(ogrCalcuOption_MultiMap_Property);}
        }

        public object lbtuFiltime_var1
        {
            get{return this.GetValue(lbtuFiltime_var1_Property);}
        }

        public object lbtuMaxpdrop_var1
        {
            get{return this.GetValue(lbtuMaxpdrop_var1_Property);}
        }

        /// <summary>
        /// Returns the KREN-gated view of MEDIUM_RES.
        /// </summary>
        public object lbtuFiltreskr_var1
        {
            get{return this.GetValue(lbtuFiltreskr_var1_Property);}
        }

        public object lbtuPdropfilme_var1
        {
            get{return this.GetValue(lbtuPdropfilme_var1_Property);}
        }

        public object lbtuDustres_var1
        {
            get{return this.GetValue(lbtuDustres_var1_Property);}
        }

        public object lbtuCakeres_var1
        {
            get{return this.GetValue(lbtuCakeres_var1_Property);}
        }

        /// <summary>
        /// Filter-media option state; it is visible only while BOTHDIS holds.
        /// </summary>
        public object ogrFiltmediaOption_MultiMap
        {
            get{return this.GetValue(ogrFiltmediaOption_MultiMap_Property);}
        }

        public object lbtuPorofilter_var1
        {
            get{return this.GetValue(lbtuPorofilter_var1_Property);}
        }

        /// <summary>
        /// Holds a direct VEL_UNITS binding, not a multi-map.
        /// </summary>
        public object cboVelunit_MultiMap
        {
            get{return this.GetValue(cboVelunit_MultiMap_Property);}
        }

        /// <summary>
        /// Holds a direct PDROP_UNITS binding, not a multi-map.
        /// </summary>
        public object cboPresunit_MultiMap
        {
            get{return this.GetValue(cboPresunit_MultiMap_Property);}
        }

        public object cboConstanta_var1
        {
            get{return this.GetValue(cboConstanta_var1_Property);}
        }

        public object cboConstantb_var1
        {
            get{return this.GetValue(cboConstantb_var1_Property);}
        }

        public object cboConstantc_var1
        {
            get{return this.GetValue(cboConstantc_var1_Property);}
        }

        /// <summary>
        /// Outlet-pressure option state over SOLIDP_OPT.
        /// </summary>
        public object cboOutpre_MultiMap
        {
            get{return this.GetValue(cboOutpre_MultiMap_Property);}
        }

        /// <summary>
        /// Returns the SSPREEN-gated view of PRES.
        /// </summary>
        public object cboSpeoutpre_var1
        {
            get{return this.GetValue(cboSpeoutpre_var1_Property);}
        }

        /// <summary>
        /// The code-behind refers to this property only by its registered name through pd.Name and
        /// never calls this getter.
        /// </summary>
        public object cboSpecOpt_var1
        {
            get{return this.GetValue(cboSpecOpt_var1_Property);}
        }

        /// <summary>
        /// Like cboSpecOpt_var1, the code-behind refers to this property only by name;
        /// UpdateComboboxes writes its Value through a property path.
        /// </summary>
        public object cboSpecOpt_var2
        {
            get{return this.GetValue(cboSpecOpt_var2_Property);}
        }

        /// <summary>
        /// OnSubPropertyDataChanged casts this value to CxvAdvCollectionPropertyData with 'as' and
        /// reads SelectedItem; a null result or an unset selection leaves bothSet false.
        /// </summary>
        public object cboSpecphsep_AdvCollection1
        {
            get{return this.GetValue(cboSpecphsep_AdvCollection1_Property);}
        }

        /// <summary>
        /// Cast and read in the same way as the first selector; its SelectedItem is the second
        /// member of each pair mapped to PHASEP_OPT.
        /// </summary>
        public object cboSpecphsep_AdvCollection2
        {
            get{return this.GetValue(cboSpecphsep_AdvCollection2_Property);}
        }

        public object cboSolidsplit_var1
        {
            get{return this.GetValue(cboSolidsplit_var1_Property);}
        }

        public object cboFluidsplit_var1
        {
            get{return this.GetValue(cboFluidsplit_var1_Property);}
        }

        public object cboFluidload_var1
        {
            get{return this.GetValue(cboFluidload_var1_Property);}
        }

        public object cboSolidLoad_var1
        {
            get{return this.GetValue(cboSolidLoad_var1_Property);}
        }

        /// <summary>
        /// Classification state over CLASS_CHAR.
        /// </summary>
        public object cboClasschar_MultiMap
        {
            get{return this.GetValue(cboClasschar_MultiMap_Property);}
        }

        public object cboSharpness_var1
        {
            get{return this.GetValue(cboSharpness_var1_Property);}
        }

        public object cboFinesoffset_var1
        {
            get{return this.GetValue(cboFinesoffset_var1_Property);}
        }

        public object cboFilterveloc_var1
        {
            get{return this.GetValue(cboFilterveloc_var1_Property);}
        }

        public object cboMaxiveloc_var1
        {
            get{return this.GetValue(cboMaxiveloc_var1_Property);}
        }

        public object cboMiniveloc_var1
        {
            get{return this.GetValue(cboMiniveloc_var1_Property);}
        }

        /// <summary>
        /// Returns the unconditioned view of MEDIUM_RES; lbtuFiltreskr_var1 is the gated one.
        /// </summary>
        public object cboFiltrekr_var1
        {
            get{return this.GetValue(cboFiltrekr_var1_Property);}
        }

        /// <summary>
        /// Resistance-option state over RES_OPT.
        /// </summary>
        public object ogrResistanOption_MultiMap
        {
            get{return this.GetValue(ogrResistanOption_MultiMap_Property);}
        }

        /// <summary>
        /// Group-box state whose visibility follows SEPAEN.
        /// </summary>
        public object MMGroupBox_9_state
        {
            get{return this.GetValue(MMGroupBox_9_state_Property);}
        }

        public object MMGroupBox_2_state
        {
            get{return this.GetValue(MMGroupBox_2_state_Property);}
        }

        public object MMGroupBox_11_state
        {
            get{return this.GetValue(MMGroupBox_11_state_Property);}
        }

        public object MMFrame6_state
        {
            get{return this.GetValue(MMFrame6_state_Property);}
        }

        public object MMFrame7_state
        {
            get{return this.GetValue(MMFrame7_state_Property);}
        }

        /// <summary>
        /// Group-box state carrying only the BAGHOUEN enable test.
        /// </summary>
        public object MMFrame12_state
        {
            get{return this.GetValue(MMFrame12_state_Property);}
        }

        public object MMFrame15_state
        {
            get{return this.GetValue(MMFrame15_state_Property);}
        }

        public object MMFrame13_state
        {
            get{return this.GetValue(MMFrame13_state_Property);}
        }

        public object MMGroupBox_OutletFlash_state
        {
            get{return this.GetValue(MMGroupBox_OutletFlash_state_Property);}
        }

        /// <summary>
        /// Operation-option state over OPT_OPERATE.
        /// </summary>
        public object ogrOperation_MultiMap
        {
            get{return this.GetValue(ogrOperation_MultiMap_Property);}
        }

        public object lbtu_Delt_Display
        {
            get{return this.GetValue(lbtu_Delt_Display_Property);}
        }

        public object lbtu_Temp_Display
        {
            get{return this.GetValue(lbtu_Temp_Display_Property);}
        }

        /// <summary>
        /// Returns the unconditioned view of PRES.
        /// </summary>
        public object lbtu_Pres_Display
        {
            get{return this.GetValue(lbtu_Pres_Display_Property);}
        }

        public object lbtu_Duty_Display
        {
            get{return this.GetValue(lbtu_Duty_Display_Property);}
        }

        public object MMLBUText_FlashTinit_var1
        {
            get{return this.GetValue(MMLBUText_FlashTinit_var1_Property);}
        }

        /// <summary>
        /// Phase-option state that writes NPHASE and, for Vapor-Only, PHASE.
        /// </summary>
        public object cboValidPh_MultiMap
        {
            get{return this.GetValue(cboValidPh_MultiMap_Property);}
        }

    }
    #endregion
}

#pragma warning restore 1591
