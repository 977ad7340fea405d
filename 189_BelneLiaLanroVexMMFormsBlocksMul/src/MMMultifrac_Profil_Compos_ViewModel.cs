/*
 * Declares the bindings for a tab page that shows a composition profile as a two-level grid, with
 * a view selector that picks vapor, liquid or organic results. ADV3 tests whether the X1 output
 * has any children, and ADV2 holds when ADV3 equals "False". advcbo1 offers three view items when
 * ADV3 holds and two when ADV2 holds, and its selection is bound to Views_Selected. compout then
 * resolves to the Y, X or X1 output according to that selection, and grdX1_GridData builds rows
 * and nested cells from the children of that node. Every accessor only returns the value evaluated
 * for its registered declaration.
 */
#pragma warning disable 1591
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMMultifrac_Profil_Compos_ViewModel
    /// </summary>
    public class MMMultifrac_Profil_Compos_ViewModel : MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// fraCompo_one property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraCompo_one_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraCompo_one", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvParameterProperty() {
                    Parameter = "one"}
                );
        
        /// <summary>
        /// advcbo2_AdvCollection property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo2_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvAdvCollectionProperty() {
                    UseItemsCollection = new System.Nullable<bool>(true), 
                    Items = {
                        new CxvAdvCollectionItem() {
                            // This collection always has the same two items, Vapor and Liquid,
                            // whatever ADV3 is. Its selection is bound to advcbo2_var1.Value, not
                            // to Views_Selected, so compout, which tests Views_Selected, is not
                            // driven by this list through that binding.
                            Display = "Vapor", 
                            DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor"}
                        , 
                        new CxvAdvCollectionItem() {
                            Display = "Liquid", 
                            DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid"}
                        }, 
                    SelectedItemBinding = "advcbo2_var1.Value", 
                    CreateNewPrompt = "View:", 
                    CreateNewPromptResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_V" +
                        "iew_", 
                    IsCalculated = new System.Nullable<bool>(true)}
                );
        
        /// <summary>
        /// ADV3 property definition
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ADV3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ADV3", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvLogicalProperty() {
                    DataPath = "@main.Output.X1", 
                    DataAttribute = "child_count", 
                    Operator = CxvLogicalOperator.GreaterThan, 
                    Value = 0}
                );
        
        /// <summary>
        /// ADV2 property definition
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ADV2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ADV2", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvLogicalProperty() {
                    PropertyPath = "ADV3.Value", 
                    Operator = CxvLogicalOperator.EqualTo, 
                    Value = "False"}
                );
        
        /// <summary>
        /// Views_Selected property definition
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration Views_Selected_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("Views_Selected", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvParameterProperty() {
                    Parameter = "_3comp"}
                );
        
        /// <summary>
        /// advcbo1_AdvCollection property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration advcbo1_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("advcbo1_AdvCollection", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvPropertySelector() {
                    Choices = {
                        new CxvPropertyChoice() {
                            // The first choice applies when ADV3 is true, meaning X1's child_count
                            // passes GreaterThan 0. For example, a child_count of 4 gives true and
                            // the list gains the Organic item. With a child_count of 0, ADV3 is
                            // false and ADV2 selects the second choice below.
                            PropertyPath = "ADV3.Value", 
                            Operator = CxvLogicalOperator.EqualTo, 
                            Value = true, 
                            Property = new CxvAdvCollectionProperty() {
                                UseItemsCollection = new System.Nullable<bool>(true), 
                                Items = {
                                    new CxvAdvCollectionItem() {
                                        // compout compares Views_Selected.Value against the
                                        // strings "Vapor", "Liquid" and "Organic", which are the
                                        // same texts as these items. Keep both sets in step when
                                        // editing either one.
                                        Display = "Vapor", 
                                        DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1"}
                                    , 
                                    new CxvAdvCollectionItem() {
                                        Display = "Liquid", 
                                        DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1"}
                                    , 
                                    new CxvAdvCollectionItem() {
                                        Display = "Organic", 
                                        DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Organic"}
                                    }, 
                                SelectedItemBinding = "Views_Selected.Value", 
                                CreateNewPrompt = "View:", 
                                CreateNewPromptResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_V" +
                                    "iew__1", 
                                IsCalculated = new System.Nullable<bool>(true)}}
                        , 
                        new CxvPropertyChoice() {
                            PropertyPath = "ADV2.Value", 
                            Operator = CxvLogicalOperator.EqualTo, 
                            Value = true, 
                            Property = new CxvAdvCollectionProperty() {
                                UseItemsCollection = new System.Nullable<bool>(true), 
                                Items = {
                                    new CxvAdvCollectionItem() {
                                        // When X1 has no children, this list omits Organic, so no
                                        // choice made here can steer compout to the X1 path. These
                                        // items reuse the same _1 resource keys as the three-item
                                        // list above.
                                        Display = "Vapor", 
                                        DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Vapor_1"}
                                    , 
                                    new CxvAdvCollectionItem() {
                                        Display = "Liquid", 
                                        DisplayResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionItem_Display_Liquid_1"}
                                    }, 
                                SelectedItemBinding = "Views_Selected.Value", 
                                CreateNewPrompt = "View:", 
                                CreateNewPromptResourceKey = "MMMultifrac_Profil_Compos_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_V" +
                                    "iew__1", 
                                IsCalculated = new System.Nullable<bool>(true)}}}}
                );
        
        /// <summary>
        /// compout property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration compout_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("compout", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvPropertySelector() {
                    Choices = {
                        new CxvPropertyChoice() {
                            // Each choice keeps its test in a Conditions list and sets the
                            // operator on the choice itself. The three choices cover the three
                            // view strings, so a Views_Selected value matching none of them, such
                            // as an empty selection, matches no choice.
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Vapor maps to @main.Output.Y. For example, a
                                    // Views_Selected.Value of "Vapor" makes compout the Y output,
                                    // and the grid rows then come from Y's children.
                                    PropertyPath = "Views_Selected.Value", 
                                    Value = "Vapor"}}
                            , 
                            Operator = CxvLogicalOperator.EqualTo, 
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.Y"}}
                        , 
                        new CxvPropertyChoice() {
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Liquid maps to @main.Output.X.
                                    PropertyPath = "Views_Selected.Value", 
                                    Value = "Liquid"}}
                            , 
                            Operator = CxvLogicalOperator.EqualTo, 
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.X"}}
                        , 
                        new CxvPropertyChoice() {
                            Conditions = {
                                new CxvLogicalTest() {
                                    // Organic maps to @main.Output.X1, the same node whose child
                                    // count ADV3 tests. Through advcbo1, this branch can be chosen
                                    // only when that node has children.
                                    PropertyPath = "Views_Selected.Value", 
                                    Value = "Organic"}}
                            , 
                            Operator = CxvLogicalOperator.EqualTo, 
                            Property = new CxvVariableProperty() {
                                DataPath = "@main.Output.X1"}}}}
                );
        
        /// <summary>
        /// grdX1_GridData property definition
        /// </summary>
        public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdX1_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdX1_GridData", typeof(MMMultifrac_Profil_Compos_ViewModel), new CxvVectorProperty() {
                    ItemType = typeof(grdX1_GridData_ItemTemplate), 
                    IndexBasis = new CxvChildCountIndexBasis() {
                        Name = "y", 
                        DataPath = "@compout.@id", 
                        UseChildId = true}}
                );
        
        /// <summary>
        /// grdX1_GridData_ItemTemplate
        /// </summary>
        public class grdX1_GridData_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// txtX4_2_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtX4_2_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtX4_2_var1", typeof(grdX1_GridData_ItemTemplate), new CxvVariableProperty() {
                        ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Real, 
                        DataPath = "@compout.@id.@y"}
                    );
            
            /// <summary>
            /// inner property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration inner_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("inner", typeof(grdX1_GridData_ItemTemplate), new CxvVectorProperty() {
                        ItemType = typeof(grdX1_GridData_ItemTemplate_inner_ItemTemplate), 
                        IndexBasis = new CxvChildCountIndexBasis() {
                            Name = "x", 
                            DataPath = "@compout.@id.@y", 
                            UseChildId = true}}
                    );
            
            /// <summary>
            /// grdX1_GridData_ItemTemplate default constructor
            /// </summary>
            public grdX1_GridData_ItemTemplate() {
            }
            
            /// <summary>
            /// txtX4_2_var1 property accessor
            /// </summary>
            public object txtX4_2_var1 {
                // Each row of grdX1_GridData is one child of the compout node, and y is bound to
                // that child's id because UseChildId is set. This accessor exposes the value at
                // @compout.@id.@y as a Real.
                get {
                    return this.GetValue(txtX4_2_var1_Property);
                }
            }
            
            /// <summary>
            /// inner property accessor
            /// </summary>
            public object inner {
                // These are the cells of the row: one inner item per child of @compout.@id.@y,
                // each bound to index x. For example, a node with 3 children that each have 5
                // children yields 3 rows of 5 cells.
                get {
                    return this.GetValue(inner_Property);
                }
            }
        }
        
        /// <summary>
        /// grdX1_GridData_ItemTemplate_inner_ItemTemplate
        /// </summary>
        public class grdX1_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            
            /// <summary>
            /// txtX4_0_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtX4_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtX4_0_var1", typeof(grdX1_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty() {
                        Parameter = "x"}
                    );
            
            /// <summary>
            /// txtX4_1_var1 property definition
            /// </summary>
            public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtX4_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtX4_1_var1", typeof(grdX1_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty() {
                        DataPath = "@compout.@id.@y.@x"}
                    );
            
            /// <summary>
            /// grdX1_GridData_ItemTemplate_inner_ItemTemplate default constructor
            /// </summary>
            public grdX1_GridData_ItemTemplate_inner_ItemTemplate() {
            }
            
            /// <summary>
            /// txtX4_0_var1 property accessor
            /// </summary>
            public object txtX4_0_var1 {
                // The parameter x is the child id that the inner index basis assigns to this cell.
                // This shows the column identifier rather than a stored value.
                get {
                    return this.GetValue(txtX4_0_var1_Property);
                }
            }
            
            /// <summary>
            /// txtX4_1_var1 property accessor
            /// </summary>
            public object txtX4_1_var1 {
                // The cell value is read at @compout.@id.@y.@x, the path that the two index bases
                // build one level at a time. Unlike the row value, it has no ExposeAs setting.
                get {
                    return this.GetValue(txtX4_1_var1_Property);
                }
            }
        }
        
        /// <summary>
        /// MMMultifrac_Profil_Compos_ViewModel default constructor
        /// </summary>
        public MMMultifrac_Profil_Compos_ViewModel() {
        }
        
        /// <summary>
        /// fraCompo_one property accessor
        /// </summary>
        public object fraCompo_one {
            // Value of the "one" parameter, declared without any data path.
            get {
                return this.GetValue(fraCompo_one_Property);
            }
        }
        
        /// <summary>
        /// advcbo2_AdvCollection property accessor
        /// </summary>
        public object advcbo2_AdvCollection {
            // Evaluated item collection for the fixed two-item Vapor and Liquid selector.
            get {
                return this.GetValue(advcbo2_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// ADV3 property accessor
        /// </summary>
        public object ADV3 {
            // Holds the result of comparing X1's child_count with 0. A child_count of 0 fails
            // GreaterThan, which makes ADV2 hold instead.
            get {
                return this.GetValue(ADV3_Property);
            }
        }
        
        /// <summary>
        /// ADV2 property accessor
        /// </summary>
        public object ADV2 {
            // Holds when ADV3's value equals the string "False", meaning X1 has no children.
            get {
                return this.GetValue(ADV2_Property);
            }
        }
        
        /// <summary>
        /// Views_Selected property accessor
        /// </summary>
        public object Views_Selected {
            // Declared as the _3comp parameter, and also named as the SelectedItemBinding target
            // of both advcbo1 lists, so both of those feed this value.
            get {
                return this.GetValue(Views_Selected_Property);
            }
        }
        
        /// <summary>
        /// advcbo1_AdvCollection property accessor
        /// </summary>
        public object advcbo1_AdvCollection {
            // Returns the item list from whichever advcbo1 choice matches, three items under ADV3
            // or two under ADV2.
            get {
                return this.GetValue(advcbo1_AdvCollection_Property);
            }
        }
        
        /// <summary>
        /// compout property accessor
        /// </summary>
        public object compout {
            // Resolves to the Y, X or X1 output node chosen by Views_Selected. Changing the view
            // changes which node grdX1_GridData indexes.
            get {
                return this.GetValue(compout_Property);
            }
        }
        
        /// <summary>
        /// grdX1_GridData property accessor
        /// </summary>
        public object grdX1_GridData {
            // The outer vector of row view models. Each row is a grdX1_GridData_ItemTemplate whose
            // y comes from one child of the compout node.
            get {
                return this.GetValue(grdX1_GridData_Property);
            }
        }
    }
}
#pragma warning restore 1591
