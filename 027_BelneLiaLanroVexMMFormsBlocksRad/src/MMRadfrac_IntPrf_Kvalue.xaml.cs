/*
 * Declares a tab page that shows K-value tables for a column block, plus the view model that
 * decides which table it shows. The view model holds only registered property declarations. Two
 * logical flags, KADV3 and KADV2, test whether output nodes I_B_K and K1 have children, and they
 * decide which list of views Views_AdvCollection offers. The propoutp selector combines a flag
 * with the text selected in Views_Selected to pick one of four output data paths. The grid
 * grdVapLiq_GridData then lays out values under @propoutp as rows indexed y, each holding cells
 * indexed x, and the page class only names this view model type and loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Has no instance fields. Every public property returns GetValue on its matching static
    /// declaration, so each value comes from the declaration objects registered here and nothing is
    /// stored by this class itself.
    /// </summary>
    public class MMRadfrac_IntPrf_Kvalue_ViewModel : MMTabPageViewModel
    {
        // Properties
        public static readonly CxvPropertyDeclaration grdVapLiq_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(grdVapLiq_GridData), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvVectorProperty {
                ItemType = typeof(grdVapLiq_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis {
                    Name = "y",
                    DataPath = "@propoutp",
                    UseChildId = true
                }
            }
        );

        public object grdVapLiq_GridData => GetValue(grdVapLiq_GridData_Property);

        public class grdVapLiq_GridData_ItemTemplate : MMViewModel
        {
            // Properties
            public static readonly CxvPropertyDeclaration txtBK2_var1_Property = CxvPropertyDeclaration.Register(
                nameof(txtBK2_var1), typeof(grdVapLiq_GridData_ItemTemplate), new CxvVariableProperty {
                    ExposeAs = CxvVariableTypeCode.Real,
                    DataPath = "@propoutp.@y",
                    DisplayedCase = CxsDisplayedCase.Lower
                }
            );

            public object txtBK2_var1 => GetValue(txtBK2_var1_Property);
      
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                nameof(inner), typeof(grdVapLiq_GridData_ItemTemplate), new CxvVectorProperty {
                    ItemType = typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis {
                        Name = "x",
                        DataPath = "@propoutp.@y",
                        UseChildId = true
                    }
                }
            );

            public object inner => GetValue(inner_Property);
        }

        /// <summary>
        /// One cell. It sits inside a row, so its declarations can use both the outer index y and
        /// the inner index x.
        /// </summary>
        public class grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            // Properties
            public static readonly CxvPropertyDeclaration txtBK_var1_Property = CxvPropertyDeclaration.Register(
                nameof(txtBK_var1), typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                    Parameter = "x"
                }
            );

            /// <summary>
            /// Parameter property bound to x, the index declared by inner_Property. The cell
            /// exposes that index value itself rather than reading a data node.
            /// </summary>
            public object txtBK_var1 => GetValue(txtBK_var1_Property);
        
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register(
                nameof(txtBK1_var1), typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                    DataPath = "@propoutp.@y.@x"
                }
            );

            public object txtBK1_var1 => GetValue(txtBK1_var1_Property);
        }

        // Comboedits
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
            nameof(advcbo2_AdvCollection), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvAdvCollectionProperty
                                                                                      {
                                                                                        UseItemsCollection = true,
                                                                                      Items = 
                                                                                      {
                                                                                        new CxvAdvCollectionItem
                                                                                               {
                                                                                                // Single-item list offering only Vapor-Liquid, with
                                                                                                // the selection written through advcbo2_var1.Value.
                                                                                                // DisplayResourceKey sits beside Display so the
                                                                                                // shown text can be looked up under that key.
                                                                                                Display = "Vapor-Liquid",
                                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"
                                                                                               }
                                                                                      },
                                                                                      SelectedItemBinding = "advcbo2_var1.Value",
                                                                                      CreateNewPrompt = "View:",
                                                                                      CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
                                                                                      });
        /// <summary>
        /// Accessor for the one-choice list. Compare advcbo1_AdvCollection, which offers three
        /// pairings and binds its selection through advcbo1_var1.Value instead.
        /// </summary>
        public object advcbo2_AdvCollection => GetValue(advcbo2_AdvCollection_Property);

        public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register(
            nameof(advcbo1_AdvCollection), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvAdvCollectionProperty
                                                                                       {
                                                                                           UseItemsCollection = true,
                                                                                           Items = 
                                                                                           {
                                                                                            new CxvAdvCollectionItem
                                                                                               {
                                                                                                // Three pairings, each with its own resource key.
                                                                                                // The same three Display texts appear again in
                                                                                                // Views_AdvCollection and in propoutp's tests, so
                                                                                                // any rewording must be made in every place at once.
                                                                                                Display = "Vapor-1st liquid",
                                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid"
                                                                                               },
                                                                                            new CxvAdvCollectionItem
                                                                                               {
                                                                                                Display = "Vapor-2nd liquid",
                                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid"
                                                                                               },
                                                                                            new CxvAdvCollectionItem
                                                                                               {
                                                                                                Display = "2nd liquid-1st liquid",
                                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid_1st_liquid"
                                                                                               }
                                                                                           },
                                                                                           SelectedItemBinding = "advcbo1_var1.Value",
                                                                                           CreateNewPrompt = "View:",
                                                                                           CreateNewPromptResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1"
                                                                                       });
        /// <summary>
        /// The prompt key ends in _1, unlike advcbo2's, so the two lists keep separate resource
        /// entries even though both prompt View:.
        /// </summary>
        public object advcbo1_AdvCollection => GetValue(advcbo1_AdvCollection_Property);

        // Properties
        public static CxvPropertyDeclaration KADV3_Property = CxvPropertyDeclaration.Register(
            nameof(KADV3), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvLogicalProperty()
                                                                {
                                                                    Operator = CxvLogicalOperator.And,
                                                                    Tests = {
                                                                            new CxvLogicalTest {
                                                                                // Under And, KADV3 is true only when both tests
                                                                                // pass: the has_children attribute of
                                                                                // @main.Output.I_B_K must equal 1, and so must that
                                                                                // of @main.Output.K1.
                                                                                DataPath = "@main.Output.I_B_K",
                                                                                DataAttribute = "has_children",
                                                                                Operator = CxvLogicalOperator.Equals,
                                                                                Value = 1
                                                                            },
                                                                            new CxvLogicalTest
                                                                                {
                                                                                    DataPath = "@main.Output.K1",
                                                                                    DataAttribute = "has_children",
                                                                                    Operator = CxvLogicalOperator.Equals,
                                                                                    Value = 1
                                                                                }
                                                                            }
                                                                });
        /// <summary>
        /// Example: if I_B_K and K1 both report has_children 1, KADV3 is true. If K1 reports 0,
        /// KADV3 is false whatever I_B_K reports.
        /// </summary>
        public object KADV3 => GetValue(KADV3_Property);

        public static CxvPropertyDeclaration KADV2_Property = CxvPropertyDeclaration.Register(
            nameof(KADV2), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvLogicalProperty()
                                                                {
                                                                    Operator = CxvLogicalOperator.And,
                                                                    Tests = {
                                                                            new CxvLogicalTest
                                                                                {
                                                                                    // KADV2 reads KADV3 through this property path, so
                                                                                    // KADV3 must stay registered under that name.
                                                                                    // Because KADV2 requires KADV3 to be false, the two
                                                                                    // flags can both be false but are never both true.
                                                                                    PropertyPath = "KADV3.Value",
                                                                                    Operator = CxvLogicalOperator.Equals,
                                                                                    Value = false
                                                                                },
                                                                            new CxvLogicalTest
                                                                                {
                                                                                    DataPath = "@main.Output.I_B_K",
                                                                                    DataAttribute = "has_children",
                                                                                    Operator = CxvLogicalOperator.Equals,
                                                                                    Value = 1
                                                                                }
                                                                            }
                                                                });
        /// <summary>
        /// Traces: if I_B_K has children and K1 has none, KADV3 is false and KADV2 is true, giving
        /// the single Vapor-Liquid view. If I_B_K has no children, both flags are false and neither
        /// Views_AdvCollection choice applies.
        /// </summary>
        public object KADV2 => GetValue(KADV2_Property);

        /// <summary>
        /// Parameter property for 3kvalue. Both view lists in Views_AdvCollection write their
        /// selection through Views_Selected.Value, and propoutp reads that same path to pick its
        /// data.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register(
            nameof(Views_Selected), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvParameterProperty()
                                                                {
                                                                    Parameter = "3kvalue"
                                                                });
        public object Views_Selected => GetValue(Views_Selected_Property);
        /// <summary>
        /// Picks which view list to offer by testing each flag for Equals true. Since KADV3 and
        /// KADV2 are never both true, at most one choice matches, and none matches when both are
        /// false.
        /// </summary>
        public static CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register(
            nameof(Views_AdvCollection), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvPropertySelector
                                                                      {
                                                                          Choices = {
                                                                                   new CxvPropertyChoice {
                                                                                       // Branch for KADV3 true: three views, covering vapor
                                                                                       // against each liquid and the second liquid against
                                                                                       // the first. IsCalculated is set, and the chosen
                                                                                       // item is bound to Views_Selected.Value.
                                                                                       PropertyPath = "KADV3.Value",
                                                                                       Operator = CxvLogicalOperator.Equals,
                                                                                       Value = true,
                                                                                       Property = new CxvAdvCollectionProperty
                                                                                           {
                                                                                               UseItemsCollection = true,
                                                                                             Items = 
                                                                                             {
                                                                                                new CxvAdvCollectionItem {
                                                                        // These texts are what Views_Selected is compared
                                                                        // against in propoutp: Vapor-1st liquid selects K1,
                                                                        // Vapor-2nd liquid selects K2, and 2nd liquid-1st
                                                                        // liquid selects KLL_OUT2.
                                                                        Display = "Vapor-1st liquid",
                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid"
                                                                      },
                                                                                                new CxvAdvCollectionItem {
                                                                        Display = "Vapor-2nd liquid",
                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid"
                                                                      },
                                                                                                new CxvAdvCollectionItem {
                                                                        Display = "2nd liquid-1st liquid",
                                                                        DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid_1st_liquid"
                                                                      }
                                                                                             },          

                                                                                             SelectedItemBinding = "Views_Selected.Value",
                                                                                               IsCalculated = true
                                                                                      }
                                                                          },
                                                                      new CxvPropertyChoice {
                                                                                       PropertyPath = "KADV2.Value",
                                                                                       Operator = CxvLogicalOperator.Equals,
                                                                                       Value = true,
                                                                                       Property = new CxvAdvCollectionProperty
                                                                                               {
                                                                                                   UseItemsCollection = true,
                                                                                                   Items = 
                                                                                                   {
                                                                                            new CxvAdvCollectionItem {
                                                                                                // Branch for KADV2 true: a single view,
                                                                                                // Vapor-Liquid, which propoutp maps to
                                                                                                // @main.Output.B_K. It uses the same
                                                                                                // Views_Selected.Value binding, so switching
                                                                                                // branches reuses one selected-view slot.
                                                                                                Display = "Vapor-Liquid",
                          DisplayResourceKey = "MMRadfrac_IntPrf_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"
                                                                    }
                                                                                                     },
                                                                                       SelectedItemBinding = "Views_Selected.Value",
                                                                                               IsCalculated = true
                                                                                       }
                                                                      }
                                                                          }
                                                                      });
        public object Views_AdvCollection => GetValue(Views_AdvCollection_Property);

        // GridPropertySelectors
        public static CxvPropertyDeclaration propoutp_Property = CxvPropertyDeclaration.Register(
            nameof(propoutp), typeof(MMRadfrac_IntPrf_Kvalue_ViewModel), new CxvPropertySelector {
                Choices = {
                    new CxvPropertyChoice {
                        // Each choice joins two conditions with And: a test naming only a flag's
                        // PropertyPath, and a comparison of Views_Selected.Value with one display
                        // text. The four compared texts all differ, so one selected text can
                        // satisfy at most one choice. Example: KADV3 with Vapor-2nd liquid can
                        // only match the third choice, which yields @main.Output.K2.
                        Conditions = { new CxvLogicalTest { PropertyPath = "KADV2.Value" },
                                       new CxvLogicalTest { PropertyPath = "Views_Selected.Value", Value = "Vapor-Liquid" }
                                     },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty {
                            DataPath = "@main.Output.B_K"
                        }
                    },
                    new CxvPropertyChoice {
                        Conditions = { new CxvLogicalTest { PropertyPath = "KADV3.Value" },
                                       new CxvLogicalTest { PropertyPath = "Views_Selected.Value", Value = "Vapor-1st liquid" }
                                     },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty {
                            DataPath = "@main.Output.K1"
                        }
                    },
                    new CxvPropertyChoice {
                        Conditions = { new CxvLogicalTest { PropertyPath = "KADV3.Value" },
                                       new CxvLogicalTest { PropertyPath = "Views_Selected.Value", Value = "Vapor-2nd liquid" }
                                     },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty {
                            DataPath = "@main.Output.K2"
                        }
                    },
                    new CxvPropertyChoice {
                        Conditions = { new CxvLogicalTest { PropertyPath = "KADV3.Value" },
                                       new CxvLogicalTest { PropertyPath = "Views_Selected.Value", Value = "2nd liquid-1st liquid" }
                                     },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty {
                            DataPath = "@main.Output.KLL_OUT2"
                        }
                    }
                }
            }
        );
        public object propoutp => GetValue(propoutp_Property);
    }

    /// <summary>
    /// Interaction logic for MMRadfrac_IntPrf_Kvalue.xaml
    /// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute(@"MMRadfrac.MMRadfrac_IntPrf_KValue")]
    public partial class MMRadfrac_IntPrf_Kvalue : MMTabPage
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, so the view model type is already set
        /// when the page's XAML is loaded. The class also carries a COM ProgId attribute naming the
        /// page.
        /// </summary>
        public MMRadfrac_IntPrf_Kvalue()
        {
            ViewModelType = typeof(MMRadfrac_IntPrf_Kvalue_ViewModel);
            // InitializeComponent is the WPF-generated loader for the XAML half of this partial
            // class.
            InitializeComponent();
        }
    }
}
