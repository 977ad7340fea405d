/*
 * Declares a tab-page view model for heat-exchanger tube geometry. It binds each on-screen control
 * to a named input path under "@main.Input", such as tube type, material, pitch pattern, tube
 * count, length, pitch and tube dimensions. A static constructor registers fourteen property
 * declarations. Four of them are multi-map choices that pair each displayed option with a stored
 * code. The rest are single-variable or label properties. Read-only instance properties fetch each
 * value through the inherited GetValue using the matching declaration, and six declarations add an
 * enabled condition that reads a "@main.CC Nodes" path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    /// <summary>
    /// The class adds no instance state of its own. Every instance property is a getter over a
    /// static declaration, so all per-instance values live behind the base class's GetValue. Adding
    /// a control means adding a static field, a getter that passes that field, and a Register call
    /// in the static constructor, and keeping all three in step.
    /// </summary>
    public class MMHeatx_geomet_tubes_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each declaration field is static readonly and is assigned only in the static constructor
        /// below. C# runs that constructor before any instance is created or any static member is
        /// used, so the getters never see these fields unassigned. Each field's name is its
        /// registered name with "_Property" appended.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        /// <summary>
        /// Holds the tube material choice. Its option list is by far the longest in this class,
        /// with thirty-two entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        /// <summary>
        /// Bound to the total tube count path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        /// <summary>
        /// Holds the Actual/Nominal choice for how tube size is entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property;
        /// <summary>
        /// Bound to the nominal size path. It is one of the two declarations that set ExposeAs to
        /// Status.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_var1_Property;
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property;
        /// <summary>
        /// A label declaration that carries only an enabled condition and no data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLabel3_state_Property;
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        /// <summary>
        /// The "5_0" in the name is part of the registered name and must match the string passed to
        /// Register exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_0_var1_Property;

        /// <summary>
        /// Returns the current multi-map value for the tube-type option group. Its type is Object
        /// because GetValue is the only source and no conversion is done here.
        /// </summary>
        public Object MMOptionGroup1_MultiMap
        {
            // Passes the static declaration rather than a string, so a getter works only when its
            // declaration was registered. A getter paired with the wrong field would silently
            // return another control's value.
            get { return this.GetValue(MMOptionGroup1_MultiMap_Property); }
        }

        /// <summary>
        /// Bound to the tube thermal-conductivity path; the text comes from its registration, not
        /// from the name.
        /// </summary>
        public Object MMLBUText4_var1
        {
            get { return this.GetValue(MMLBUText4_var1_Property); }
        }

        /// <summary>
        /// Bound to the pitch path.
        /// </summary>
        public Object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Bound to the tube length path.
        /// </summary>
        public Object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Returns the material multi-map value. Which code it relates to is fixed by the
        /// thirty-two options registered in the static constructor.
        /// </summary>
        public Object MMComboBox2_MultiMap
        {
            get { return this.GetValue(MMComboBox2_MultiMap_Property); }
        }

        /// <summary>
        /// Returns the pitch-pattern multi-map value, one of four options.
        /// </summary>
        public Object MMComboBox1_MultiMap
        {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// Returns the value at the total-number path.
        /// </summary>
        public Object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Returns the Actual/Nominal multi-map value.
        /// </summary>
        public Object MMOptionGroup2_MultiMap
        {
            get { return this.GetValue(MMOptionGroup2_MultiMap_Property); }
        }

        /// <summary>
        /// Returns the nominal-size value. Whether its control is enabled depends on the condition
        /// registered with it, not on this getter.
        /// </summary>
        public Object MMComboBox4_var1
        {
            get { return this.GetValue(MMComboBox4_var1_Property); }
        }

        /// <summary>
        /// Returns the BWG value. It is gated by the same condition path as the nominal size.
        /// </summary>
        public Object MMComboBox3_var1
        {
            get { return this.GetValue(MMComboBox3_var1_Property); }
        }

        /// <summary>
        /// Returns the label's state. The only setting registered for it is its enabled condition,
        /// so its enabled state is the one visible input behind this value.
        /// </summary>
        public Object MMLabel3_state
        {
            get { return this.GetValue(MMLabel3_state_Property); }
        }

        /// <summary>
        /// Returns the wall-thickness value, gated by the ACTU condition path.
        /// </summary>
        public Object MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
        }

        /// <summary>
        /// Returns the outside-diameter value, also gated by the ACTU path.
        /// </summary>
        public Object MMLBUText6_var1
        {
            get { return this.GetValue(MMLBUText6_var1_Property); }
        }

        /// <summary>
        /// Returns the inside-diameter value. It is the last of the three controls that share the
        /// ACTU condition.
        /// </summary>
        public Object MMLBUText5_0_var1
        {
            get { return this.GetValue(MMLBUText5_0_var1_Property); }
        }

        /// <summary>
        /// Registers all fourteen declarations against this type. Each call passes the registered
        /// name, this class as owner, and a property descriptor. The order of calls matches the
        /// field order above, though nothing in this class depends on that order. A field left out
        /// of this constructor stays null, and its getter would hand null to GetValue.
        /// </summary>
        static MMHeatx_geomet_tubes_ViewModel()
        {
            // A multi-map property has two parts. Variables lists the named variables, each tied
            // to a data path. Options lists the choices, and each choice carries its own Values
            // that assign a code to one of those variables by name. Here there is one variable on
            // "@main.Input.TUBE_TYPE" and two choices.
            MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvMultiMapProperty
            {
                Variables = {
                    new CxvMultiMapVariable {
                        // This Name is the key that each option's CxvMultiMapValue uses in its
                        // Variable field. Renaming it here without renaming "MMOptionGroup1_var1"
                        // in both options below would leave those values pointing at a variable
                        // not declared in this property.
                        Name = "MMOptionGroup1_var1",
                        DataPath = "@main.Input.TUBE_TYPE"
                    }
                },
                Options = {
                    new CxvMultiMapOption
                    {
                        // Display gives the fallback text and DisplayResourceKey names the
                        // localized resource. The key follows a pattern of the class name,
                        // "__CxvMultiMapOption_Display_", and the display text with punctuation
                        // turned into underscores. Value is an option token, distinct within this
                        // property, that is not itself the stored code.
                        Display = "Bare tubes",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Bare_tubes",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Worked example: picking "Bare tubes" selects token
                                // "MMOptionGroup1_MultiMapOption_1". Its single value ties
                                // variable MMOptionGroup1_var1, whose path is
                                // "@main.Input.TUBE_TYPE", to the code "BARE".
                                Variable = "MMOptionGroup1_var1",
                                Value = "BARE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Finned tubes",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Finned_tubes",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Worked example: "Finned tubes" is token
                                // "MMOptionGroup1_MultiMapOption_2", and its value ties the same
                                // TUBE_TYPE variable to "FINNED". The two codes differ, so each
                                // stored code matches exactly one option.
                                Variable = "MMOptionGroup1_var1",
                                Value = "FINNED"
                            }
                        }
                    },
                },
            });
            // A plain variable property binds one control straight to one path, here
            // "@main.Input.TCOND". It has no option table and no enabled condition, so the
            // registration sets no enabled rule for it.
            MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TCOND"
            });
            // Binds to "@main.Input.PITCH", with no enabled condition.
            MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.PITCH"
            });
            // Binds to "@main.Input.LENGTH", with no enabled condition.
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.LENGTH"
            });
            // The tube material list, with one variable on "@main.Input.MATERIAL" and thirty-two
            // options numbered MMComboBox2_MultiMapOption_1 through _32. Each option sets that
            // single variable to one material code. Inserting an option in the middle leaves the
            // numbering of later tokens alone unless they are renumbered by hand. Keep every token
            // distinct.
            MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvMultiMapProperty
            {
                Variables = {
                    new CxvMultiMapVariable {
                        // Every option below must name "MMComboBox2_var1" in its value. That is
                        // the only variable this property declares.
                        Name = "MMComboBox2_var1",
                        DataPath = "@main.Input.MATERIAL"
                    }
                },
                Options = {
                    new CxvMultiMapOption
                    {
                        // The options appear here in the order written, starting with carbon steel
                        // and running through the alloy steels, stainless grades, nickel alloys,
                        // aluminium, titanium, brasses, copper and copper-nickel.
                        Display = "Carbon Steel",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Carbon_Steel",
                        Value = "MMComboBox2_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Worked example: choosing "Carbon Steel" selects token
                                // "MMComboBox2_MultiMapOption_1", which ties MATERIAL to the code
                                // "CARBON-STEEL". The stored codes use upper case and hyphens, and
                                // they do not copy the display text character for character.
                                Variable = "MMComboBox2_var1",
                                Value = "CARBON-STEEL"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "C-1/2 Mo Steel",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_C_1_2_Mo_Steel",
                        Value = "MMComboBox2_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 2 ties MATERIAL to "C-H-MO-STEEL". The display text's
                                // "1/2" becomes "H" in the code, and the same shorthand appears in
                                // the codes for options 3, 5 and 6.
                                Variable = "MMComboBox2_var1",
                                Value = "C-H-MO-STEEL"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "1 Cr-1/2 Mo",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_1_Cr_1_2_Mo",
                        Value = "MMComboBox2_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "1-CR-H-MO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "2-1/4 Cr -1 Mo",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_2_1_4_Cr__1_Mo",
                        Value = "MMComboBox2_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 4 stores "2-Q-CR-1-MO". Here the "1/4" in the display
                                // becomes "Q" in the code.
                                Variable = "MMComboBox2_var1",
                                Value = "2-Q-CR-1-MO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "5 Cr-1/2 Mo",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_5_Cr_1_2_Mo",
                        Value = "MMComboBox2_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "5-CR-H-MO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "7 Cr-1/2 Mo",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_7_Cr_1_2_Mo",
                        Value = "MMComboBox2_MultiMapOption_6",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "7-CR-H-MO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "9 Cr-1 Mo",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_9_Cr_1_Mo",
                        Value = "MMComboBox2_MultiMapOption_7",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "9-CR-1-MO"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "3-1/2 Nickel",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_3_1_2_Nickel",
                        Value = "MMComboBox2_MultiMapOption_8",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 8 stores "3-H-NICKEL", using the same "H" shorthand for
                                // one half.
                                Variable = "MMComboBox2_var1",
                                Value = "3-H-NICKEL"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "13 Chromium",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_13_Chromium",
                        Value = "MMComboBox2_MultiMapOption_9",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Options 9 to 11 store the chromium grades as "13-CR", "15-CR"
                                // and "17-CR", each a different code so that each maps back to a
                                // single option.
                                Variable = "MMComboBox2_var1",
                                Value = "13-CR"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "15 Chromium",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_15_Chromium",
                        Value = "MMComboBox2_MultiMapOption_10",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "15-CR"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "17 Chromium",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_17_Chromium",
                        Value = "MMComboBox2_MultiMapOption_11",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "17-CR"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-304 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_304_SS",
                        Value = "MMComboBox2_MultiMapOption_12",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Options 12 to 17 are stainless grades whose codes take the form
                                // "TP-<grade>-SS".
                                Variable = "MMComboBox2_var1",
                                Value = "TP-304-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-316 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_316_SS",
                        Value = "MMComboBox2_MultiMapOption_13",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "TP-316-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-317 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_317_SS",
                        Value = "MMComboBox2_MultiMapOption_14",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "TP-317-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-321 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_321_SS",
                        Value = "MMComboBox2_MultiMapOption_15",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "TP-321-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-347 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_347_SS",
                        Value = "MMComboBox2_MultiMapOption_16",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "TP-347-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "TP-300 SS",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_TP_300_SS",
                        Value = "MMComboBox2_MultiMapOption_17",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "TP-310-SS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Nickel 200",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nickel_200",
                        Value = "MMComboBox2_MultiMapOption_18",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Options 18 to 24 are the nickel-based alloys, each with its own
                                // code.
                                Variable = "MMComboBox2_var1",
                                Value = "NICKEL-200"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Cu 400",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_400",
                        Value = "MMComboBox2_MultiMapOption_19",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-CU-400"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Cu-Fe 600",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Cu_Fe_600",
                        Value = "MMComboBox2_MultiMapOption_20",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-CR-FE-600"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Fe-Cr Alloy 800",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Alloy_800",
                        Value = "MMComboBox2_MultiMapOption_21",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-FE-CR-800"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Fe-Cr-Mo-Cu Alloy 825",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Fe_Cr_Mo_Cu_Alloy_825",
                        Value = "MMComboBox2_MultiMapOption_22",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-FE-CR-825"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Mo Alloy B",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Alloy_B",
                        Value = "MMComboBox2_MultiMapOption_23",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-MO-B"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Ni-Mo-Cr Alloy C-276",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Ni_Mo_Cr_Alloy_C_276",
                        Value = "MMComboBox2_MultiMapOption_24",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NI-MO-C276"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Al Alloy 3003",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_3003",
                        Value = "MMComboBox2_MultiMapOption_25",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Options 25 and 26 store the two aluminium alloy codes.
                                Variable = "MMComboBox2_var1",
                                Value = "ALUM-3003"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Al Alloy 6061",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Al_Alloy_6061",
                        Value = "MMComboBox2_MultiMapOption_26",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "ALUM-6061"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Titanium",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Titanium",
                        Value = "MMComboBox2_MultiMapOption_27",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 27 stores "TITANIUM".
                                Variable = "MMComboBox2_var1",
                                Value = "TITANIUM"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Admiralty Brass",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Admiralty_Brass",
                        Value = "MMComboBox2_MultiMapOption_28",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Options 28 and 29 store the brass codes "ADMIRALTY" and
                                // "NAVAL-BRASS".
                                Variable = "MMComboBox2_var1",
                                Value = "ADMIRALTY"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Naval Brass",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Naval_Brass",
                        Value = "MMComboBox2_MultiMapOption_29",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "MMComboBox2_var1",
                                Value = "NAVAL-BRASS"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Copper",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Copper",
                        Value = "MMComboBox2_MultiMapOption_30",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 30 stores "COPPER".
                                Variable = "MMComboBox2_var1",
                                Value = "COPPER"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "90-10 Cu/Ni",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_90_10_Cu_Ni",
                        Value = "MMComboBox2_MultiMapOption_31",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 31 stores "90-10-CU-NI". Its resource key turns both the
                                // hyphen and the slash of "90-10 Cu/Ni" into underscores.
                                Variable = "MMComboBox2_var1",
                                Value = "90-10-CU-NI"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "70-30 Cu/Ni",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_70_30_Cu_Ni",
                        Value = "MMComboBox2_MultiMapOption_32",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Option 32 is the last entry, "70-30-CU-NI". A new material added
                                // after it would take token MMComboBox2_MultiMapOption_33 and
                                // needs its own resource key.
                                Variable = "MMComboBox2_var1",
                                Value = "70-30-CU-NI"
                            }
                        }
                    },
                },
            });
            // The tube layout pattern, with one variable on "@main.Input.PATTERN" and four
            // options. The display order is Square, Rot-triangle, Rot-square, Triangle, which is
            // not grouped by shape. Tokens _1 to _4 follow that listed order.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvMultiMapProperty
            {
                Variables = {
                    new CxvMultiMapVariable {
                        // All four pattern options refer to this variable name.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.PATTERN"
                    }
                },
                Options = {
                    new CxvMultiMapOption
                    {
                        Display = "Square",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Square",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Worked example: "Square" is token "MMComboBox1_MultiMapOption_1"
                                // and ties PATTERN to "SQUARE".
                                Variable = "MMComboBox1_var1",
                                Value = "SQUARE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Rot-triangle",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_triangle",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // "Rot-triangle" stores "ROT-TRIANGLE". Its resource key ends in
                                // "Rot_triangle" because the hyphen becomes an underscore.
                                Variable = "MMComboBox1_var1",
                                Value = "ROT-TRIANGLE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Rot-square",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Rot_square",
                        Value = "MMComboBox1_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // "Rot-square" stores "ROT-SQUARE".
                                Variable = "MMComboBox1_var1",
                                Value = "ROT-SQUARE"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Triangle",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Triangle",
                        Value = "MMComboBox1_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // "Triangle" is the fourth token and stores "TRIANGLE".
                                Variable = "MMComboBox1_var1",
                                Value = "TRIANGLE"
                            }
                        }
                    },
                },
            });
            // Binds to "@main.Input.TOTAL_NUMBER", with no option table and no enabled condition.
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.TOTAL_NUMBER"
            });
            // The Actual/Nominal choice, on "@main.Input.OPT_TUSIZE". The six declarations that
            // follow are gated by the "@main.CC Nodes" paths NOMI and ACTU. This class reads those
            // paths only as conditions and sets none of them itself.
            MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvMultiMapProperty
            {
                Variables = {
                    new CxvMultiMapVariable {
                        // Both options below must name "MMOptionGroup2_var1".
                        Name = "MMOptionGroup2_var1",
                        DataPath = "@main.Input.OPT_TUSIZE"
                    }
                },
                Options = {
                    new CxvMultiMapOption
                    {
                        Display = "Actual",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Actual",
                        Value = "MMOptionGroup2_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // Worked example: "Actual" is token
                                // "MMOptionGroup2_MultiMapOption_1" and ties OPT_TUSIZE to
                                // "ACTUAL".
                                Variable = "MMOptionGroup2_var1",
                                Value = "ACTUAL"
                            }
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Nominal",
                        DisplayResourceKey = "MMHeatx_geomet_tubes_ViewModel__CxvMultiMapOption_Display_Nominal",
                        Value = "MMOptionGroup2_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                // "Nominal" is the second token and ties OPT_TUSIZE to "NOMINAL".
                                Variable = "MMOptionGroup2_var1",
                                Value = "NOMINAL"
                            }
                        }
                    },
                },
            });
            // Nominal size is bound to "@main.Input.NOMINAL_SIZE". Its IsEnabledCondition is a
            // logical test read from "@main.CC Nodes.NOMI". ExposeAs is set to
            // CxvVariableTypeCode.Status here and on the BWG declaration only. No other
            // declaration in this class sets ExposeAs.
            MMComboBox4_var1_Property = CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Status,
                DataPath = "@main.Input.NOMINAL_SIZE",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOMI"
                }
            });
            // BWG is bound to "@main.Input.BWG" and uses the same NOMI test and the same Status
            // exposure as nominal size. Because these two and the label below all read one
            // condition path, they share one enabled state and change together.
            MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Status,
                DataPath = "@main.Input.BWG",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOMI"
                }
            });
            // A label property with no data path; only its enabled state is declared. It uses the
            // NOMI test as well, so it is enabled under the same condition as the nominal-size and
            // BWG controls.
            MMLabel3_state_Property = CxvPropertyDeclaration.Register("MMLabel3_state", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvLabelProperty
            {
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.NOMI"
                }
            });
            // Wall thickness is bound to "@main.Input.WALL_THICK" and gated by "@main.CC
            // Nodes.ACTU" rather than NOMI. The two groups therefore follow separate condition
            // paths and can be enabled independently.
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.WALL_THICK",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ACTU"
                }
            });
            // Outside diameter is bound to "@main.Input.OUTSIDE_DIAM" and gated by the same ACTU
            // path as wall thickness.
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.OUTSIDE_DIAM",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ACTU"
                }
            });
            // Inside diameter is bound to "@main.Input.INSIDE_DIAM" and is the third control gated
            // by ACTU. Changing that condition path here without changing the other two would
            // split this field's enabled state from the rest of its group.
            MMLBUText5_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_0_var1", typeof(MMHeatx_geomet_tubes_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Input.INSIDE_DIAM",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ACTU"
                }
            });
        }
    }
}
