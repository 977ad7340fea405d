/*
 * Binds a tab page of input settings to paths under @main.Input. Two choice lists and an option
 * group turn a chosen option into a keyword stored in one input variable, and five plain fields
 * bind directly to their own variables. Two of those five fields are enabled by a logical test on
 * a separate node. Each setting is a static CxvPropertyDeclaration registered against the view
 * model type, and a read-only property returns its current value through GetValue. The view class
 * only names this view model type and then loads its XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.User;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    // ViewModel
    public class MMUser3_Parame_Conver_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Option group over the single variable MVZERO. Each option's Value is the identifier the
        /// control works with, and its Values list gives the keyword stored in MVZERO for that
        /// option: YES for the first option and NO for the second. Values entries point to the
        /// variable by its Name, MMOptionGroup1_var1, not by its data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMUser3_Parame_Conver_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // This Name is the key that the options' Variable strings below refer to, so
                    // renaming it means changing each of those strings to match.
                    Name = "MMOptionGroup1_var1",
                    DataPath = "@main.Input.MVZERO"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // Display holds the label text, and DisplayResourceKey names a resource entry
                    // for the same label; each option in this file carries both.
                    Display = "Move zero value variables away from zero when sparsity pattern detection starts",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Move_zero_value_variables_away_from_zero_",
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "YES"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Leave zero value variables at zero",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Leave_zero_value_variables_at_zero",
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "NO"
                        },
                    },
                }
            }
        });

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMUser3_Parame_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.MVZTOL",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.MVZO"
            }
        });

        /// <summary>
        /// ZERTOL uses the same enabling test as MVZTOL, so the two fields switch on and off
        /// together; editing one condition without the other would split them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMUser3_Parame_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.ZERTOL",
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath = "@main.CC Nodes.MVZO"
            }
        });

        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMUser3_Parame_Conver_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox3_var1",
                    DataPath = "@main.Input.NUMJAC"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // Each option sets exactly one value on the single variable, so every choice
                    // in this list writes NUMJAC.
                    Display = "Analytical sparsity pattern & Analytical derivatives",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Analytical_",
                    Value = "MMComboBox3_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox3_var1",
                            Value = "NO"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Analytical sparsity pattern & Numeric derivatives",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Analytical_sparsity_pattern___Numeric_der",
                    Value = "MMComboBox3_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox3_var1",
                            Value = "PARTIAL"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Numeric sparsity pattern & Numeric derivatives",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Numeric_sparsity_pattern___Numeric_deriva",
                    Value = "MMComboBox3_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox3_var1",
                            Value = "FULL"
                        },
                    },
                }
            }
        });

        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMUser3_Parame_Conver_ViewModel), new CxvMultiMapProperty()
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    Name = "MMComboBox2_var1",
                    DataPath = "@main.Input.CMPJAC"
                }
            },
            Options =
            {
                new CxvMultiMapOption()
                {
                    // The option Value strings are numbered 1 to 4 in list order, matching the
                    // pattern of the other multi-maps in this class.
                    Display = "Neither sparsity patterns nor derivatives",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Neither_sparsity_patterns_nor_derivatives",
                    Value = "MMComboBox2_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_var1",
                            Value = "NO"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Sparsity patterns only",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Sparsity_patterns_only",
                    Value = "MMComboBox2_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_var1",
                            Value = "SPAT"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Derivatives only",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Derivatives_only",
                    Value = "MMComboBox2_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_var1",
                            Value = "DERIV"
                        },
                    },
                },
                new CxvMultiMapOption()
                {
                    Display = "Both sparsity patterns and derivatives",
                    DisplayResourceKey = "MMUser3_Parame_Conver_ViewModel__CxvMultiMapOption_Display_Both_sparsity_patterns_and_derivatives",
                    Value = "MMComboBox2_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "MMComboBox2_var1",
                            Value = "ALL"
                        },
                    },
                }
            }
        });

        /// <summary>
        /// PERSIZ, DCRTOL and DCATOL bind straight to their paths, and unlike MVZTOL and ZERTOL no
        /// IsEnabledCondition is declared for them.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMUser3_Parame_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.PERSIZ"
        });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMUser3_Parame_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.DCRTOL"
        });

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMUser3_Parame_Conver_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Input.DCATOL"
        });

        /// <summary>
        /// Read-only wrapper that returns GetValue for its matching declaration, typed as object.
        /// Each accessor below follows the same pattern and defines no setter.
        /// </summary>
        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return this.GetValue(MMOptionGroup1_MultiMap_Property);
            }
        }

        public object MMLBUText4_var1
        {
            get
            {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }

        public object MMLBUText5_var1
        {
            get
            {
                return this.GetValue(MMLBUText5_var1_Property);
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

        public object MMLBUText3_var1
        {
            get
            {
                return this.GetValue(MMLBUText3_var1_Property);
            }
        }

        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }

        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }

    }
    // View
    [ProgId("MMUser3.MMUser3_Parame_Conver")]
    public partial class MMUser3_Parame_Conver : MMTabPage
    {
        /// <summary>
        /// The ProgId attribute gives this class the COM programmatic identifier
        /// MMUser3.MMUser3_Parame_Conver.
        /// </summary>
        public MMUser3_Parame_Conver()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the XAML content is built.
            this.ViewModelType = typeof(MMUser3_Parame_Conver_ViewModel);

            this.InitializeComponent();
        }

    }
}
