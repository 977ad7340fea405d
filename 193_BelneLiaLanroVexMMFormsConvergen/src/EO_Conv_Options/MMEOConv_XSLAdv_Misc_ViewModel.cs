/*
 * Defines the data bindings behind a tab of option controls, plus a reset command. Each control
 * gets a static CxvPropertyDeclaration registered under a string name, and a read-only CLR
 * property returns its current object through GetValue. Combo boxes use multi-map declarations, in
 * which each displayed option carries the literal string written to one data path under
 * @main.Input. Plain fields bind a single path, and one of them is gated by an enable test. The
 * two MMAdvCombo1 declarations are linked by a string binding path, and the reset command writes
 * null into the Value of seven of the declared properties by name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// View model for the tab page MMEOConv_XSLAdv_Misc, which sets this type as its ViewModelType;
    /// all state lives in the registered declarations and the base class, apart from the cached
    /// reset command.
    /// </summary>
    public class MMEOConv_XSLAdv_Misc_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for CmdReset_Command; it stays null until that property is first read,
        /// then holds the one command instance for the life of this view model.
        /// </summary>
        private System.Windows.Input.ICommand _CmdReset_Command;
        
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox4_MultiMap ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // The variable name is the key each option's CxvMultiMapValue uses to
                            // say which data path it writes; this map's only variable targets
                            // TRACELEVEL mode.
                            Name = "MMComboBox4_var1",
                            DataPath = "@main.Input.TRACELEVEL.@mode",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Display is the literal caption and DisplayResourceKey names its
                            // localization resource entry; Value is the option's own identifier,
                            // distinct from the string written to the data.
                            Display = "None",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_None",
                            Value = "MMComboBox4_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Choosing None writes the string NONE to TRACELEVEL mode; the
                                    // next three options have the same shape with LOW, MEDIUM and
                                    // HIGH.
                                    Variable = "MMComboBox4_var1",
                                    Value = "NONE",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Low",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Low",
                            Value = "MMComboBox4_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Each option lists one value, matching the map's single
                                    // variable.
                                    Variable = "MMComboBox4_var1",
                                    Value = "LOW",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Medium",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Medium",
                            Value = "MMComboBox4_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // MEDIUM is written verbatim as a string; this class does no
                                    // conversion or validation of it.
                                    Variable = "MMComboBox4_var1",
                                    Value = "MEDIUM",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "High",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_High",
                            Value = "MMComboBox4_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // HIGH is the last of four options, so the combo box offers
                                    // only the strings NONE, LOW, MEDIUM and HIGH for TRACELEVEL
                                    // mode.
                                    Variable = "MMComboBox4_var1",
                                    Value = "HIGH",
                                },
                            },
                        },
                    },
        });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox4_MultiMap ViewModel property value
        /// </summary>
        public object MMComboBox4_MultiMap
        {
            // Read-only accessor: GetValue looks the declaration up on this instance, and writes
            // go through the returned object's Value, the path the reset command addresses as
            // MMComboBox4_MultiMap.Value.
            get { return GetValue(MMComboBox4_MultiMap_Property); }
        }
        
        ///<summary>
        /// CxvDelegateCommand object used to invoke CmdReset_CommandExecute
        /// </summary>
        public System.Windows.Input.ICommand CmdReset_Command
        {
            get
            {
                // The first read creates the command; later reads skip this branch and return the
                // cached instance, so every binding that reads the property gets the same object.
                if (_CmdReset_Command==null)
                {
                    // Wraps CmdReset_CommandExecute; the object type argument matches that
                    // method's parameter, which the method ignores.
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox3_MultiMap ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Single variable bound to PRESOLVEOPS mode; its three options write
                            // numeric strings rather than words.
                            Name = "MMComboBox3_var1",
                            DataPath = "@main.Input.PRESOLVEOPS.@mode",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Default, Dual Reduction and Dual Reduction2 each write one integer
                            // as a string; this class passes the numbers through as given and does
                            // not interpret them.
                            Display = "Default",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Default",
                            Value = "MMComboBox3_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // 511 is the value written for Default; like every option
                                    // value here, it is a string literal, not a parsed number.
                                    Variable = "MMComboBox3_var1",
                                    Value = "511",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Dual Reduction",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction",
                            Value = "MMComboBox3_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Dual Reduction writes 375 to the same PRESOLVEOPS mode path.
                                    Variable = "MMComboBox3_var1",
                                    Value = "375",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Dual Reduction2",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Dual_Reduction2",
                            Value = "MMComboBox3_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Dual Reduction2 writes 371; its resource key ends in
                                    // Dual_Reduction2, the display text with the space turned into
                                    // an underscore, as in the key above.
                                    Variable = "MMComboBox3_var1",
                                    Value = "371",
                                },
                            },
                        },
                    },
        });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox3_MultiMap ViewModel property value
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // Same read-only pattern as the other accessors; the reset command clears it through
            // MMComboBox3_MultiMap.Value.
            get { return GetValue(MMComboBox3_MultiMap_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMSpinBox5_var1 ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox5_var1", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath ="@main.Input.WARMSTART.@mode",
                });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMSpinBox5_var1 ViewModel property value
        /// </summary>
        public object MMSpinBox5_var1
        {
            // Spin box value bound straight to WARMSTART mode through a plain variable property,
            // with no option table and no enable condition; the reset command nulls it as
            // MMSpinBox5_var1.Value.
            get { return GetValue(MMSpinBox5_var1_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMLBUText1_var1 ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath ="@main.Input.BASEOBJFACT.@mode",IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath ="@main.CC Nodes.XSLP3.@mode",
                    },
                });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMLBUText1_var1 ViewModel property value
        /// </summary>
        public object MMLBUText1_var1
        {
            // Bound to BASEOBJFACT mode; unlike the other plain fields, its declaration carries an
            // IsEnabledCondition, a CxvLogicalTest on the CC Nodes XSLP3 mode path, so whether the
            // field is enabled depends on that separate path, whose segment CC Nodes contains a
            // space and must match exactly.
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox2_MultiMap ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Variable for AUTOSCALEOBJ mode; this map is a two-way No or Yes
                            // choice.
                            Name = "MMComboBox2_var1",
                            DataPath = "@main.Input.AUTOSCALEOBJ.@mode",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // Resource keys here are the plain _No and _Yes, while MMComboBox1
                            // uses _No_1 and _Yes_1 for the same captions, so the two combo boxes
                            // have separate resource entries.
                            Display = "No",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No",
                            Value = "MMComboBox2_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // No writes NO and Yes writes YES, the same strings
                                    // MMComboBox1 uses, but here to AUTOSCALEOBJ mode.
                                    Variable = "MMComboBox2_var1",
                                    Value = "NO",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Yes",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes",
                            Value = "MMComboBox2_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox2_var1",
                                    Value = "YES",
                                },
                            },
                        },
                    },
        });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox2_MultiMap ViewModel property value
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            // Reset clears this through MMComboBox2_MultiMap.Value, the registered name plus
            // .Value.
            get { return GetValue(MMComboBox2_MultiMap_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMLBUText2_var1 ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath ="@main.Input.FEASOBJFACT.@mode",
                });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMLBUText2_var1 ViewModel property value
        /// </summary>
        public object MMLBUText2_var1
        {
            // Bound to FEASOBJFACT mode with no enable condition, so unlike MMLBUText1_var1 it has
            // no link to the XSLP3 test.
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox1_MultiMap ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables =
                    {
                        new CxvMultiMapVariable()
                        {
                            // Variable for FEASREDUCT mode, which has four options: No, Yes, Add
                            // and Last.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.FEASREDUCT.@mode",
                        },
                    },
                    Options =
                    {
                        new CxvMultiMapOption()
                        {
                            // The _1 suffix keeps this key apart from MMComboBox2's No key even
                            // though the caption text is identical.
                            Display = "No",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_No_1",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // Writes NO; the first two options mirror MMComboBox2's
                                    // strings, and the last two add ADD and LAST.
                                    Variable = "MMComboBox1_var1",
                                    Value = "NO",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Yes",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Yes_1",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "YES",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Add",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Add",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_var1",
                                    Value = "ADD",
                                },
                            },
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Last",
                            DisplayResourceKey = "MMEOConv_XSLAdv_Misc_ViewModel__CxvMultiMapOption_Display_Last",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue()
                                {
                                    // LAST closes the four-option table; the identifiers
                                    // MMComboBox1_MultiMapOption_1 to _4 follow display order.
                                    Variable = "MMComboBox1_var1",
                                    Value = "LAST",
                                },
                            },
                        },
                    },
        });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMComboBox1_MultiMap ViewModel property value
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // Reset clears this through MMComboBox1_MultiMap.Value, the first path in the reset
            // list.
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMAdvCombo1_var2 ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter ="mode",
                });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMAdvCombo1_var2 ViewModel property value
        /// </summary>
        public object MMAdvCombo1_var2
        {
            // Parameter property that reads the parameter named mode rather than a data path; its
            // Value is what MMAdvCombo1_var1 names as its SelectedItemBinding, so renaming either
            // side breaks the link.
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMAdvCombo1_var1 ViewModel property value
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMEOConv_XSLAdv_Misc_ViewModel),
                new CxvAdvCollectionProperty()
                {
                    DataPath ="@main.Input.MAXITER_X",SelectedItemBinding ="MMAdvCombo1_var2.Value",EnteredPaths ={
                        "ENTXSLP4",
                    },
                });
        
        ///<summary>
        /// CxvPropertyBase object used to get and set the MMAdvCombo1_var1 ViewModel property value
        /// </summary>
        public object MMAdvCombo1_var1
        {
            // Collection property over the MAXITER_X input: SelectedItemBinding points at
            // MMAdvCombo1_var2.Value, so the selected item is held through the mode parameter, and
            // EnteredPaths lists ENTXSLP4. Neither MMAdvCombo1 property is in the reset list, so
            // reset leaves both as they are.
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
        
        ///<summary>
        /// CxsViewModelCommand method that implements the execution of the CmdReset_Command command
        /// </summary>
        /// <param name="parameter">command parameter</param>
        private void CmdReset_CommandExecute(object parameter)
        {
            // Each call resolves a string path made of a registered name plus .Value and writes
            // null into it; the compiler does not check these strings, so renaming a registration
            // means editing the matching line here.
            ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            // Clears the FEASOBJFACT field the same way.
            ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", null);
            // This call clears MMLBUText1_var1 without consulting its XSLP3 enable condition, so
            // the value is nulled even while the field is disabled.
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
            // The spin box value for WARMSTART mode is cleared like the combo boxes and text
            // fields.
            ResolveUpdateViewPropertyPath("MMSpinBox5_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
            // Seventh and last reset, for TRACELEVEL mode.
            ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
        }
    }
}
