/*
 * Exposes the inputs of a five-slot pump table to a tab page. For each slot index 1 to 5 it
 * declares a unit selector and three numeric fields, each bound by data path to the matching
 * element of PUMP_UNITS, PUMP_RATE, PUMP_FR_STAGE or PUMP_TO_STAGE under "@main.Input.User Table".
 * Every value is a static declaration registered against this class with
 * CxvPropertyDeclaration.Register, paired with a read-only instance property that fetches it
 * through the inherited GetValue. The unit selectors are multi-map declarations whose six options
 * each assign one upper-case unit string to a single variable. The numeric fields are plain
 * variable declarations that carry only a path, and the control numbers in the names do not follow
 * the slot order.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    /// <summary>
    /// Holds no logic of its own; everything it adds to MMTabPageViewModel is declarative. The
    /// slot-to-name map, traced from the data paths, is given in the order units, rate, from-stage,
    /// to-stage. Slot 1 uses MMComboBox4, MMTextBox3, MMTextBox1 and MMTextBox2. Slot 2 uses
    /// MMComboBox1, MMTextBox12, MMTextBox4 and MMTextBox7. Slot 3 uses MMComboBox2, MMTextBox13,
    /// MMTextBox5 and MMTextBox8. Slot 4 uses MMComboBox3, MMTextBox14, MMTextBox6 and MMTextBox9.
    /// Slot 5 uses MMComboBox5, MMTextBox15, MMTextBox11 and MMTextBox10.
    /// </summary>
    public class Frac_Pump_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Unit selector for slot 5. The first argument to Register is the property name string and
        /// matches the instance property declared just below, so keep the two identical when
        /// renaming. The getter reaches the value through this static field, not through the
        /// string. The CxvMultiMapProperty groups the variables it can assign with the list of
        /// options, and each option lists the values it assigns.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(Frac_Pump_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable 
                { 
                    // The Name is the local key that each option's CxvMultiMapValue.Variable
                    // refers to, and the DataPath points at element 5 of PUMP_UNITS. Only one
                    // variable is declared, so every option in this selector carries exactly one
                    // value, aimed at this one path.
                    Name = "MMComboBox5_var1", 
                    DataPath = "@main.Input.User Table.PUMP_UNITS(5)" 
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Six options follow in a fixed order: kmol/sec, lbmol/hr, kmol/hr, mol/sec,
                    // lbmol/sec, mol/hr. All five selectors use this same order, so option number
                    // k stands for the same unit in each. Display holds the literal label,
                    // DisplayResourceKey names a resource key for that label, and Value is the
                    // option's identifier, unique across the class because it embeds the control
                    // name.
                    Display = "kmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec", 
                    Value = "MMComboBox5_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            // Must equal the Name declared in Variables above. The Value is the
                            // upper-case form of the displayed unit, so the "kmol/sec" option
                            // pairs the variable bound to PUMP_UNITS(5) with "KMOL/SEC".
                            Variable = "MMComboBox5_var1",
                            Value = "KMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr", 
                    Value = "MMComboBox5_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            // Same variable as in the first option; only the unit string differs
                            // between the six options of a selector.
                            Variable = "MMComboBox5_var1",
                            Value = "LBMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "kmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr", 
                    Value = "MMComboBox5_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox5_var1",
                            Value = "KMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec", 
                    Value = "MMComboBox5_MultiMapOption_4", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            // Unit strings are paired with their option by position in the Values
                            // list of that option alone, not by matching the Display text, so
                            // editing a Display label leaves the assigned string unchanged.
                            Variable = "MMComboBox5_var1",
                            Value = "MOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec", 
                    Value = "MMComboBox5_MultiMapOption_5", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox5_var1",
                            Value = "LBMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr", 
                    Value = "MMComboBox5_MultiMapOption_6", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            // Last of the six options. A new unit means appending another
                            // CxvMultiMapOption with its own Value identifier and resource key,
                            // and doing the same in the other four selectors to keep option
                            // numbers aligned across slots.
                            Variable = "MMComboBox5_var1",
                            Value = "MOL/HR"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// Exposes the slot-5 selector to bindings. It has no setter, and its type is object, so
        /// callers get whatever GetValue returns for a multi-map declaration without a compile-time
        /// type.
        /// </summary>
        public object MMComboBox5_MultiMap
        {
            // Reads through the inherited GetValue with the static declaration as key. The getter
            // stores nothing itself, so each read goes back to GetValue.
            get { return this.GetValue(MMComboBox5_MultiMap_Property); }
        }

        /// <summary>
        /// Unit selector for slot 4, built the same way as the slot-5 one. Only the registered
        /// name, the variable name, the data index and the resource-key suffix "_1" differ.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(Frac_Pump_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable 
                { 
                    // Points at element 4 of PUMP_UNITS. The variable name carries the MMComboBox3
                    // prefix, so it differs from every other selector's variable name.
                    Name = "MMComboBox3_var1", 
                    DataPath = "@main.Input.User Table.PUMP_UNITS(4)" 
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // The "_1" suffix on every resource key in this selector keeps its keys
                    // distinct from the unsuffixed slot-5 keys, even though the Display text is
                    // identical. The slot-3, slot-2 and slot-1 selectors use "_2", "_3" and "_4"
                    // the same way.
                    Display = "kmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_1", 
                    Value = "MMComboBox3_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "KMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_1", 
                    Value = "MMComboBox3_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "LBMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "kmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_1", 
                    Value = "MMComboBox3_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "KMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_1", 
                    Value = "MMComboBox3_MultiMapOption_4", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "MOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_1", 
                    Value = "MMComboBox3_MultiMapOption_5", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "LBMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_1", 
                    Value = "MMComboBox3_MultiMapOption_6", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox3_var1",
                            Value = "MOL/HR"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// Slot-4 selector value for bindings, read through the same GetValue pattern and likewise
        /// without a setter.
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            get { return this.GetValue(MMComboBox3_MultiMap_Property); }
        }

        /// <summary>
        /// Unit selector for slot 3, with variable MMComboBox2_var1 and the suffix "_2" on its
        /// resource keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(Frac_Pump_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable 
                { 
                    // Element 3 of PUMP_UNITS.
                    Name = "MMComboBox2_var1", 
                    DataPath = "@main.Input.User Table.PUMP_UNITS(3)" 
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // The option Values run from MMComboBox2_MultiMapOption_1 to _6 in the shared
                    // unit order. A new option needs a Value not already used in this list.
                    Display = "kmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_2", 
                    Value = "MMComboBox2_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "KMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_2", 
                    Value = "MMComboBox2_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "LBMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "kmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_2", 
                    Value = "MMComboBox2_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "KMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_2", 
                    Value = "MMComboBox2_MultiMapOption_4", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "MOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_2", 
                    Value = "MMComboBox2_MultiMapOption_5", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "LBMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_2", 
                    Value = "MMComboBox2_MultiMapOption_6", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox2_var1",
                            Value = "MOL/HR"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// Slot-3 selector value for bindings, with no setter.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get { return this.GetValue(MMComboBox2_MultiMap_Property); }
        }

        /// <summary>
        /// Unit selector for slot 2, with variable MMComboBox1_var1, data index 2 and resource-key
        /// suffix "_3". For this selector and the slot-3 and slot-4 ones, the number in the control
        /// name is one lower than the slot it edits.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(Frac_Pump_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable 
                { 
                    // Element 2 of PUMP_UNITS; the selector for element 1 is MMComboBox4, declared
                    // further down.
                    Name = "MMComboBox1_var1", 
                    DataPath = "@main.Input.User Table.PUMP_UNITS(2)" 
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Resource keys here end in "_3", which keeps them unique within the class
                    // while the Display labels repeat those of the other selectors.
                    Display = "kmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_3", 
                    Value = "MMComboBox1_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "KMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_3", 
                    Value = "MMComboBox1_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "LBMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "kmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_3", 
                    Value = "MMComboBox1_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "KMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_3", 
                    Value = "MMComboBox1_MultiMapOption_4", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "MOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_3", 
                    Value = "MMComboBox1_MultiMapOption_5", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "LBMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_3", 
                    Value = "MMComboBox1_MultiMapOption_6", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox1_var1",
                            Value = "MOL/HR"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// Slot-2 selector value for bindings.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// Numeric field for PUMP_RATE(5). A CxvVariableProperty carries only a DataPath, so unlike
        /// the multi-map form this declaration binds one value with no option list.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox15_var1_Property = CxvPropertyDeclaration.Register("MMTextBox15_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_RATE(5)"
        });
        /// <summary>
        /// Returns the slot-5 rate as object; the unit selector for the same slot is
        /// MMComboBox5_MultiMap, which edits PUMP_UNITS(5).
        /// </summary>
        public object MMTextBox15_var1
        {
            get { return this.GetValue(MMTextBox15_var1_Property); }
        }

        /// <summary>
        /// Rate for slot 4. MMTextBox12 to MMTextBox15 cover slots 2 to 5 in order, while the
        /// slot-1 rate is MMTextBox3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_RATE(4)"
        });
        public object MMTextBox14_var1
        {
            get { return this.GetValue(MMTextBox14_var1_Property); }
        }

        /// <summary>
        /// Rate for slot 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_RATE(3)"
        });
        public object MMTextBox13_var1
        {
            get { return this.GetValue(MMTextBox13_var1_Property); }
        }

        /// <summary>
        /// Rate for slot 2, the lowest member of the MMTextBox12–15 run.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_RATE(2)"
        });
        public object MMTextBox12_var1
        {
            get { return this.GetValue(MMTextBox12_var1_Property); }
        }

        /// <summary>
        /// From-stage for slot 5. The from-stage fields are not numbered in slot order: slots 1 to
        /// 4 use MMTextBox1, MMTextBox4, MMTextBox5 and MMTextBox6, and slot 5 jumps to
        /// MMTextBox11.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_FR_STAGE(5)"
        });
        public object MMTextBox11_var1
        {
            get { return this.GetValue(MMTextBox11_var1_Property); }
        }

        /// <summary>
        /// To-stage for slot 5. The to-stage fields are MMTextBox2, MMTextBox7, MMTextBox8 and
        /// MMTextBox9 for slots 1 to 4, and MMTextBox10 here.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_TO_STAGE(5)"
        });
        public object MMTextBox10_var1
        {
            get { return this.GetValue(MMTextBox10_var1_Property); }
        }

        /// <summary>
        /// To-stage for slot 4.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_TO_STAGE(4)"
        });
        public object MMTextBox9_var1
        {
            get { return this.GetValue(MMTextBox9_var1_Property); }
        }

        /// <summary>
        /// To-stage for slot 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_TO_STAGE(3)"
        });
        public object MMTextBox8_var1
        {
            get { return this.GetValue(MMTextBox8_var1_Property); }
        }

        /// <summary>
        /// To-stage for slot 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_TO_STAGE(2)"
        });
        public object MMTextBox7_var1
        {
            get { return this.GetValue(MMTextBox7_var1_Property); }
        }

        /// <summary>
        /// From-stage for slot 4.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_FR_STAGE(4)"
        });
        public object MMTextBox6_var1
        {
            get { return this.GetValue(MMTextBox6_var1_Property); }
        }

        /// <summary>
        /// From-stage for slot 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_FR_STAGE(3)"
        });
        public object MMTextBox5_var1
        {
            get { return this.GetValue(MMTextBox5_var1_Property); }
        }

        /// <summary>
        /// From-stage for slot 2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_FR_STAGE(2)"
        });
        public object MMTextBox4_var1
        {
            get { return this.GetValue(MMTextBox4_var1_Property); }
        }

        /// <summary>
        /// From-stage for slot 1, the first declaration in the class that uses index 1. The other
        /// slot-1 declarations come after the slot-1 selector below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_FR_STAGE(1)"
        });
        public object MMTextBox1_var1
        {
            get { return this.GetValue(MMTextBox1_var1_Property); }
        }

        /// <summary>
        /// Unit selector for slot 1, declared after the other four, with resource keys ending in
        /// "_4". Static fields initialize in declaration order, but each declaration names its own
        /// path, so the position does not change which element it edits.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(Frac_Pump_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable 
                { 
                    // Element 1 of PUMP_UNITS.
                    Name = "MMComboBox4_var1", 
                    DataPath = "@main.Input.User Table.PUMP_UNITS(1)" 
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Same six units in the same order as the other selectors, so option _1 here
                    // also stands for kmol/sec.
                    Display = "kmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_sec_4", 
                    Value = "MMComboBox4_MultiMapOption_1", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "KMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_hr_4", 
                    Value = "MMComboBox4_MultiMapOption_2", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "LBMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "kmol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_kmol_hr_4", 
                    Value = "MMComboBox4_MultiMapOption_3", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "KMOL/HR"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_sec_4", 
                    Value = "MMComboBox4_MultiMapOption_4", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "MOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "lbmol/sec",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_lbmol_sec_4", 
                    Value = "MMComboBox4_MultiMapOption_5", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "LBMOL/SEC"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "mol/hr",
                    DisplayResourceKey = "Frac_Pump_ViewModel__CxvMultiMapOption_Display_mol_hr_4", 
                    Value = "MMComboBox4_MultiMapOption_6", 
                    Values = 
                    {
                        new CxvMultiMapValue 
                        { 
                            Variable = "MMComboBox4_var1",
                            Value = "MOL/HR"
                        }
                    }
                }
            }
        });
        /// <summary>
        /// Slot-1 selector value for bindings.
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            get { return this.GetValue(MMComboBox4_MultiMap_Property); }
        }

        /// <summary>
        /// Rate for slot 1, outside the MMTextBox12–15 run used for slots 2 to 5.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_RATE(1)"
        });
        /// <summary>
        /// Slot-1 rate as object, read through GetValue like the others.
        /// </summary>
        public object MMTextBox3_var1
        {
            get { return this.GetValue(MMTextBox3_var1_Property); }
        }

        /// <summary>
        /// To-stage for slot 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(Frac_Pump_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.PUMP_TO_STAGE(1)"
        });
        /// <summary>
        /// Slot-1 to-stage as object, the last property in the class.
        /// </summary>
        public object MMTextBox2_var1
        {
            get { return this.GetValue(MMTextBox2_var1_Property); }
        }
    }
}
