/*
 * Declares the view model behind the heat-stream tab: two group boxes and two grids, one pair for
 * feed data and one for product data. The static constructor registers each outer property once
 * per type, with a data path into the @main tree. Instance getters only look values up through
 * GetValue. Each grid is a vector whose rows are instances of a nested item template, and the row
 * paths use the @y index the grid declares. Feed controls take their enable test from HFEED and
 * product controls from HPROD.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd {
    public class MMCcd_Input_HeatSt_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// These declarations stay null until the static constructor runs. C# runs it before the
        /// first instance is created or any static member is accessed, so the getters never read an
        /// unset field.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraInlet_state_Property;
        
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property;
        
        public static readonly CxvPropertyDeclaration fraOutlet_state_Property;
        
        public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property;


        /// <summary>
        /// Returns whatever the base GetValue yields for the inlet group box declaration. The
        /// result is typed object, so callers must cast it.
        /// </summary>
        public object fraInlet_state {
            get {
                return this.GetValue(MMCcd_Input_HeatSt_ViewModel.fraInlet_state_Property);
            }
        }


        /// <summary>
        /// Row collection for the feed grid, read through its vector declaration.
        /// </summary>
        public object MMScrollArea2_GridData {
            get {
                return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_Property);
            }
        }


        /// <summary>
        /// Same lookup pattern as the inlet state, used for the outlet group box.
        /// </summary>
        public object fraOutlet_state {
            get {
                return this.GetValue(MMCcd_Input_HeatSt_ViewModel.fraOutlet_state_Property);
            }
        }


        public object MMScrollArea3_GridData {
            get {
                return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_Property);
            }
        }


        /// <summary>
        /// Empty, because all configuration lives in the static declarations and instances need no
        /// setup of their own.
        /// </summary>
        public MMCcd_Input_HeatSt_ViewModel() {
        }

        /// <summary>
        /// Registers the four declarations in order: feed box, feed grid, product box, product
        /// grid. Within each pair, the box and the grid share the same enable test path, so both
        /// are enabled or disabled together.
        /// </summary>
        static MMCcd_Input_HeatSt_ViewModel() {
            MMCcd_Input_HeatSt_ViewModel.fraInlet_state_Property = CxvPropertyDeclaration.Register(
                    "fraInlet_state", typeof(MMCcd_Input_HeatSt_ViewModel), 
                    new CxvGroupBoxProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.HFEED"
                        }
                    });
            // The index basis is taken from the children of H_FEED_STAGE under the name y, the
            // same token the item template paths use as @y. ItemType names the nested class that
            // stands for one row.
            MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
                    "MMScrollArea2_GridData", typeof(MMCcd_Input_HeatSt_ViewModel), 
                    new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.H_FEED_STAGE",
                            UseChildId = true,
                            Name = "y"
                        },
                        ItemType = typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_ItemTemplate),
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.HFEED"
                        }
                    });
            // Mirrors the inlet box but tests HPROD instead of HFEED.
            MMCcd_Input_HeatSt_ViewModel.fraOutlet_state_Property = CxvPropertyDeclaration.Register(
                    "fraOutlet_state", typeof(MMCcd_Input_HeatSt_ViewModel), 
                    new CxvGroupBoxProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.HPROD"
                        }
                    });
            // Same shape as the feed grid, but indexed over H_PROD_STAGE and enabled by HPROD. The
            // y name matches the @y in this grid's item template paths.
            MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_Property = CxvPropertyDeclaration.Register(
                    "MMScrollArea3_GridData", typeof(MMCcd_Input_HeatSt_ViewModel), 
                    new CxvVectorProperty {
                        IndexBasis = new CxvChildCountIndexBasis {
                            DataPath = "@main.Input.H_PROD_STAGE",
                            UseChildId = true,
                            Name = "y"
                        },
                        ItemType = typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_ItemTemplate),
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.HPROD"
                        }
                    });
        }

        /// <summary>
        /// One feed-grid row. Its declarations are field initializers, which run in textual order
        /// before any of this nested type's static fields is first read, independent of the outer
        /// static constructor.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// Shows the row's H_FEED_STAGE element as a character string displayed in uppercase.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox5_var1", typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.ExposeAsCharString,
                        DataPath = "@main.Input.H_FEED_STAGE.@y",
                        DisplayedCase = CxsDisplayedCase.Uppercase
                    });
            
            /// <summary>
            /// Binds the same element as the text box above, but sets no ExposeAs or case, so the
            /// declaration defaults apply.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnHin_var1_Property = CxvPropertyDeclaration.Register(
                    "spnHin_var1", typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.H_FEED_STAGE.@y"
                    });


            public object MMTextBox5_var1 {
                get {
                    return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_ItemTemplate.MMTextBox5_var1_Property);
                }
            }


            public object spnHin_var1 {
                get {
                    return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea2_GridData_ItemTemplate.spnHin_var1_Property);
                }
            }


            public MMScrollArea2_GridData_ItemTemplate() {
            }
        }

        /// <summary>
        /// Product-grid row, built like the feed row but reading H_PROD_STAGE.@y.
        /// </summary>
        public class MMScrollArea3_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register(
                    "MMTextBox6_var1", typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.ExposeAsCharString,
                        DataPath = "@main.Input.H_PROD_STAGE.@y",
                        DisplayedCase = CxsDisplayedCase.Uppercase
                    });
            
            /// <summary>
            /// Same element as MMTextBox6_var1, without the string exposure and uppercase display.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnHout_var1_Property = CxvPropertyDeclaration.Register(
                    "spnHout_var1", typeof(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_ItemTemplate), 
                    new CxvVariableProperty {
                        DataPath = "@main.Input.H_PROD_STAGE.@y"
                    });


            public object MMTextBox6_var1 {
                get {
                    return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_ItemTemplate.MMTextBox6_var1_Property);
                }
            }


            public object spnHout_var1 {
                get {
                    return this.GetValue(MMCcd_Input_HeatSt_ViewModel.MMScrollArea3_GridData_ItemTemplate.spnHout_var1_Property);
                }
            }


            public MMScrollArea3_GridData_ItemTemplate() {
            }
        }
    }
}
