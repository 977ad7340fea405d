/*
 * Declares the state behind a search-options tab. Each static registration links a named property
 * to a data path, to a fixed option list or to a parameter. A matching getter with no setter
 * returns that property's current value through GetValue. The combo-box registrations pair each
 * option's label, resource key and option id with the string assigned to one data variable, while
 * the spin-box and text registrations bind a single path. The registered names are also used as
 * plain strings in this class, by the advanced combo's selection binding and by the reset command,
 * which sets eight of the ten values to null.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    public class MMEOConv_DMOBas_Search_ViewModel : MMTabPageViewModel
    {
        #region Fields
        
        /// <summary>
        /// Backing store for CmdReset_Command. It stays null until the getter first runs, and after
        /// that it holds the one command instance that every later read returns.
        /// </summary>
        private ICommand _CmdReset_Command;
        
        /// <summary>
        /// Parameter-type property whose Parameter is "mode"; unlike every other registration here
        /// it names no data path. The string "MMAdvCombo1_var2.Value" in MMAdvCombo1_var1's
        /// SelectedItemBinding refers to this registered name, so the two must change together. The
        /// reset command does not touch this value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = 
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var2", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvParameterProperty()
                {
                    Parameter = "mode"
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMComboBox1_MultiMap", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            // This Name is the key that each option's Values entry refers to
                            // through Variable, so the two strings must be spelled identically.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.SEARCHMODE.@mode"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the literal label and DisplayResourceKey is the key for a
                            // resource-based label. Value is an option id kept apart from the
                            // stored string: "MMComboBox1_MultiMapOption_1" identifies this
                            // option, while "AGGRESSIVE" is what it pairs with the variable.
                            Display = "Aggressive",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "AGGRESSIVE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Normal",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "NORMAL"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Advanced",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Advanced",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "ADVANCED"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Scaled",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Scaled",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "SCALED"
                                }
                            }
                        }
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = 
            CxvPropertyDeclaration.Register(
                "MMSpinBox1_var1", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HESSIANUPD.@mode"
                }
        );
        
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = 
            CxvPropertyDeclaration.Register(
                "MMLBUText6_var1", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HESSIANSCL.@mode",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.SCALF.@mode"
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMComboBox3_MultiMap", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox3_var1",
                            DataPath = "@main.Input.LINESEARCH.@mode"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Exact",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Exact",
                            Value = "MMComboBox3_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox3_var1",
                                    Value = "0"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Residual",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Residual",
                            Value = "MMComboBox3_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox3_var1",
                                    Value = "2"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Normal",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_1",
                            Value = "MMComboBox3_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox3_var1",
                                    Value = "3"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Square",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Square",
                            Value = "MMComboBox3_MultiMapOption_4",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox3_var1",
                                    Value = "4"
                                }
                            }
                        }
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMComboBox2_MultiMap", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox2_var1",
                            DataPath = "@main.Input.LINESRCMODE.@mode"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            // The label "Normal" appears in three combos, so its resource keys
                            // carry suffixes to stay distinct: none in MMComboBox1, _1 in
                            // MMComboBox3 and _2 here. This option stores "NORMAL", the same
                            // string as MMComboBox1's Normal, but at a different path.
                            Display = "Normal",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Normal_2",
                            Value = "MMComboBox2_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "NORMAL"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Aggressive",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Aggressive_1",
                            Value = "MMComboBox2_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "AGGRESSIVE"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Conservative",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Conservative",
                            Value = "MMComboBox2_MultiMapOption_3",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "CONSERVATIVE"
                                }
                            }
                        }
                    }
                }
        );

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMSpinBox3_var1",
                typeof(MMEOConv_DMOBas_Search_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.LSMODEITER.@mode"
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMComboBox4_MultiMap", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox4_var1",
                            DataPath = "@main.Input.VARSCALE.@mode"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "On",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_On",
                            Value = "MMComboBox4_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox4_var1",
                                    Value = "ON"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Off",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Off",
                            Value = "MMComboBox4_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox4_var1",
                                    Value = "OFF"
                                }
                            }
                        }
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = 
            CxvPropertyDeclaration.Register(
                "MMComboBox5_MultiMap", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvMultiMapProperty()
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable()
                        {
                            Name = "MMComboBox5_var1",
                            DataPath = "@main.Input.LINESRCHOPT.@mode"
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption()
                        {
                            Display = "Penalty",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Penalty",
                            Value = "MMComboBox5_MultiMapOption_1",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox5_var1",
                                    Value = "PENALTY"
                                }
                            }
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Filter",
                            DisplayResourceKey = "MMEOConv_DMOBas_Search_ViewModel__CxvMultiMapOption_Display_Filter",
                            Value = "MMComboBox5_MultiMapOption_2",
                            Values = 
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox5_var1",
                                    Value = "FILTER"
                                }
                            }
                        }
                    }
                }
        );
        
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = 
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var1", 
                typeof(MMEOConv_DMOBas_Search_ViewModel), 
                new CxvAdvCollectionProperty()
                {
                    DataPath = "@main.Input.RESCVG",
                    SelectedItemBinding = "MMAdvCombo1_var2.Value",
                    EnteredPaths = 
                    {
                        "ENTDMO3"
                    }
                }
        );

        #endregion
        
        #region Properties
        
        /// <summary>
        /// The command is created on the first read and cached in _CmdReset_Command, so every
        /// binding that reads it gets the same command object.
        /// </summary>
        public ICommand CmdReset_Command
        {
            get
            {
                if ((_CmdReset_Command == null))
                {
                    // The command's parameter is typed object, and CmdReset_CommandExecute ignores
                    // it.
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }
        
        /// <summary>
        /// Each getter from here on returns object and has no setter. It reads through GetValue
        /// with its matching registration, and changes are made by string path instead, as the
        /// reset command does with "&lt;name&gt;.Value".
        /// </summary>
        public object MMAdvCombo1_var2
        {
            get
            {
                return this.GetValue(MMAdvCombo1_var2_Property);
            }
        }
        
        public object MMComboBox1_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox1_MultiMap_Property);
            }
        }
        
        public object MMSpinBox1_var1
        {
            get
            {
                return this.GetValue(MMSpinBox1_var1_Property);
            }
        }
        
        public object MMLBUText6_var1
        {
            get
            {
                return this.GetValue(MMLBUText6_var1_Property);
            }
        }
        
        public object MMComboBox3_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox3_MultiMap_Property);
            }
        }
        
        public object MMComboBox2_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox2_MultiMap_Property);
            }
        }

        public object MMSpinBox3_var1
        {
            get
            {
                return this.GetValue(MMSpinBox3_var1_Property);
            }
        }
        
        public object MMComboBox4_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox4_MultiMap_Property);
            }
        }
        
        public object MMComboBox5_MultiMap
        {
            get
            {
                return this.GetValue(MMComboBox5_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Value of the collection property; the reset command does not clear it.
        /// </summary>
        public object MMAdvCombo1_var1
        {
            get
            {
                return this.GetValue(MMAdvCombo1_var1_Property);
            }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Writes null to the Value of each listed property, one string path at a time and in the
        /// order shown. Eight properties are cleared: all five combo maps, both spin boxes and the
        /// text value. Each path must start with a registered name, so renaming a registration
        /// without updating this list leaves that entry matching no property.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            this.ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            // The text value is cleared without checking its enabled condition.
            this.ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
            this.ResolveUpdateViewPropertyPath("MMComboBox5_MultiMap.Value", null);
        }

        #endregion
    }
}
