/*
 * Binds one tab page of tray layout inputs to the "@main" data tree by registering one static
 * CxvPropertyDeclaration per UI element. Choice lists are CxvMultiMapProperty descriptors whose
 * options pair display text with the literal string each option holds for a bound input variable.
 * Free values use CxvVariableProperty, and frames and labels use CxvGroupBoxProperty or
 * CxvLabelProperty carrying only a condition. A CxvLogicalTest on a "@main" path drives visibility
 * or enabled state where one is declared. Each instance property is a getter-only wrapper that
 * passes its declaration to the inherited GetValue, so the class keeps no per-instance fields.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// View model for the tray layout tab. It derives from MMTabPageViewModel, which provides
    /// GetValue, and adds no constructor, fields or methods beyond the registered declarations and
    /// their read-only wrappers. Every Register call passes
    /// typeof(MMMultifrac_TraRat_TrayLa_ViewModel) as the owner, so a declaration copied into
    /// another view model needs that argument changed as well. The declarations are static
    /// readonly, built once during type initialization in textual order and shared by all
    /// instances. No declaration reads another, so their order has no effect on initialization.
    /// </summary>
    public class MMMultifrac_TraRat_TrayLa_ViewModel : MMTabPageViewModel
    {
        #region Properties
        #region ogrValve_MultiMap
            /// <summary>
            /// Multi-map whose visibility comes from the TRTRAYVALVE test and which has no enabled
            /// test. Its name string "ogrValve_MultiMap" equals the wrapper property's name, as it
            /// does for every declaration in this class, so keep the two in step when renaming. The
            /// nested "Variables = { ... }" and "Options = { ... }" forms are collection
            /// initializers: they call Add on the collections the new CxvMultiMapProperty already
            /// holds instead of assigning new ones.
            /// </summary>
            public static readonly CxvPropertyDeclaration ogrValve_MultiMap_Property = CxvPropertyDeclaration.Register("ogrValve_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // The variable name is the join key for this map. Each
                            // CxvMultiMapValue in the options below names "ogrValve_var1" by this
                            // exact string, so renaming it here means renaming every Variable
                            // reference too. The variable itself is bound to the OPT_TR_NVALV
                            // input's @id path.
                            Name="ogrValve_var1",
                            DataPath="@main.Input.OPT_TR_NVALV.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // First of two options. Value "ogrValve_MultiMapOption_1" only
                            // identifies the option and is separate from the string stored for the
                            // variable, which for this option is "DENSITY". Option ids in every
                            // map of this class are numbered from 1 in listing order, so a new
                            // option takes the next number.
                            Display="Number of valves to active area:",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_valves_to_active_area_",
                            Value="ogrValve_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Values lists one entry per variable the option sets. This
                                    // map declares a single variable, so each of its options
                                    // carries exactly one entry, here pairing ogrValve_var1 with
                                    // "DENSITY".
                                    Variable="ogrValve_var1",
                                    Value="DENSITY"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Panel",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Panel",
                            Value="ogrValve_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The second option, displayed as "Panel", pairs the same
                                    // variable with "NUMBER". Both options target the one variable
                                    // and differ only in that stored string and in their own ids.
                                    Variable="ogrValve_var1",
                                    Value="NUMBER"
                                }
                            }
                        }
                    },
                    IsVisibleCondition=new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.TRTRAYVALVE.@id"
                    }
                });

            /// <summary>
            /// Read-only wrapper for the declaration above. No property in this class defines a
            /// setter, so the type offers no write path of its own.
            /// </summary>
            public object ogrValve_MultiMap
            {
                // Passes the static declaration to the inherited GetValue and returns the result
                // as object without casting it.
                get { return GetValue(ogrValve_MultiMap_Property); }
            }
        #endregion
		
        #region lbtuD_var1
            /// <summary>
            /// Plain variable binding to the TA_NVALVES4 input, enabled by the OPTTRNV4 test. The
            /// D, C, B and A entries that follow pair TA_NVALVES4, 3, 2 and 1 with OPTTRNV4,
            /// OPTTRNV3 and OPTTRNV2, and for the A slot with OPTTRNVNUMB rather than a numbered
            /// path.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuD_var1_Property = CxvPropertyDeclaration.Register("lbtuD_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NVALVES4.@id", 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNV4.@id"
                }
            });

            /// <summary>
            /// Getter-only wrapper for lbtuD_var1_Property. Like every wrapper here it is an
            /// instance property over a static declaration, so all instances read the same
            /// descriptor.
            /// </summary>
            public object lbtuD_var1
            {
                // Passes lbtuD_var1_Property to GetValue. The value returned depends on the base
                // class and the current data, not on anything stored in this class.
                get { return GetValue(lbtuD_var1_Property); }
            }
        #endregion

        #region lbtuC_var1
            /// <summary>
            /// Same shape as the D entry one level down: TA_NVALVES3 gated by OPTTRNV3. The
            /// CxvLogicalTest sets only DataPath and leaves Operator unset, so it runs with the
            /// type's default operator. The two tests near the end of the class set IsNotNull
            /// explicitly instead.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuC_var1_Property = CxvPropertyDeclaration.Register("lbtuC_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NVALVES3.@id", 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNV3.@id"
                }
            });

            /// <summary>
            /// Wrapper for the level-3 valve count binding. It has no setter.
            /// </summary>
            public object lbtuC_var1
            {
                // Returns GetValue(lbtuC_var1_Property) as object.
                get { return GetValue(lbtuC_var1_Property); }
            }
        #endregion

        #region lbtuB_var1
            public static readonly CxvPropertyDeclaration lbtuB_var1_Property = CxvPropertyDeclaration.Register("lbtuB_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NVALVES2.@id", 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNV2.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lbtuB_var1_Property.
            /// </summary>
            public object lbtuB_var1
            {
                // Returns GetValue(lbtuB_var1_Property) as object.
                get { return GetValue(lbtuB_var1_Property); }
            }
        #endregion 

        #region lbtuA_var1
            /// <summary>
            /// Binds TA_NVALVES1 but takes its enabled test from OPTTRNVNUMB. That same path also
            /// gates lblTA_NValves1_5_state and lblTA_NValves1_5_var1 further down, so these three
            /// bindings share one enabled test.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuA_var1_Property = CxvPropertyDeclaration.Register("lbtuA_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NVALVES1.@id", 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"
                }
            });

            /// <summary>
            /// Wrapper for the level-1 valve count binding.
            /// </summary>
            public object lbtuA_var1
            {
                // Returns GetValue(lbtuA_var1_Property) as object.
                get { return GetValue(lbtuA_var1_Property); }
            }
        #endregion

        #region lbtuTA_Valve_Den_var1
            /// <summary>
            /// Binds TA_VALVE_DEN, enabled by OPTTRNVDENS. It is the only valve-count entry whose
            /// test path ends in DENS rather than in a level number or NUMB.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_Valve_Den_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Valve_Den_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_VALVE_DEN.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNVDENS.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lbtuTA_Valve_Den_var1_Property.
            /// </summary>
            public object lbtuTA_Valve_Den_var1
            {
                // Returns GetValue(lbtuTA_Valve_Den_var1_Property) as object.
                get { return GetValue(lbtuTA_Valve_Den_var1_Property); }
            }
        #endregion

        #region cboTA_Valve_Lif_MultiMap
            /// <summary>
            /// Four-option multi-map for the TA_VALVE_LIF input, enabled by the GETRVLIFT test and
            /// with no visibility test. The four options are listed in ascending inch order from
            /// .313 to 0.5.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTA_Valve_Lif_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Lif_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Single variable of this map, bound to TA_VALVE_LIF. Each option's
                            // Values entry below must name "cboTA_Valve_Lif_var1" exactly.
                            Name="cboTA_Valve_Lif_var1",
                            DataPath="@main.Input.TA_VALVE_LIF.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Display text here mixes two units. The resource key is the class
                            // name plus "__CxvMultiMapOption_Display_" plus the display text with
                            // each non-alphanumeric character turned into an underscore. For
                            // example, ".313 in (7.95 mm)" becomes "_313_in__7_95_mm_", where the
                            // space and the opening parenthesis each give one underscore, hence
                            // the double underscore.
                            Display=".313 in (7.95 mm)",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__313_in__7_95_mm_",
                            Value="cboTA_Valve_Lif_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // The stored string is written out separately from Display and
                                    // is not derived from it. Here ".313 in (7.95 mm)" sits beside
                                    // ".313 IN (7.95 MM)", so editing a label does not change the
                                    // stored value, and the reverse is also true.
                                    Variable="cboTA_Valve_Lif_var1",
                                    Value=".313 IN (7.95 MM)"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display=".375 in (9.53 mm)",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__375_in__9_53_mm_",
                            Value="cboTA_Valve_Lif_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 pairs the variable with ".375 IN (9.53 MM)".
                                    // Changing this literal changes what the option holds for
                                    // TA_VALVE_LIF, not just what the user sees.
                                    Variable="cboTA_Valve_Lif_var1",
                                    Value=".375 IN (9.53 MM)"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display=".438 in (11.13 mm)",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display__438_in__11_13_mm_",
                            Value="cboTA_Valve_Lif_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable="cboTA_Valve_Lif_var1",
                                    Value=".438 IN (11.13 MM"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="0.5 in (12.7 mm)",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_0_5_in__12_7_mm_",
                            Value="cboTA_Valve_Lif_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Last lift option. Unlike the first three, its display starts
                                    // with a leading zero ("0.5 in"), and the key keeps it, giving
                                    // "0_5_in__12_7_mm_".
                                    Variable="cboTA_Valve_Lif_var1",
                                    Value="0.5 IN (12.7 MM)"
                                }
                            }
                        }
                    },
                    IsEnabledCondition=new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.GETRVLIFT.@id"
                    }
                });

            /// <summary>
            /// Read-only wrapper for the valve lift multi-map.
            /// </summary>
            public object cboTA_Valve_Lif_MultiMap
            {
                // Returns GetValue(cboTA_Valve_Lif_MultiMap_Property) as object.
                get { return GetValue(cboTA_Valve_Lif_MultiMap_Property); }
            }
        #endregion 

        #region cboTA_Valve_Typ_MultiMap
            /// <summary>
            /// Fourteen-option multi-map for the TA_VALVE_TYP input. Unlike the lift, thickness and
            /// material maps, it declares neither an enabled test nor a visibility test.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTA_Valve_Typ_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Typ_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Single variable bound to TA_VALVE_TYP. All fourteen Values entries
                            // name "cboTA_Valve_Typ_var1".
                            Name="cboTA_Valve_Typ_var1",
                            DataPath="@main.Input.TA_VALVE_TYP.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Each valve type option displays "Valve type " plus a code and stores
                            // just the code. For example, "Valve type V-1" stores "V-1", and
                            // option 14's "Valve type BDH" stores "BDH".
                            Display="Valve type V-1",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_1",
                            Value="cboTA_Valve_Typ_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 1 stores "V-1". The option ids
                                    // cboTA_Valve_Typ_MultiMapOption_1 to _14 follow listing
                                    // order.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="V-1"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type V-4",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_V_4",
                            Value="cboTA_Valve_Typ_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 stores "V-4".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="V-4"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type A-14",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_14",
                            Value="cboTA_Valve_Typ_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Options 3 to 5 hold A-14, A-16 and A-18, and options 6 to 8
                                    // hold T-14, T-16 and T-18, so each letter group takes three
                                    // consecutive slots in rising number order.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="A-14"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type A-16",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_16",
                            Value="cboTA_Valve_Typ_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 4 stores "A-16", the middle entry of the A group.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="A-16"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type A-18",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_A_18",
                            Value="cboTA_Valve_Typ_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 5 stores "A-18" and closes the A group. The T group
                                    // starts at option 6.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="A-18"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type T-14",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_14",
                            Value="cboTA_Valve_Typ_MultiMapOption_6",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 6 stores "T-14".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="T-14"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type T-16",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_16",
                            Value="cboTA_Valve_Typ_MultiMapOption_7",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 7 stores "T-16".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="T-16"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type T-18",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_T_18",
                            Value="cboTA_Valve_Typ_MultiMapOption_8",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 8 stores "T-18" and closes the T group.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="T-18"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type K-8",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_K_8",
                            Value="cboTA_Valve_Typ_MultiMapOption_9",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 9 stores "K-8".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="K-8"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type S",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_S",
                            Value="cboTA_Valve_Typ_MultiMapOption_10",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 10 stores the one-letter code "S". Its key ends in
                                    // "Valve_type_S" by the same underscore rule used for every
                                    // other key in this map.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="S"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type AO",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_AO",
                            Value="cboTA_Valve_Typ_MultiMapOption_11",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 11 stores "AO".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="AO"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type TO",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_TO",
                            Value="cboTA_Valve_Typ_MultiMapOption_12",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 12 stores "TO".
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="TO"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type BDP",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDP",
                            Value="cboTA_Valve_Typ_MultiMapOption_13",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Options 13 and 14 store "BDP" and "BDH". A new valve type
                                    // appended after them would take the id
                                    // cboTA_Valve_Typ_MultiMapOption_15.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="BDP"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Valve type BDH",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Valve_type_BDH",
                            Value="cboTA_Valve_Typ_MultiMapOption_14",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 14 stores "BDH" and is the last entry of this map.
                                    Variable="cboTA_Valve_Typ_var1",
                                    Value="BDH"
                                }
                            }
                        }
                    }
                });

            /// <summary>
            /// Read-only wrapper for the valve type multi-map.
            /// </summary>
            public object cboTA_Valve_Typ_MultiMap
            {
                // Returns GetValue(cboTA_Valve_Typ_MultiMap_Property) as object.
                get { return GetValue(cboTA_Valve_Typ_MultiMap_Property); }
            }
        #endregion 
		
        #region cboTA_Valve_Thi_MultiMap
            /// <summary>
            /// Six-option multi-map for the TA_VALVE_THI input, enabled by GETRBALLAST. The
            /// material map below uses the same test path, so the two lists share their enabled
            /// condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTA_Valve_Thi_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Thi_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Single variable bound to TA_VALVE_THI. Every option refers to
                            // "cboTA_Valve_Thi_var1".
                            Name="cboTA_Valve_Thi_var1",
                            DataPath="@main.Input.TA_VALVE_THI.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // In all six options of this map the stored string is the display text
                            // in upper case. For example, "10 Gauge" stores "10 GAUGE".
                            Display="10 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_10_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Gauge numbers rise by 2 per option, so option n holds gauge
                                    // 8 + 2n. Option 1 gives 10 and option 6 gives 20.
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="10 GAUGE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="12 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_12_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 stores "12 GAUGE" (8 + 2×2 = 12).
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="12 GAUGE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="14 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_14_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 3 stores "14 GAUGE".
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="14 GAUGE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="16 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_16_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 4 stores "16 GAUGE".
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="16 GAUGE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="18 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_18_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 5 stores "18 GAUGE".
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="18 GAUGE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="20 Gauge",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_20_Gauge",
                            Value="cboTA_Valve_Thi_MultiMapOption_6",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 6 stores "20 GAUGE" and is the last gauge listed.
                                    Variable="cboTA_Valve_Thi_var1",
                                    Value="20 GAUGE"
                                }
                            }
                        }
                    },
                    IsEnabledCondition=new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.GETRBALLAST.@id"
                    }
                });

            /// <summary>
            /// Read-only wrapper for the valve thickness multi-map.
            /// </summary>
            public object cboTA_Valve_Thi_MultiMap
            {
                // Returns GetValue(cboTA_Valve_Thi_MultiMap_Property) as object.
                get { return GetValue(cboTA_Valve_Thi_MultiMap_Property); }
            }
        #endregion
		
        #region cboTA_Valve_Mat_MultiMap
            /// <summary>
            /// Nine-option multi-map for the TA_VALVE_MAT input. It is gated by GETRBALLAST like
            /// the thickness list, so both lists depend on that same test.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTA_Valve_Mat_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Valve_Mat_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Single variable bound to TA_VALVE_MAT. Every option's Values entry
                            // names "cboTA_Valve_Mat_var1".
                            Name="cboTA_Valve_Mat_var1",
                            DataPath="@main.Input.TA_VALVE_MAT.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Stored codes in this map take two forms. Carbon steel, stainless
                            // steel, nickel and titanium store short codes (CS, SS, NI, TI), while
                            // the other options store the upper-cased name, such as LEAD, ALUMINUM
                            // and COPPER.
                            Display="Carbon steel",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Carbon_steel",
                            Value="cboTA_Valve_Mat_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 1 stores "CS".
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="CS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Stainless steel",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Stainless_steel",
                            Value="cboTA_Valve_Mat_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 stores "SS".
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="SS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Nickel",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nickel",
                            Value="cboTA_Valve_Mat_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 3, displayed as "Nickel", stores "NI".
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="NI"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Lead",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Lead",
                            Value="cboTA_Valve_Mat_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 4 stores "LEAD", the upper-cased display text.
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="LEAD"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Titanium",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Titanium",
                            Value="cboTA_Valve_Mat_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 5, displayed as "Titanium", stores "TI".
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="TI"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Monel",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Monel",
                            Value="cboTA_Valve_Mat_MultiMapOption_6",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 6 stores the upper-cased form of its display text.
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="MONEL"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Hastelloy",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Hastelloy",
                            Value="cboTA_Valve_Mat_MultiMapOption_7",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 7 also stores the upper-cased form of its display
                                    // text.
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="HASTELLOY"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Aluminum",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Aluminum",
                            Value="cboTA_Valve_Mat_MultiMapOption_8",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 8 stores "ALUMINUM".
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="ALUMINUM"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Copper",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Copper",
                            Value="cboTA_Valve_Mat_MultiMapOption_9",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 9 stores "COPPER" and is the last material option.
                                    Variable="cboTA_Valve_Mat_var1",
                                    Value="COPPER"
                                }
                            }
                        }
                    },
                    IsEnabledCondition=new CxvLogicalTest()
                    {
                        DataPath="@main.CC Nodes.GETRBALLAST.@id"
                    }
                });

            /// <summary>
            /// Read-only wrapper for the valve material multi-map.
            /// </summary>
            public object cboTA_Valve_Mat_MultiMap
            {
                // Returns GetValue(cboTA_Valve_Mat_MultiMap_Property) as object.
                get { return GetValue(cboTA_Valve_Mat_MultiMap_Property); }
            }
        #endregion

        #region lblTA_NValves1_5_state
            /// <summary>
            /// Label descriptor that carries only an enabled test (OPTTRNVNUMB) and no data path.
            /// Its state follows the same test as lbtuA_var1.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblTA_NValves1_5_state_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            { 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the label state.
            /// </summary>
            public object lblTA_NValves1_5_state
            {
                // Returns GetValue(lblTA_NValves1_5_state_Property) as object.
                get { return GetValue(lblTA_NValves1_5_state_Property); }
            }
        #endregion

        #region lblTA_NValves1_5_var1
            public static readonly CxvPropertyDeclaration lblTA_NValves1_5_var1_Property = CxvPropertyDeclaration.Register("lblTA_NValves1_5_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NVALVES1",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNVNUMB.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for this second TA_NVALVES1 binding.
            /// </summary>
            public object lblTA_NValves1_5_var1
            {
                // Returns GetValue(lblTA_NValves1_5_var1_Property) as object.
                get { return GetValue(lblTA_NValves1_5_var1_Property); }
            }
        #endregion

        #region fraSieve_state
            /// <summary>
            /// Group box descriptor with only a visibility test, TRTRAYSIEVE. It has no data path
            /// and no enabled test.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraSieve_state_Property = CxvPropertyDeclaration.Register("fraSieve_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsVisibleCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.TRTRAYSIEVE.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the sieve group state.
            /// </summary>
            public object fraSieve_state
            {
                // Returns GetValue(fraSieve_state_Property) as object.
                get { return GetValue(fraSieve_state_Property); }
            }
        #endregion 

        #region lbtuTA_Hole_Area_var1
            /// <summary>
            /// Binds TA_HOLE_AREA with no CxvLogicalTest of its own. Together with the hole
            /// diameter binding, it is one of two plain bindings in the class with no condition and
            /// no extra settings.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_Hole_Area_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Hole_Area_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            { 
                DataPath="@main.Input.TA_HOLE_AREA.@id"
            });

            /// <summary>
            /// Read-only wrapper for the hole area binding.
            /// </summary>
            public object lbtuTA_Hole_Area_var1
            {
                // Returns GetValue(lbtuTA_Hole_Area_var1_Property) as object.
                get { return GetValue(lbtuTA_Hole_Area_var1_Property); }
            }
        #endregion

        #region lbtuTA_Hole_Diam_var1
            /// <summary>
            /// Binds TA_HOLE_DIAM, likewise without an enabled or visibility test.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_Hole_Diam_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Hole_Diam_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_HOLE_DIAM.@id"
            });

            /// <summary>
            /// Read-only wrapper for the hole diameter binding.
            /// </summary>
            public object lbtuTA_Hole_Diam_var1
            {
                // Returns GetValue(lbtuTA_Hole_Diam_var1_Property) as object.
                get { return GetValue(lbtuTA_Hole_Diam_var1_Property); }
            }
        #endregion

        #region fraBubble_state
            /// <summary>
            /// Group box descriptor whose visibility comes from the TRTRAYCAPS test. Like
            /// fraSieve_state, it has no data path.
            /// </summary>
            public static readonly CxvPropertyDeclaration fraBubble_state_Property = CxvPropertyDeclaration.Register("fraBubble_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvGroupBoxProperty()
            { 
                IsVisibleCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.TRTRAYCAPS.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the bubble group state.
            /// </summary>
            public object fraBubble_state
            {
                // Returns GetValue(fraBubble_state_Property) as object.
                get { return GetValue(fraBubble_state_Property); }
            }
        #endregion 

        #region txtTA_NRows4_var1
            /// <summary>
            /// Rows and caps are declared in levels 4, 3, 2 and 1. Each rows binding (TA_NROWSn) is
            /// gated by OPTTRNROWSn, and each caps binding (TA_NCAPSn) by OPTTRNCAPSn, so the rows
            /// and caps at one level have separate tests.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NRows4_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows4_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NROWS4.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNROWS4.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-4 rows binding.
            /// </summary>
            public object txtTA_NRows4_var1
            {
                // Returns GetValue(txtTA_NRows4_var1_Property) as object.
                get { return GetValue(txtTA_NRows4_var1_Property); }
            }
        #endregion

        #region txtTA_NCaps4_var1
            /// <summary>
            /// Level-4 caps: TA_NCAPS4 gated by OPTTRNCAPS4.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NCaps4_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps4_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NCAPS4.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNCAPS4.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-4 caps binding.
            /// </summary>
            public object txtTA_NCaps4_var1
            {
                // Returns GetValue(txtTA_NCaps4_var1_Property) as object.
                get { return GetValue(txtTA_NCaps4_var1_Property); }
            }
        #endregion

        #region lblA_8_state
            /// <summary>
            /// Label gated by SHTRCAPLAYD. The four lblA labels map number to letter in reverse: 8
            /// to D, 9 to C, 10 to B and 11 to A.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblA_8_state_Property = CxvPropertyDeclaration.Register("lblA_8_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            { 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.SHTRCAPLAYD.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lblA_8's state.
            /// </summary>
            public object lblA_8_state
            {
                // Returns GetValue(lblA_8_state_Property) as object.
                get { return GetValue(lblA_8_state_Property); }
            }
        #endregion 

        #region txtTA_NRows3_var1
            /// <summary>
            /// Level-3 rows: TA_NROWS3 gated by OPTTRNROWS3.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NRows3_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows3_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NROWS3.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNROWS3.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-3 rows binding.
            /// </summary>
            public object txtTA_NRows3_var1
            {
                // Returns GetValue(txtTA_NRows3_var1_Property) as object.
                get { return GetValue(txtTA_NRows3_var1_Property); }
            }
        #endregion 

        #region txtTA_NCaps3_var1
            /// <summary>
            /// Level-3 caps: TA_NCAPS3 gated by OPTTRNCAPS3.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NCaps3_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps3_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NCAPS3.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNCAPS3.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-3 caps binding.
            /// </summary>
            public object txtTA_NCaps3_var1
            {
                // Returns GetValue(txtTA_NCaps3_var1_Property) as object.
                get { return GetValue(txtTA_NCaps3_var1_Property); }
            }
        #endregion 

        #region lblA_9_state
            /// <summary>
            /// Label gated by SHTRCAPLAYC (9 maps to C).
            /// </summary>
            public static readonly CxvPropertyDeclaration lblA_9_state_Property = CxvPropertyDeclaration.Register("lblA_9_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            { 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.SHTRCAPLAYC.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lblA_9's state.
            /// </summary>
            public object lblA_9_state
            {
                // Returns GetValue(lblA_9_state_Property) as object.
                get { return GetValue(lblA_9_state_Property); }
            }
        #endregion 

        #region txtTA_NRows2_var1
            /// <summary>
            /// Level-2 rows: TA_NROWS2 gated by OPTTRNROWS2.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NRows2_var1_Property = CxvPropertyDeclaration.Register("txtTA_NRows2_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NROWS2.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNROWS2.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-2 rows binding.
            /// </summary>
            public object txtTA_NRows2_var1
            {
                // Returns GetValue(txtTA_NRows2_var1_Property) as object.
                get { return GetValue(txtTA_NRows2_var1_Property); }
            }
        #endregion

        #region txtTA_NCaps2_var1
            /// <summary>
            /// Level-2 caps: TA_NCAPS2 gated by OPTTRNCAPS2.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTA_NCaps2_var1_Property = CxvPropertyDeclaration.Register("txtTA_NCaps2_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NCAPS2.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNCAPS2.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-2 caps binding.
            /// </summary>
            public object txtTA_NCaps2_var1
            {
                // Returns GetValue(txtTA_NCaps2_var1_Property) as object.
                get { return GetValue(txtTA_NCaps2_var1_Property); }
            }
        #endregion

        #region lblA_10_state
            /// <summary>
            /// Label gated by SHTRCAPLAYB (10 maps to B).
            /// </summary>
            public static readonly CxvPropertyDeclaration lblA_10_state_Property = CxvPropertyDeclaration.Register("lblA_10_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            {
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.SHTRCAPLAYB.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lblA_10's state.
            /// </summary>
            public object lblA_10_state
            {
                // Returns GetValue(lblA_10_state_Property) as object.
                get { return GetValue(lblA_10_state_Property); }
            }
        #endregion

        #region lblA_11_state
            /// <summary>
            /// Label gated by SHTRCAPLAYA (11 maps to A). It is declared directly after lblA_10,
            /// with no rows or caps bindings between them.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblA_11_state_Property = CxvPropertyDeclaration.Register("lblA_11_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            {  
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.SHTRCAPLAYA.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for lblA_11's state.
            /// </summary>
            public object lblA_11_state
            {
                // Returns GetValue(lblA_11_state_Property) as object.
                get { return GetValue(lblA_11_state_Property); }
            }
        #endregion 

        #region lbtuTA_NRows1_var1
            /// <summary>
            /// Level-1 rows: TA_NROWS1 gated by OPTTRNROWS1. It uses the lbtu prefix where levels 2
            /// to 4 use txt, but the descriptor shape is the same.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_NRows1_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_NRows1_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            { 
                DataPath="@main.Input.TA_NROWS1.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNROWS1.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-1 rows binding.
            /// </summary>
            public object lbtuTA_NRows1_var1
            {
                // Returns GetValue(lbtuTA_NRows1_var1_Property) as object.
                get { return GetValue(lbtuTA_NRows1_var1_Property); }
            }
        #endregion

        #region lbtuTA_NCaps1_var1
            /// <summary>
            /// Level-1 caps: TA_NCAPS1 gated by OPTTRNCAPS1.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_NCaps1_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_NCaps1_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NCAPS1.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.OPTTRNCAPS1.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the level-1 caps binding.
            /// </summary>
            public object lbtuTA_NCaps1_var1
            {
                // Returns GetValue(lbtuTA_NCaps1_var1_Property) as object.
                get { return GetValue(lbtuTA_NCaps1_var1_Property); }
            }
        #endregion 

        #region lblLayout_state
            /// <summary>
            /// Label gated by SHTRCAPLAY, the stem the four lblA tests extend with a trailing A to
            /// D.
            /// </summary>
            public static readonly CxvPropertyDeclaration lblLayout_state_Property = CxvPropertyDeclaration.Register("lblLayout_state", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvLabelProperty()
            { 
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.SHTRCAPLAY.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the layout label state.
            /// </summary>
            public object lblLayout_state
            {
                // Returns GetValue(lblLayout_state_Property) as object.
                get { return GetValue(lblLayout_state_Property); }
            }
        #endregion 

        #region lbtuTA_Cap_Space_var1
            /// <summary>
            /// Binds TA_CAP_SPACE, enabled by GETRCAPSPAC.
            /// </summary>
            public static readonly CxvPropertyDeclaration lbtuTA_Cap_Space_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_Cap_Space_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_CAP_SPACE.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.CC Nodes.GETRCAPSPAC.@id"
                }
            });

            /// <summary>
            /// Read-only wrapper for the cap spacing binding.
            /// </summary>
            public object lbtuTA_Cap_Space_var1
            {
                // Returns GetValue(lbtuTA_Cap_Space_var1_Property) as object.
                get { return GetValue(lbtuTA_Cap_Space_var1_Property); }
            }
        #endregion

        #region cboTA_Skirt_Ht_var1
            /// <summary>
            /// Binds TA_SKIRT_HT with ExposeAs set to CxvVariableTypeCode.Stream and DisplayedCase
            /// set to CxsDisplayedCase.Description. It is the only declaration here that sets
            /// DisplayedCase, and it has no condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTA_Skirt_Ht_var1_Property = CxvPropertyDeclaration.Register("cboTA_Skirt_Ht_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs=CxvVariableTypeCode.Stream,
                DataPath="@main.Input.TA_SKIRT_HT.@id",
                DisplayedCase=CxsDisplayedCase.Description
            });

            /// <summary>
            /// Read-only wrapper for the skirt height binding.
            /// </summary>
            public object cboTA_Skirt_Ht_var1
            {
                // Returns GetValue(cboTA_Skirt_Ht_var1_Property) as object.
                get { return GetValue(cboTA_Skirt_Ht_var1_Property); }
            }
        #endregion

        #region MMComboBox1_var1
            /// <summary>
            /// Binds TA_CAP_DIAM with ExposeAs=Stream. It differs from the skirt height declaration
            /// only in its path and in not setting DisplayedCase.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs=CxvVariableTypeCode.Stream,
                DataPath="@main.Input.TA_CAP_DIAM.@id"
            });

            /// <summary>
            /// Read-only wrapper for the TA_CAP_DIAM binding.
            /// </summary>
            public object MMComboBox1_var1
            {
                // Returns GetValue(MMComboBox1_var1_Property) as object.
                get { return GetValue(MMComboBox1_var1_Property); }
            }
        #endregion 
		
        #region MMComboBox2_MultiMap
            /// <summary>
            /// Four-option multi-map for the OPT_TR_NCAP input, with no enabled or visibility test.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // Unlike the other maps, this variable's name carries the input name
                            // ("MMComboBox2_OPT_TR_NCAP") rather than a "_var1" suffix. All four
                            // Values entries must use this exact string.
                            Name="MMComboBox2_OPT_TR_NCAP",
                            DataPath="@main.Input.OPT_TR_NCAP.@id"
                        }
                    },

                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Option 1 stores the combined value "NCAPS/NROWS", with both parts in
                            // one slash-separated string.
                            Display="Number of caps and number of rows",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps_and_number_of_rows",
                            Value="MMComboBox2_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Options run NCAPS/NROWS, NROWS, NCAPS, NONE, numbered 1 to 4
                                    // in their ids.
                                    Variable="MMComboBox2_OPT_TR_NCAP",
                                    Value="NCAPS/NROWS"
                                }
                            }
                        },

                        new CxvMultiMapOption()
                        {
                            Display="Number of rows ",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_rows",
                            Value="MMComboBox2_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 stores "NROWS".
                                    Variable="MMComboBox2_OPT_TR_NCAP",
                                    Value="NROWS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Number of caps",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Number_of_caps",
                            Value="MMComboBox2_MultiMapOption_3",

                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 3 stores "NCAPS".
                                    Variable="MMComboBox2_OPT_TR_NCAP",
                                    Value="NCAPS"
                                }
                            }
                        },

                        new CxvMultiMapOption()
                        {
                            Display="None",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_None",
                            Value="MMComboBox2_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 4 stores "NONE" and is displayed as "None".
                                    Variable="MMComboBox2_OPT_TR_NCAP",
                                    Value="NONE"
                                }
                            }
                        }
                    }
                });

            /// <summary>
            /// Read-only wrapper for the OPT_TR_NCAP multi-map.
            /// </summary>
            public object MMComboBox2_MultiMap
            {
                // Returns GetValue(MMComboBox2_MultiMap_Property) as object.
                get { return GetValue(MMComboBox2_MultiMap_Property); }
            }
        #endregion

        #region cboTA_Traytype_MultiMap
            public static readonly CxvPropertyDeclaration cboTA_Traytype_MultiMap_Property = CxvPropertyDeclaration.Register("cboTA_Traytype_MultiMap", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
                new CxvMultiMapProperty()
                {
                    IsEnabledCondition= new CxvLogicalTest()
                    {
                        DataPath="@main.Input.TA_TRAYTYPE.@id",
                        Operator=CxvLogicalOperator.IsNotNull
                    },
                    Variables = 
                    {
                        new CxvMultiMapVariable() { 
                            // Variable named "cboTA_Traytype_display", bound to TA_TRAYTYPE. The
                            // five Values entries use this exact name.
                            Name="cboTA_Traytype_display",
                            DataPath="@main.Input.TA_TRAYTYPE.@id"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Option 1, displayed as "Bubble Cap", stores "CAPS".
                            Display="Bubble Cap",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Bubble_Cap",
                            Value="cboTA_Traytype_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 1 pairs the variable with "CAPS". The other four
                                    // options store SIEVE, BALLAST, FLEXI and FLOAT in that order.
                                    Variable="cboTA_Traytype_display",
                                    Value="CAPS"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Sieve",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Sieve",
                            Value="cboTA_Traytype_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 2 stores "SIEVE".
                                    Variable="cboTA_Traytype_display",
                                    Value="SIEVE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Glitsch Ballast",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Glitsch_Ballast",
                            Value="cboTA_Traytype_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 3 stores "BALLAST".
                                    Variable="cboTA_Traytype_display",
                                    Value="BALLAST"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Koch Flexitray",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Koch_Flexitray",
                            Value="cboTA_Traytype_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 4 stores "FLEXI".
                                    Variable="cboTA_Traytype_display",
                                    Value="FLEXI"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display="Nutter Float Valve",
                            DisplayResourceKey="MMMultifrac_TraRat_TrayLa_ViewModel__CxvMultiMapOption_Display_Nutter_Float_Valve",
                            Value="cboTA_Traytype_MultiMapOption_5",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    // Option 5 stores "FLOAT" and is the last tray type listed.
                                    Variable="cboTA_Traytype_display",
                                    Value="FLOAT"
                                }
                            }
                        }
                    }                    
                });

            /// <summary>
            /// Read-only wrapper for the tray type multi-map.
            /// </summary>
            public object cboTA_Traytype_MultiMap
            {
                // Returns GetValue(cboTA_Traytype_MultiMap_Property) as object.
                get { return GetValue(cboTA_Traytype_MultiMap_Property); }
            }
        #endregion

        #region lbtuTA_NPASS_var1
            public static readonly CxvPropertyDeclaration lbtuTA_NPASS_var1_Property = CxvPropertyDeclaration.Register("lbtuTA_NPASS_var1", typeof(MMMultifrac_TraRat_TrayLa_ViewModel),
            new CxvVariableProperty()
            {
                DataPath="@main.Input.TA_NPASS.@id",
                IsEnabledCondition=new CxvLogicalTest()
                {
                    DataPath="@main.Input.TA_NPASS.@id",
                    Operator=CxvLogicalOperator.IsNotNull
                }
            });

            /// <summary>
            /// Read-only wrapper for the TA_NPASS binding.
            /// </summary>
            public object lbtuTA_NPASS_var1
            {
                // Returns GetValue(lbtuTA_NPASS_var1_Property) as object.
                get { return GetValue(lbtuTA_NPASS_var1_Property); }
            }
        #endregion
        #endregion
    }
}
