/*
 * Backs a settings tab with view-model properties that are each registered once against a path
 * into a "@main" data tree, and read through the base class GetValue with the matching
 * declaration. Plain variable properties point at single Input entries. Two multi-map properties
 * pair each displayed option with a fixed text value for one Input entry. One collection property
 * takes its selection from the "mode" parameter. Three variable properties also carry enable tests
 * on "CC Nodes" entries, and the reset command sends null to seven properties through their
 * ".Value" paths.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;

    public class MMEOConv_XSLAdv_Searc1_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for the reset command; it stays null until the property is first read.
        /// </summary>
        private ICommand _CmdReset_Command;

        public ICommand CmdReset_Command
        {
            get
            {
                // The command is built on first read, so every later read returns that same
                // instance.
                if (_CmdReset_Command == null)
                {
                    // The delegate passes on whatever parameter the caller supplies, and
                    // CmdReset_CommandExecute ignores it.
                    _CmdReset_Command = new CxvDelegateCommand<object>(CmdReset_CommandExecute);
                }
                return _CmdReset_Command;
            }
        }

        /// <summary>
        /// Static field initializers run once, when the type is initialized, so this registration
        /// is shared by every instance; nameof keeps the registered name tied to the property
        /// below, so a rename changes both.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMLBUText6_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.TRUSTMARGIN.@mode"
        });

        /// <summary>
        /// Read-only wrapper over the base class store, looked up by the declaration; there is no
        /// setter, so the reset method reaches the value through a path string instead.
        /// </summary>
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMSpinBox3_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.TRUSTMAXIT.@mode"
        });

        public object MMSpinBox3_var1
        {
            get
            {
                return GetValue(MMSpinBox3_var1_Property);
            }
        }

        /// <summary>
        /// Unlike the variable properties, this one reads the view's "mode" parameter rather than a
        /// data path, and the collection below binds its selected item to this property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMAdvCombo1_var2),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvParameterProperty()
        {
            Parameter = "mode"
        });

        public object MMAdvCombo1_var2
        {
            get
            {
                return GetValue(MMAdvCombo1_var2_Property);
            }
        }

        /// <summary>
        /// Collection over the MAXITER_X entry whose selection follows MMAdvCombo1_var2.Value, so
        /// the chosen item depends on the "mode" parameter; its entered path is "ENTXSLP2", where
        /// the Searc2 view model lists "ENTXSLP3".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMAdvCombo1_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvAdvCollectionProperty()
        {
            DataPath = "@main.Input.MAXITER_X",
            SelectedItemBinding = "MMAdvCombo1_var2.Value",
            EnteredPaths =
                {
                    "ENTXSLP2"
                }
        });

        public object MMAdvCombo1_var1
        {
            get
            {
                return GetValue(MMAdvCombo1_var1_Property);
            }
        }

        /// <summary>
        /// Ties one choice to the STEPMODE entry: the single variable MMComboBox1_var1 names that
        /// path, and each option lists the value it supplies for it, so the option whose Value is
        /// "MMComboBox1_MultiMapOption_2" pairs MMComboBox1_var1 with "YES".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMComboBox1_MultiMap),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvMultiMapProperty()
        {
            Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // Options refer to the variable by this exact name, so a rename here must
                        // be repeated in every Values entry below.
                        Name = "MMComboBox1_var1",
                        DataPath = "@main.Input.STEPMODE.@mode"
                    }
                },
            Options =
                {
                    new CxvMultiMapOption()
                    {
                        // Display holds the plain label text and DisplayResourceKey its resource
                        // key; the option's Value string only identifies the option, while the
                        // data text comes from its Values list.
                        Display = "No",
                        DisplayResourceKey = "MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_No",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "NO"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Yes",
                        DisplayResourceKey = "MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Yes",
                        Value = "MMComboBox1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox1_var1",
                                Value = "YES"
                            }
                        }
                    }
                }
        });

        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Enabled state is governed by a logical test on the XSLP2 node, while the two properties
        /// further down test XSLP1; the value itself still comes from STEPSIZE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMLBUText1_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.STEPSIZE.@mode",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.XSLP2.@mode"
            }
        });

        public object MMLBUText1_var1
        {
            get
            {
                return GetValue(MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Three-way mapping onto TRUSTMODE_X; for example, the third option,
        /// "MMComboBox4_MultiMapOption_3", pairs MMComboBox4_var1 with "NONE".
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMComboBox4_MultiMap),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvMultiMapProperty()
        {
            Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        Name = "MMComboBox4_var1",
                        DataPath = "@main.Input.TRUSTMODE_X.@mode"
                    }
                },
            Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Global",
                        DisplayResourceKey = "MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Global",
                        Value = "MMComboBox4_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_var1",
                                Value = "GLOBAL"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Full",
                        DisplayResourceKey = "MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_Full",
                        Value = "MMComboBox4_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_var1",
                                Value = "FULL"
                            }
                        }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "None",
                        DisplayResourceKey = "MMEOConv_XSLAdv_Searc1_ViewModel__CxvMultiMapOption_Display_None",
                        Value = "MMComboBox4_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "MMComboBox4_var1",
                                Value = "NONE"
                            }
                        }
                    }
                }
        });

        public object MMComboBox4_MultiMap
        {
            get
            {
                return GetValue(MMComboBox4_MultiMap_Property);
            }
        }

        /// <summary>
        /// This and RELAXOBJCVG below share the same XSLP1 enable test, so both follow that one
        /// node together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMSpinBox1_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.SECORDERALG.@mode",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.XSLP1.@mode"
            }
        });

        public object MMSpinBox1_var1
        {
            get
            {
                return GetValue(MMSpinBox1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property =
        CxvPropertyDeclaration.Register(
        nameof(MMSpinBox2_var1),
        typeof(MMEOConv_XSLAdv_Searc1_ViewModel),
        new CxvVariableProperty()
        {
            DataPath = "@main.Input.RELAXOBJCVG.@mode",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.XSLP1.@mode"
            }
        });

        public object MMSpinBox2_var1
        {
            get
            {
                return GetValue(MMSpinBox2_var1_Property);
            }
        }

        /// <summary>
        /// Sends null to the ".Value" path of each named property; these are plain strings with no
        /// compiler check, so each must match a registered name exactly.
        /// </summary>
        private void CmdReset_CommandExecute(object parameter)
        {
            // For a multi-map, the path targets the property's own Value, which is the option
            // choice, rather than the TRUSTMODE_X entry behind it.
            ResolveUpdateViewPropertyPath("MMComboBox4_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox2_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox1_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMComboBox1_MultiMap.Value", null);
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", null);
            ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", null);
            // MMAdvCombo1_var1 and MMAdvCombo1_var2 are not passed here, so the MAXITER_X
            // collection and its selection are left out of the reset.
            ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", null);
        }
    }
}
