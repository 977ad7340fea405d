/*
 * Holds the view model for a tab page that edits tray layout inputs: valve counts and type,
 * bubble-cap rows and caps, sieve holes, tray type and material. Every member has two halves: a
 * static CxvPropertyDeclaration registered against this type, and an instance getter that passes
 * that declaration to GetValue. Each declaration carries a data path under @main.Input ending in
 * @id.@id2, an option list, or enable and visibility tests. Most of these tests read flags under
 * @main.CC Nodes, while three logical properties compare the selected tray type option by its
 * option value. The class declares no instance fields, so every value read here comes through
 * GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System;


    using BelneLia.LanroVex.Localization;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Derives from MMTabPageViewModel and adds only declarations and get-only accessors, so
    /// changes here alter bindings, option lists and conditions, not logic.
    /// </summary>
    public class MMPetrofrac_STrRat_TrayLa_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Two-way choice between the "Number of valves to active area:" entry and the "Panel"
        /// entry, each associated with a code on the variable bound to OPT_STR_NVAL. The whole
        /// group is shown through the STRTRAYVALV node flag. That is a data-path test, separate
        /// from the OgrValveVisible logical property declared further down.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrValve_MultiMap_Property = CxvPropertyDeclaration.Register("ogrValve_MultiMap", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvMultiMapProperty() 
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // The options' Values refer to this Name, so a rename must be repeated in
                    // every option's Variable string, or the option no longer matches a declared
                    // variable in this property.
                    Name = @"ogrValve_var1",
                    DataPath = @"@main.Input.OPT_STR_NVAL.@id.@id2"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Pairs the English Display text with a resource key. The option Value is an
                    // identifier for the choice and differs from the code DENSITY associated with
                    // the variable.
                    Display = @"Number of valves to active area:",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_",
                    Value = "ogrValve_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Choosing this option associates DENSITY with ogrValve_var1, and so
                            // with OPT_STR_NVAL. The Panel option below does the same with NUMBER.
                            Variable = "ogrValve_var1",
                            Value = "DENSITY"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Panel",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel",
                    Value = "ogrValve_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "ogrValve_var1",
                            Value = "NUMBER"
                        }
                    }
                }
            },
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.STRTRAYVALV.@id.@id2"
            }
        });

        /// <summary>
        /// Fourth of the four lettered valve-count inputs. Letters map to paths as A to STRNVALVES1
        /// through D to STRNVALVES4, and they are declared here from D down to A. This one is
        /// enabled by its own OPTSTRNV4 flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register("lbtuD_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNVALVES4.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNV4.@id.@id2"
            }
        });
        
        /// <summary>
        /// Third valve-count input, bound to STRNVALVES3 and enabled independently of the others
        /// through OPTSTRNV3.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register("lbtuC_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNVALVES3.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNV3.@id.@id2"
            }
        });
        
        /// <summary>
        /// Second valve-count input, bound to STRNVALVES2 and enabled through OPTSTRNV2.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register("lbtuB_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNVALVES2.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNV2.@id.@id2"
            }
        });
        
        /// <summary>
        /// Unlike B to D, this first input is enabled by OPTSTRNVNUM. The same flag enables
        /// lblTA_NValves1_5_state and lblTA_NValves1_5_var1 below, so all three switch together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register("lbtuA_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNVALVES1.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNVNUM.@id.@id2"
            }
        });
        
        /// <summary>
        /// Valve density value at STRVDEN, with its own enable flag OPTSTRNVDEN. It is separate
        /// from the four lettered counts, so enabling one group does not depend on the other in
        /// this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Valve_Den_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Valve_Den_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRVDEN.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNVDEN.@id.@id2"
            }
        });
        
        /// <summary>
        /// Valve lift combo exposed as an enum over STRVLIFT. No option list is declared here,
        /// unlike the multi-map combos, and the control is enabled through GSTRVLIFT.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Valve_Lif_var1_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Lif_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Enum,
            DataPath = @"@main.Input.STRVLIFT.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.GSTRVLIFT.@id.@id2"
            }
        });

        /// <summary>
        /// Fourteen valve types, each option associating a short code with the variable bound to
        /// STRVALVE_TYP. Option values run from cboTA_Valve_Typ_MultiMapOption_1 to _14 in list
        /// order. Unlike the other valve fields, this property declares no enable or visibility
        /// condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Valve_Typ_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Typ_MultiMap", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvMultiMapProperty() 
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // Every option below refers to this Name in its Values entry, so all fourteen
                    // entries change together on a rename.
                    Name = @"cboTA_Valve_Typ_var1",
                    DataPath = @"@main.Input.STRVALVE_TYP.@id.@id2"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Example: picking "Valve type V-1" selects option value
                    // cboTA_Valve_Typ_MultiMapOption_1 and associates V-1 with STRVALVE_TYP. Each
                    // later option follows the same pattern with its own code.
                    Display = @"Valve type V-1",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1",
                    Value = "cboTA_Valve_Typ_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "V-1"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type V-4",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4",
                    Value = "cboTA_Valve_Typ_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "V-4"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type A-14",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14",
                    Value = "cboTA_Valve_Typ_MultiMapOption_3",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "A-14"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type A-16",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16",
                    Value = "cboTA_Valve_Typ_MultiMapOption_4",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "A-16"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type A-18",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18",
                    Value = "cboTA_Valve_Typ_MultiMapOption_5",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "A-18"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type T-14",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14",
                    Value = "cboTA_Valve_Typ_MultiMapOption_6",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "T-14"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type T-16",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16",
                    Value = "cboTA_Valve_Typ_MultiMapOption_7",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "T-16"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type T-18",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18",
                    Value = "cboTA_Valve_Typ_MultiMapOption_8",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "T-18"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type K-8",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8",
                    Value = "cboTA_Valve_Typ_MultiMapOption_9",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // The K-8 option is ninth in the list. The S, AO, TO, BDP and BDH
                            // options that follow keep numbering from 10 to 14.
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "K-8"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type S",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S",
                    Value = "cboTA_Valve_Typ_MultiMapOption_10",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "S"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type AO",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO",
                    Value = "cboTA_Valve_Typ_MultiMapOption_11",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "AO"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type TO",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO",
                    Value = "cboTA_Valve_Typ_MultiMapOption_12",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "TO"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type BDP",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP",
                    Value = "cboTA_Valve_Typ_MultiMapOption_13",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "BDP"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Valve type BDH",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH",
                    Value = "cboTA_Valve_Typ_MultiMapOption_14",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Typ_var1",
                            Value = "BDH"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Valve thickness exposed as an enum over STRVTHICK. It is enabled by GSTRBALLAST, the
        /// same flag that gates both material properties.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Valve_Thi_var1_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Thi_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Enum,
            DataPath = @"@main.Input.STRVTHICK.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.GSTRBALLAST.@id.@id2"
            }
        });
        
        /// <summary>
        /// Valve material as an enum over STRVALVE_MAT, gated by GSTRBALLAST.
        /// cboTA_TrayMat_MultiMap at the end of the declarations binds the same STRVALVE_MAT path
        /// with an explicit nine-option list, and names its variable cboTA_Valve_Mat_var1 as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Valve_Mat_var1_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Mat_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Enum,
            DataPath = @"@main.Input.STRVALVE_MAT.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.GSTRBALLAST.@id.@id2"
            }
        });
        
        /// <summary>
        /// Label property with only an enable test and no data path. It follows OPTSTRNVNUM like
        /// the first valve-count input.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblTA_NValves1_5_state_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNVNUM.@id.@id2"
            }
        });
        
        public static readonly CxvPropertyDeclaration lblTA_NValves1_5_var1_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.TA_NVALVES1",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNVNUM.@id.@id2"
            }
        });
        
        /// <summary>
        /// Bubble-cap group box whose visibility comes from the STRTRAYCAPS node flag. The
        /// fraBubbleVisible logical property below instead compares the tray type option to "Bubble
        /// Cap".
        /// </summary>
        public static readonly CxvPropertyDeclaration fraBubble_state_Property = CxvPropertyDeclaration.Register("fraBubble_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.STRTRAYCAPS.@id.@id2"
            }
        });
        
        /// <summary>
        /// Row count for the fourth cap position, bound to STRNROWS4. Rows and caps each have their
        /// own flag, so OPTSTRNR4 and OPTSTRNC4 can enable one without the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NRows4_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows4_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNROWS4.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNR4.@id.@id2"
            }
        });
        
        /// <summary>
        /// Cap count for the fourth position, bound to STRNCAPS4 and enabled through OPTSTRNC4.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NCaps4_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps4_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNCAPS4.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNC4.@id.@id2"
            }
        });
        
        /// <summary>
        /// Label enable test on SHSTRCAPLAD. The numbered labels run opposite to the letters:
        /// lblA_8 uses D, lblA_9 uses C, lblA_10 uses B and lblA_11 uses A.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblA_8_state_Property = CxvPropertyDeclaration.Register("lblA_8_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHSTRCAPLAD.@id.@id2"
            }
        });
        
        /// <summary>
        /// Row count for the third position at STRNROWS3, enabled by OPTSTRNR3.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NRows3_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows3_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNROWS3.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNR3.@id.@id2"
            }
        });
        
        /// <summary>
        /// Cap count for the third position at STRNCAPS3, enabled by OPTSTRNC3.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NCaps3_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps3_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNCAPS3.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNC3.@id.@id2"
            }
        });
        
        /// <summary>
        /// Label enabled by SHSTRCAPLAC, pairing with the third-position inputs just above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblA_9_state_Property = CxvPropertyDeclaration.Register("lblA_9_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHSTRCAPLAC.@id.@id2"
            }
        });
        
        /// <summary>
        /// Row count for the second position at STRNROWS2, enabled by OPTSTRNR2.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NRows2_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows2_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNROWS2.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNR2.@id.@id2"
            }
        });
        
        /// <summary>
        /// Cap count for the second position at STRNCAPS2, enabled by OPTSTRNC2.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTA_NCaps2_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps2_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNCAPS2.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNC2.@id.@id2"
            }
        });
        
        /// <summary>
        /// Label enabled by SHSTRCAPLAB.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblA_10_state_Property = CxvPropertyDeclaration.Register("lblA_10_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHSTRCAPLAB.@id.@id2"
            }
        });
        
        /// <summary>
        /// Label enabled by SHSTRCAPLAA, the A member of the lettered label flags.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblA_11_state_Property = CxvPropertyDeclaration.Register("lblA_11_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHSTRCAPLAA.@id.@id2"
            }
        });
        
        /// <summary>
        /// First-position row count at STRNROWS1. It uses the lbtu prefix rather than txt, but
        /// follows the same per-input OPTSTRNR1 enable pattern as positions 2 to 4.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_NRows1_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_NRows1_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNROWS1.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNR1.@id.@id2"
            }
        });
        
        /// <summary>
        /// First-position cap count at STRNCAPS1, enabled by OPTSTRNC1.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_NCaps1_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_NCaps1_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNCAPS1.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.OPTSTRNC1.@id.@id2"
            }
        });
        
        /// <summary>
        /// Layout label enabled by SHSTRCAPLA. That flag name is the shared stem of the four
        /// lettered label flags above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblLayout_state_Property = CxvPropertyDeclaration.Register("lblLayout_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLabelProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.SHSTRCAPLA.@id.@id2"
            }
        });
        
        /// <summary>
        /// Cap spacing at STRCAP_SPACE, enabled through GSTRCAPSPAC.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Cap_Space_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Cap_Space_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRCAP_SPACE.@id.@id2",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.GSTRCAPSPAC.@id.@id2"
            }
        });
        
        /// <summary>
        /// Skirt height enum over STRSKIRT_HT. It has no enable or visibility test, so nothing
        /// declared here disables it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Skirt_Ht_var1_Property = CxvPropertyDeclaration.Register("cboTA_Skirt_Ht_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Enum,
            DataPath = @"@main.Input.STRSKIRT_HT.@id.@id2"
        });

        /// <summary>
        /// Enum combo bound to STRCAP_DIAM. Like skirt height, it declares no condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.Enum,
            DataPath = @"@main.Input.STRCAP_DIAM.@id.@id2"
        });

        /// <summary>
        /// Chooses which cap quantities are specified. The four options associate NCAPS/NROWS,
        /// NROWS, NCAPS or NONE with the variable bound to OPT_STR_NCAP. No enable or visibility
        /// test is declared on this property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSPecType_MultiMap_Property = CxvPropertyDeclaration.Register("cboSPecType_MultiMap", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // The variable is named after the stored path stem. The four options' Values
                    // must repeat this exact Name.
                    Name = @"cboSPecType_OPT_STR_NCAP",
                    DataPath = @"@main.Input.OPT_STR_NCAP.@id.@id2"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Example: the first option, value cboSPecType_MultiMapOption_1, associates
                    // the combined code NCAPS/NROWS, slash included, with OPT_STR_NCAP.
                    Display = @"Number of caps and number of rows",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows",
                    Value = "cboSPecType_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboSPecType_OPT_STR_NCAP",
                            Value = "NCAPS/NROWS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Number of rows ",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows",
                    Value = "cboSPecType_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboSPecType_OPT_STR_NCAP",
                            Value = "NROWS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Number of caps",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps",
                    Value = "cboSPecType_MultiMapOption_3",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboSPecType_OPT_STR_NCAP",
                            Value = "NCAPS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"None",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None",
                    Value = "cboSPecType_MultiMapOption_4",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboSPecType_OPT_STR_NCAP",
                            Value = "NONE"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Sieve group box made visible by the STRTRAYSIEV node flag. The fraSieveVisible logical
        /// property below tests the tray type option instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSieve_state_Property = CxvPropertyDeclaration.Register("fraSieve_state", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvGroupBoxProperty()
        {
            IsVisibleCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.STRTRAYSIEV.@id.@id2"
            }
        });
        
        /// <summary>
        /// Hole area at STRHOLE_AREA with no conditions. Any show or hide comes only from the
        /// enclosing sieve group.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Hole_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Hole_Area_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRHOLE_AREA.@id.@id2"
        });

        /// <summary>
        /// Hole diameter at STRHOLE_DIAM, likewise without its own conditions.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTA_Hole_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Hole_Diam_var1", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRHOLE_DIAM.@id.@id2"
        });

        /// <summary>
        /// Number of passes from STRNPASS. It is the only declaration here flagged both
        /// IsCalculated and IsReadOnly, so it is displayed and not meant to be edited.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSTRNPASS_display_Property = CxvPropertyDeclaration.Register("lbtuSTRNPASS_display", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.STRNPASS.@id.@id2",
            IsCalculated = true,
            IsReadOnly = true
        });

        /// <summary>
        /// True when the selected tray type option is any of three valve-style trays, joined with
        /// Or. Example: choosing "Koch Flexitray" fails the first Equals test, matches the second,
        /// and so yields true. "Bubble Cap" or "Sieve" match none of the tests and yield false.
        /// </summary>
        public static CxvPropertyDeclaration OgrValveVisible_Property = CxvPropertyDeclaration.Register("OgrValveVisible", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLogicalProperty()
        {
            Operator = CxvLogicalOperator.Or,
            Tests = 
            {
                new CxvLogicalTest()
                {
                    // PropertyPath reaches another property of this view model by its registered
                    // name, then its Value. The comparison is against the option value string, not
                    // the stored code such as BALLAST.
                    PropertyPath = "cboTA_Traytype_MultiMap.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "Glitsch Ballast"
                },
                new CxvLogicalTest()
                {
                    PropertyPath = "cboTA_Traytype_MultiMap.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "Koch Flexitray"
                },
                new CxvLogicalTest()
                {
                    PropertyPath = "cboTA_Traytype_MultiMap.Value",
                    Operator = CxvLogicalOperator.Equals,
                    Value = "Nutter Float Valve"
                }
            }
        });

        /// <summary>
        /// Single-test logical property written inline, without a Tests list. It is true only while
        /// the tray type option value equals "Bubble Cap".
        /// </summary>
        public static CxvPropertyDeclaration fraBubbleVisible_Property = CxvPropertyDeclaration.Register("fraBubbleVisible", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLogicalProperty()
        {
            PropertyPath = "cboTA_Traytype_MultiMap.Value",
            Operator = CxvLogicalOperator.Equals,
            Value = "Bubble Cap"
        });

        /// <summary>
        /// Same single-test pattern, true only for the "Sieve" option value.
        /// </summary>
        public static CxvPropertyDeclaration fraSieveVisible_Property = CxvPropertyDeclaration.Register("fraSieveVisible", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvLogicalProperty()
        {
            PropertyPath = "cboTA_Traytype_MultiMap.Value",
            Operator = CxvLogicalOperator.Equals,
            Value = "Sieve"
        });

        /// <summary>
        /// Tray type choice. The options associate CAPS, SIEVE, BALLAST, FLEXI or FLOAT with the
        /// variable bound to STRTRAYTYPE. Unlike the other multi-maps, each option Value equals its
        /// Display text, and the three logical properties above compare against those strings.
        /// Changing an option Value here therefore stops the matching test from matching.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Traytype_MultiMap", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // The variable carries the _display suffix but is the one bound to STRTRAYTYPE
                    // that every option writes its code through.
                    Name = @"cboTA_Traytype_display",
                    DataPath = @"@main.Input.STRTRAYTYPE.@id.@id2"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // "Bubble Cap" is both the option Value tested by fraBubbleVisible and the
                    // displayed text. The code associated with STRTRAYTYPE is CAPS.
                    Display = @"Bubble Cap",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
                    Value = "Bubble Cap",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Traytype_display",
                            Value = "CAPS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Sieve",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve",
                    Value = "Sieve",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // Selecting Sieve associates SIEVE with STRTRAYTYPE and makes
                            // fraSieveVisible true through its option value "Sieve".
                            Variable = "cboTA_Traytype_display",
                            Value = "SIEVE"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Glitsch Ballast",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
                    Value = "Glitsch Ballast",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // BALLAST, together with FLEXI and FLOAT below, belongs to the three
                            // options whose values OgrValveVisible tests for.
                            Variable = "cboTA_Traytype_display",
                            Value = "BALLAST"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Koch Flexitray",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
                    Value = "Koch Flexitray",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Traytype_display",
                            Value = "FLEXI"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Nutter Float Valve",
                    DisplayResourceKey = "MMPetrofrac_STrRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
                    Value = "Nutter Float Valve",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            // The last option, "Nutter Float Valve", associates FLOAT. Its option
                            // value is the third string in OgrValveVisible's Or list.
                            Variable = "cboTA_Traytype_display",
                            Value = "FLOAT"
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Tray material with nine options, associating CS, SS, NI, LEAD, TI, MONEL, HASTELLOY,
        /// ALUMINUM or COPPER with STRVALVE_MAT. It is enabled by GSTRBALLAST, matching the
        /// enum-based cboTA_Valve_Mat_var1 declared earlier on the same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboTA_TrayMat_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_TrayMat_MultiMap", typeof(MMPetrofrac_STrRat_TrayLa_ViewModel), new CxvMultiMapProperty() 
        {
            Variables = 
            {
                new CxvMultiMapVariable()
                {
                    // This variable name is local to the multi-map and is what the options' Values
                    // refer to. It happens to match the separately registered property name
                    // cboTA_Valve_Mat_var1.
                    Name = @"cboTA_Valve_Mat_var1",
                    DataPath = @"@main.Input.STRVALVE_MAT.@id.@id2"
                }
            },
            Options = 
            {
                new CxvMultiMapOption()
                {
                    // Example: "Carbon steel" selects cboTA_Valve_Mat_MultiMapOption_1 and
                    // associates CS with STRVALVE_MAT. The resource keys in this list use their
                    // own prefix and must match the resource entries exactly as written.
                    Display = @"Carbon steel",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel",
                    Value = "cboTA_Valve_Mat_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "CS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Stainless steel",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel",
                    Value = "cboTA_Valve_Mat_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "SS"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Nickel",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel",
                    Value = "cboTA_Valve_Mat_MultiMapOption_3",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "NI"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Lead",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead",
                    Value = "cboTA_Valve_Mat_MultiMapOption_4",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "LEAD"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Titanium",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium",
                    Value = "cboTA_Valve_Mat_MultiMapOption_5",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "TI"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Monel",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel",
                    Value = "cboTA_Valve_Mat_MultiMapOption_6",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "MONEL"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Hastelloy",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy",
                    Value = "cboTA_Valve_Mat_MultiMapOption_7",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "HASTELLOY"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Aluminum",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum",
                    Value = "cboTA_Valve_Mat_MultiMapOption_8",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "ALUMINUM"
                        }
                    }
                },
                new CxvMultiMapOption()
                {
                    Display = @"Copper",
                    DisplayResourceKey = "MMPetrofrac_STraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper",
                    Value = "cboTA_Valve_Mat_MultiMapOption_9",
                    Values = 
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboTA_Valve_Mat_var1",
                            Value = "COPPER"
                        }
                    }
                }
            },
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.GSTRBALLAST.@id.@id2"
            }
        });

        /// <summary>
        /// Each accessor from here on is get-only and typed object, passing the matching static
        /// declaration to GetValue. There is one accessor per declaration, and the class declares
        /// no setters.
        /// </summary>
        public object ogrValve_MultiMap
        {
            get { return this.GetValue(ogrValve_MultiMap_Property); }
        }

        public object lbtuD_var1
        {
            get { return this.GetValue(lbtuD_var1_Property); }
        }

        public object lbtuC_var1
        {
            get { return this.GetValue(lbtuC_var1_Property); }
        }

        public object lbtuB_var1
        {
            get { return this.GetValue(lbtuB_var1_Property); }
        }

        public object lbtuA_var1
        {
            get { return this.GetValue(lbtuA_var1_Property); }
        }

        public object lbtuTA_Valve_Den_var1
        {
            get { return this.GetValue(lbtuTA_Valve_Den_var1_Property); }
        }

        public object cboTA_Valve_Lif_var1
        {
            get { return this.GetValue(cboTA_Valve_Lif_var1_Property); }
        }

        /// <summary>
        /// Returns the multi-map property's current value as object. Unlike the tray type, its
        /// option values are numbered identifiers, so no logical test in this class reads them.
        /// </summary>
        public object cboTA_Valve_Typ_MultiMap
        {
            get { return this.GetValue(cboTA_Valve_Typ_MultiMap_Property); }
        }

        public object cboTA_Valve_Thi_var1
        {
            get { return this.GetValue(cboTA_Valve_Thi_var1_Property); }
        }

        /// <summary>
        /// Reads the enum-exposed material declaration. It is a different property from
        /// cboTA_TrayMat_MultiMap, even though both bind STRVALVE_MAT.
        /// </summary>
        public object cboTA_Valve_Mat_var1
        {
            get { return this.GetValue(cboTA_Valve_Mat_var1_Property); }
        }

        /// <summary>
        /// The _state accessors read label and group-box declarations that carry only enable or
        /// visibility tests and no data path.
        /// </summary>
        public object lblTA_NValves1_5_state
        {
            get { return this.GetValue(lblTA_NValves1_5_state_Property); }
        }

        public object lblTA_NValves1_5_var1
        {
            get { return this.GetValue(lblTA_NValves1_5_var1_Property); }
        }

        /// <summary>
        /// Reads the group-box state whose visibility follows STRTRAYCAPS, not fraBubbleVisible.
        /// </summary>
        public object fraBubble_state
        {
            get { return this.GetValue(fraBubble_state_Property); }
        }

        public object txtTA_NRows4_var1
        {
            get { return this.GetValue(txtTA_NRows4_var1_Property); }
        }

        public object txtTA_NCaps4_var1
        {
            get { return this.GetValue(txtTA_NCaps4_var1_Property); }
        }

        public object lblA_8_state
        {
            get { return this.GetValue(lblA_8_state_Property); }
        }

        public object txtTA_NRows3_var1
        {
            get { return this.GetValue(txtTA_NRows3_var1_Property); }
        }

        public object txtTA_NCaps3_var1
        {
            get { return this.GetValue(txtTA_NCaps3_var1_Property); }
        }

        public object lblA_9_state
        {
            get { return this.GetValue(lblA_9_state_Property); }
        }

        public object txtTA_NRows2_var1
        {
            get { return this.GetValue(txtTA_NRows2_var1_Property); }
        }

        public object txtTA_NCaps2_var1
        {
            get { return this.GetValue(txtTA_NCaps2_var1_Property); }
        }

        public object lblA_10_state
        {
            get { return this.GetValue(lblA_10_state_Property); }
        }

        public object lblA_11_state
        {
            get { return this.GetValue(lblA_11_state_Property); }
        }

        public object lbtuTA_NRows1_var1
        {
            get { return this.GetValue(lbtuTA_NRows1_var1_Property); }
        }

        public object lbtuTA_NCaps1_var1
        {
            get { return this.GetValue(lbtuTA_NCaps1_var1_Property); }
        }

        public object lblLayout_state
        {
            get { return this.GetValue(lblLayout_state_Property); }
        }

        public object lbtuTA_Cap_Space_var1
        {
            get { return this.GetValue(lbtuTA_Cap_Space_var1_Property); }
        }

        public object cboTA_Skirt_Ht_var1
        {
            get { return this.GetValue(cboTA_Skirt_Ht_var1_Property); }
        }

        public object MMComboBox1_var1
        {
            get { return this.GetValue(MMComboBox1_var1_Property); }
        }

        public object cboSPecType_MultiMap
        {
            get { return this.GetValue(cboSPecType_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the sieve group state driven by the STRTRAYSIEV flag. fraSieveVisible further down
        /// is a separate result drawn from the tray type option.
        /// </summary>
        public object fraSieve_state
        {
            get { return this.GetValue(fraSieve_state_Property); }
        }

        public object lbtuTA_Hole_Area_var1
        {
            get { return this.GetValue(lbtuTA_Hole_Area_var1_Property); }
        }

        public object lbtuTA_Hole_Diam_var1
        {
            get { return this.GetValue(lbtuTA_Hole_Diam_var1_Property); }
        }

        /// <summary>
        /// Read-only and calculated per its declaration. Having no setter here keeps this accessor
        /// in line with that flag.
        /// </summary>
        public object lbtuSTRNPASS_display
        {
            get { return this.GetValue(lbtuSTRNPASS_display_Property); }
        }

        /// <summary>
        /// Typed as object like every accessor here, so a caller treating the Or result as a flag
        /// must convert it.
        /// </summary>
        public object OgrValveVisible
        {
            get { return this.GetValue(OgrValveVisible_Property); }
        }

        public object fraBubbleVisible
        {
            get { return this.GetValue(fraBubbleVisible_Property); }
        }

        public object fraSieveVisible
        {
            get { return this.GetValue(fraSieveVisible_Property); }
        }

        /// <summary>
        /// The logical tests reach this property by the path cboTA_Traytype_MultiMap.Value. The
        /// registered name, this accessor's name and those path strings therefore have to stay
        /// identical.
        /// </summary>
        public object cboTA_Traytype_MultiMap
        {
            get { return this.GetValue(cboTA_Traytype_MultiMap_Property); }
        }

        /// <summary>
        /// Reads the material multi-map that is enabled through GSTRBALLAST, the last declaration
        /// in the class.
        /// </summary>
        public object cboTA_TrayMat_MultiMap
        {
            get { return this.GetValue(cboTA_TrayMat_MultiMap_Property); }
        }
    }
}
