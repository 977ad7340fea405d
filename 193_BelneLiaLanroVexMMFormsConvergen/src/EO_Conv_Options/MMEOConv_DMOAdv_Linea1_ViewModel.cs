/*
 * Connects one tab page of settings to values in the model's input tree. Static
 * CxvPropertyDeclaration registrations say where each value comes from: a data path, a combo
 * option map, a parameter, or a collection. The instance getters read those values back through
 * GetValue. The reset command clears a fixed set of these properties by name through
 * ResolveUpdateViewPropertyPath, so the strings it uses must match the names passed to Register.
 * The collection property takes its selected item from the "mode" parameter property, which links
 * the two registrations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// View model for MMEOConv_DMOAdv_Linea1, which sets this type as its ViewModelType before
    /// InitializeComponent so the page's bindings can resolve against these properties.
    /// </summary>
    public class MMEOConv_DMOAdv_Linea1_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Stays null until CmdReset_Command is first read.
        /// </summary>
        private ICommand _CmdReset_Command;
        public ICommand CmdReset_Command
        {
            get
            {
                // The first read creates the command and stores it, and later reads return that
                // same instance, so a control bound to this property always gets the same command
                // object. Running it calls CmdReset_CommandExecute with the command parameter,
                // which that method does not use.
                return _CmdReset_Command ?? (_CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute));
            }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMComboBox3_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox3_MultiMap", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvMultiMapProperty() {
                            Variables = {
                                new CxvMultiMapVariable() {
                                    // The name of this variable is the key that each
                                    // CxvMultiMapValue.Variable below refers to. If it is renamed
                                    // here, every Values entry must be renamed to match, or the
                                    // options no longer map to this data path.
                                    Name = "MMComboBox3_var1",
                                    DataPath = "@main.Input.USEDROPTOL.@mode"
                                }
                            },
                            Options = {
                                new CxvMultiMapOption() {
                                    // Each option pairs a display text and its resource key with
                                    // an option identifier and the raw value for the variable. For
                                    // example, the "Off" option has identifier
                                    // MMComboBox3_MultiMapOption_2 and lists OFF for
                                    // MMComboBox3_var1, whose DataPath is
                                    // @main.Input.USEDROPTOL.@mode.
                                    Display = "On",
                                    DisplayResourceKey = "MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_On",
                                    Value = "MMComboBox3_MultiMapOption_1",
                                    Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value="ON" }
                                    }
                                },
                                new CxvMultiMapOption() {
                                    Display = "Off",
                                    DisplayResourceKey = "MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Off",
                                    Value = "MMComboBox3_MultiMapOption_2",
                                    Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value="OFF" }
                                    }
                                }
                            }
                        });
        /// <summary>
        /// Gets the value property of MMComboBox3_MultiMap
        /// </summary>
        public object MMComboBox3_MultiMap
        {
            // The combo binds to this object and not to the raw ON/OFF text, so the reset command
            // addresses it as "MMComboBox3_MultiMap.Value".
            get { return GetValue(MMComboBox3_MultiMap_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMLBUText4_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText4_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.Input.DROPTOL.@mode"
                        });
        /// <summary>
        /// Gets the value property of MMLBUText4_var1
        /// </summary>
        public object MMLBUText4_var1
        {
            // Like the other CxvVariableProperty registrations here, this value is read from a
            // single data path, @main.Input.DROPTOL.@mode, with no option mapping in between.
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMAdvCombo1_var2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var2", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvParameterProperty() {
                            Parameter = "mode"
                        });
        /// <summary>
        /// Gets the value property of MMAdvCombo1_var2
        /// </summary>
        public object MMAdvCombo1_var2
        {
            // Its value comes from a parameter named "mode" rather than from a data path.
            // MMAdvCombo1_var1 names "MMAdvCombo1_var2.Value" as its SelectedItemBinding, so
            // renaming this registration breaks that link. The reset command does not clear it.
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMSpinBox3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMSpinBox3_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.Input.PIVOTSEARCH.@mode"
                        });
        /// <summary>
        /// Gets the value property of MMSpinBox3_var1
        /// </summary>
        public object MMSpinBox3_var1
        {
            // Backed by @main.Input.PIVOTSEARCH.@mode and cleared by the reset command.
            get { return GetValue(MMSpinBox3_var1_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMComboBox1_MultiMap.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_MultiMap", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvMultiMapProperty() {
                            Variables = {
                                new CxvMultiMapVariable() {
                                    // The only variable in this map; all three options below write
                                    // their value to it.
                                    Name = "MMComboBox1_var1",
                                    DataPath = "@main.Input.PIVOTANAL.@mode"
                                }
                            },
                            Options = {
                                new CxvMultiMapOption() {
                                    // The three options map Low, Medium and High to LOW, MEDIUM
                                    // and HIGH at @main.Input.PIVOTANAL.@mode. Identifiers _1 to
                                    // _3 follow the order in which the options are listed.
                                    Display = "Low",
                                    DisplayResourceKey = "MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Low",
                                    Value = "MMComboBox1_MultiMapOption_1",
                                    Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value="LOW" }
                                    }
                                },
                                new CxvMultiMapOption() {
                                    Display = "Medium",
                                    DisplayResourceKey = "MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_Medium",
                                    Value = "MMComboBox1_MultiMapOption_2",
                                    Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value="MEDIUM" }
                                    }
                                },
                                new CxvMultiMapOption() {
                                    Display = "High",
                                    DisplayResourceKey = "MMEOConv_DMOAdv_Linea1_ViewModel__CxvMultiMapOption_Display_High",
                                    Value = "MMComboBox1_MultiMapOption_3",
                                    Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value="HIGH" }
                                    }
                                }
                            }
                        });
        /// <summary>
        /// Gets the value property of MMComboBox1_MultiMap
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMLBUText1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText1_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.Input.PIVOTZERO.@mode"
                        });
        /// <summary>
        /// Gets the value property of MMLBUText1_var1
        /// </summary>
        public object MMLBUText1_var1
        {
            // Backed by @main.Input.PIVOTZERO.@mode; like MMLBUText2_var1 and MMLBUText3_var1, it
            // is cleared by the reset command.
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMLBUText2_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText2_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.Input.PIVOTTHRESH.@mode"
                        });
        /// <summary>
        /// Gets the value property of MMLBUText2_var1
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMLBUText3_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(
            "MMLBUText3_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvVariableProperty() {
                            DataPath = "@main.Input.ANALTHRESH.@mode"
                        });
        /// <summary>
        /// Gets the value property of MMLBUText3_var1
        /// </summary>
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Identifies the <see cref="CxvPropertyDeclaration"/> that defines the MMAdvCombo1_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register(
            "MMAdvCombo1_var1", typeof(MMEOConv_DMOAdv_Linea1_ViewModel), new CxvAdvCollectionProperty() {DataPath = "@main.Input.RESCVG", SelectedItemBinding = "MMAdvCombo1_var2.Value"
                            , EnteredPaths = { "ENTDMO7" }}
                        );
        /// <summary>
        /// Gets the value property of MMAdvCombo1_var1
        /// </summary>
        public object MMAdvCombo1_var1
        {
            // Collection over @main.Input.RESCVG. The selected item follows
            // MMAdvCombo1_var2.Value, and EnteredPaths lists ENTDMO7, the same node name that the
            // parent MMEOConv_DMOAdv_ViewModel reads from @main.CC Nodes.ENTDMO7 for tab3_var. The
            // reset command does not clear this property.
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        /// <summary>
        /// Runs when CmdReset_Command executes. It ignores its parameter and makes seven separate
        /// calls, one per property, in the order listed.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            // Each path names a registered property followed by its Value member, and null is
            // passed as the new value. The paths are plain strings, so a renamed registration is
            // not caught at compile time.
            ResolveUpdateViewPropertyPath("MMComboBox3_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", null);
            // The last of the seven calls; MMAdvCombo1_var1 and MMAdvCombo1_var2 are left
            // unchanged.
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
        }
}
}
