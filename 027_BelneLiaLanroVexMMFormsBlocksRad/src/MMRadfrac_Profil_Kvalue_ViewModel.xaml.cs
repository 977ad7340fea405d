/*
 * Declares the view model for a K-value profile grid whose source output switches with the
 * selected view. KADV3 is true when @main.Output.K1 reports children, and KADV2 is its negation.
 * Views_AdvCollection offers three views when KADV3 holds and one view when KADV2 holds, binding
 * its selection to Views_Selected.Value. propoutp then picks B_K, K1, K2 or KLL_OUT2 from the flag
 * and the selected view string. The grid reads every cell through @propoutp, so it shows whichever
 * output the selector resolved to. The view strings used in the collections must match those
 * tested in propoutp exactly.
 */
using System.Linq.Expressions;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using  BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Profil_Kvalue_ViewModel : MMTabPageViewModel
        {
            public object grdVapLiq_GridData
            {
                get { return GetValue(grdVapLiq_GridData_Property); }
            }
            public static readonly CxvPropertyDeclaration grdVapLiq_GridData_Property = CxvPropertyDeclaration.Register("grdVapLiq_GridData", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvVectorProperty {  
                ItemType = typeof(grdVapLiq_GridData_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@propoutp", UseChildId = true }
            });

            public object advcbo1_AdvCollection
            {
                get { return GetValue(advcbo1_AdvCollection_Property); }
            }       
            /// <summary>
            /// Fixed three-item view list with its selection bound to advcbo1_var1.Value. Unlike
            /// advcbo2_AdvCollection, it is not marked IsCalculated. Its items repeat the
            /// three-view choice that Views_AdvCollection offers when KADV3 is true.
            /// </summary>
            public static readonly CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvAdvCollectionProperty { 
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem {
                        // These literal display strings are the same values that propoutp compares
                        // with Views_Selected.Value. Changing one here without changing it there
                        // breaks that comparison.
                        Display = "Vapor-1st liquid",
                        DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid",
                    },
                    new CxvAdvCollectionItem {
                        Display = "Vapor-2nd liquid",
                        DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid",
                    },
                    new CxvAdvCollectionItem {
                        Display = "2nd liquid-1st liquid",
                        DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid_1st_liquid",
                    }
                },
                    SelectedItemBinding = "advcbo1_var1.Value", 
                    CreateNewPrompt = "View:", 
                    CreateNewPromptResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1"
            });

            public object KADV3
            {
                get { return GetValue(KADV3_Property); }
            }
            public static CxvPropertyDeclaration KADV3_Property = CxvPropertyDeclaration.Register("KADV3", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvLogicalProperty {
                DataPath = "@main.Output.K1", 
                DataAttribute = "has_children", 
                Operator = CxvLogicalOperator.Equal, 
                Value = 1 
            });

            public object KADV2
            {
                get { return GetValue(KADV2_Property); }
            }
            /// <summary>
            /// Negation of KADV3: true exactly when KADV3.Value equals false. It selects the single
            /// Vapor-Liquid view and the B_K output.
            /// </summary>
            public static CxvPropertyDeclaration KADV2_Property = CxvPropertyDeclaration.Register("KADV2", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvLogicalProperty { 
                PropertyPath="KADV3.Value",
                Operator = CxvLogicalOperator.Equal, 
                Value = false 
            });

            public object propoutp
            {
                get { return GetValue(propoutp_Property); }
            }
            public static CxvPropertyDeclaration propoutp_Property = CxvPropertyDeclaration.Register("propoutp", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvPropertySelector { 
                Choices =   { 
                                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest {
                            // This test gives only a property path and no Value, unlike the
                            // view-string test beside it.
                            PropertyPath = "KADV2.Value"
                        },
                        new CxvLogicalTest {
                            PropertyPath = "Views_Selected.Value", 
                            Value = "Vapor-Liquid"
                        }
                    }, 
                    Operator = CxvLogicalOperator.AllTrue, 
                    Property = new CxvVariableProperty {
                        DataPath = "@main.Output.B_K"
                    }
                },
                                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest {
                            // With KADV3 set and the first-liquid view selected, the grid reads
                            // @main.Output.K1.
                            PropertyPath = "KADV3.Value"
                        },
                        new CxvLogicalTest {
                            PropertyPath = "Views_Selected.Value", 
                            Value = "Vapor-1st liquid"
                        }
                    }, 
                    Operator = CxvLogicalOperator.AllTrue, 
                    Property = new CxvVariableProperty {
                        DataPath = "@main.Output.K1"
                    }
                },
                                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest {
                            // With KADV3 set and the second-liquid view selected, the grid reads
                            // @main.Output.K2.
                            PropertyPath = "KADV3.Value"
                        },
                        new CxvLogicalTest {
                            PropertyPath = "Views_Selected.Value", 
                            Value = "Vapor-2nd liquid"
                        }
                    }, 
                    Operator = CxvLogicalOperator.AllTrue, 
                    Property = new CxvVariableProperty {
                        DataPath = "@main.Output.K2"
                    }
                },
                                new CxvPropertyChoice {
                    Conditions = {
                        new CxvLogicalTest {
                            // With KADV3 set and the liquid-liquid view selected, the grid reads
                            // @main.Output.KLL_OUT2.
                            PropertyPath = "KADV3.Value"
                        },
                        new CxvLogicalTest {
                            PropertyPath = "Views_Selected.Value", 
                            Value = "2nd liquid-1st liquid"
                        }
                    }, 
                    Operator = CxvLogicalOperator.AllTrue, 
                    Property = new CxvVariableProperty {
                        DataPath = "@main.Output.KLL_OUT2"
                    }
                }
}
            });

            public object Views_Selected
            {
                get { return GetValue(Views_Selected_Property); }
            }
            /// <summary>
            /// The current view string is taken from the parameter named 3kvalue. Both propoutp and
            /// the Views_AdvCollection selections refer to it through Views_Selected.Value.
            /// </summary>
            public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register("Views_Selected", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvParameterProperty {
                                Parameter = "3kvalue", 
                            });

            public object advcbo2_AdvCollection
            {
                get { return GetValue(advcbo2_AdvCollection_Property); }
            }
            /// <summary>
            /// Single-item calculated view list for the Vapor-Liquid case, with its selection bound
            /// to advcbo2_var1.Value. It mirrors the KADV2 branch of Views_AdvCollection.
            /// </summary>
            public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvAdvCollectionProperty {
                UseItemsCollection = true,
                Items = {
                       new CxvAdvCollectionItem {
                        Display = "Vapor-Liquid",
                        DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid",
                    },
               },
                SelectedItemBinding = "advcbo2_var1.Value", 
                CreateNewPrompt = "View:", 
                CreateNewPromptResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true
            });

            public object Views_AdvCollection
            {
                get { return GetValue(Views_AdvCollection_Property); }
            }
            /// <summary>
            /// Chooses the view list by flag. When KADV3 is true, it offers the three two-liquid
            /// views. When KADV2 is true, it offers only Vapor-Liquid. Because the flags are
            /// opposites, one list applies at a time. Both lists write their selection to
            /// Views_Selected.Value, which propoutp reads to pick the output node.
            /// </summary>
            public static readonly CxvPropertyDeclaration Views_AdvCollection_Property = CxvPropertyDeclaration.Register("Views_AdvCollection", typeof(MMRadfrac_Profil_Kvalue_ViewModel), new CxvPropertySelector {
                Choices = {
                           new CxvPropertyChoice {
                               PropertyPath = "KADV3.Value", 
                               Operator = CxvLogicalOperator.Equal, 
                               Value = true,
                               Property = new CxvAdvCollectionProperty {
                                   UseItemsCollection = true,
                                   Items = {
                                       new CxvAdvCollectionItem {
                                           Display = "Vapor-1st liquid",
                                           DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_1st_liquid",
                                       },
                                       new CxvAdvCollectionItem {
                                           Display = "Vapor-2nd liquid",
                                           DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_2nd_liquid",
                                       },
                                       new CxvAdvCollectionItem {
                                           Display = "2nd liquid-1st liquid",
                                           DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_2nd_liquid_1st_liquid",
                                       },
                                                                          }, 
                                   SelectedItemBinding = "Views_Selected.Value", 
                                   IsCalculated = true
                               }
                           },
                           new CxvPropertyChoice {
                               PropertyPath = "KADV2.Value", 
                               Operator = CxvLogicalOperator.Equal, 
                               Value = true,
                               Property = new CxvAdvCollectionProperty {
                                   UseItemsCollection = true,
                                   Items = {
                                       new CxvAdvCollectionItem {
                                           // Matches the Value string in propoutp's first choice,
                                           // which maps to @main.Output.B_K.
                                           Display = "Vapor-Liquid",
                                           DisplayResourceKey = "MMRadfrac_Profil_Kvalue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid",
                                       },
                                                                          }, 
                                   SelectedItemBinding = "Views_Selected.Value", 
                                   IsCalculated = true
                               }
                           }
}
            });

            public class grdVapLiq_GridData_ItemTemplate : MMViewModel
            {
                public object txtBK2_var1
                {
                    get { return GetValue(txtBK2_var1_Property); }
                }
                public static readonly CxvPropertyDeclaration txtBK2_var1_Property = CxvPropertyDeclaration.Register("txtBK2_var1", typeof(grdVapLiq_GridData_ItemTemplate), new CxvVariableProperty {
                ExposeAs = CxvVariableTypeCode.Value, 
                DataPath = "@propoutp.@y"
            });

                public object inner
                {
                    get { return GetValue(inner_Property); }
                }
                public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdVapLiq_GridData_ItemTemplate), new CxvVectorProperty {  
                ItemType = typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), 
                IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@propoutp.@y", UseChildId = true }
            });

            }
            public class grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
            {
                        
                public object txtBK_var1
                {
                    get { return GetValue(txtBK_var1_Property); }
                }
                /// <summary>
                /// Shows the inner index x itself, the child identifier, and not a value read from
                /// data.
                /// </summary>
                public static readonly CxvPropertyDeclaration txtBK_var1_Property = CxvPropertyDeclaration.Register("txtBK_var1", typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {
                    Parameter = "x"
                });
                public object txtBK1_var1
                {
                    get { return GetValue(txtBK1_var1_Property); }
                }
                /// <summary>
                /// K-value for the pair (y, x) taken from whichever output propoutp currently
                /// resolves to.
                /// </summary>
                public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register("txtBK1_var1", typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {
                    DataPath = "@propoutp.@y.@x"
                });
            }   
    }
}
