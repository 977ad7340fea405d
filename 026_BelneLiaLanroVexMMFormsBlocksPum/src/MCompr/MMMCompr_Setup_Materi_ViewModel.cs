/*
 * Declares the view-model properties for a tab page with two repeating grids, one indexed over
 * `@main.Input.FEED_STAGE` and one over `@main.Input.PROD_STAGE`. Each grid property is a vector
 * whose items are built from a nested item template class. Each template declares per-row
 * properties whose data paths end in `.@x`, where `x` is the index name set in that vector's index
 * basis. Every property is registered once as a static `CxvPropertyDeclaration` field and read
 * back through `GetValue` in a getter-only wrapper. The combo-box properties use multi-map
 * declarations, which pair each display option with the stored code it stands for.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
   
    /// <summary>
    /// The page's code-behind names this type as its `ViewModelType`, and all grid properties below
    /// are registered against it.
    /// </summary>
    public class MMMCompr_Setup_Materi_ViewModel : MMTabPageViewModel
    {
      
        public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property = 
            CxvPropertyDeclaration.Register(
                "MMScrollArea3_GridData",
                typeof(MMMCompr_Setup_Materi_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMScrollArea3_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.PROD_STAGE",
                        Name = "x",
                        UseChildId = true
                    }
                });

        /// <summary>
        /// Getter-only wrapper that returns the registered vector through `GetValue` as `object`.
        /// There is no setter here.
        /// </summary>
        public object MMScrollArea3_GridData
        {
            get
            {
                return GetValue(MMScrollArea3_GridData_Property);
            }
        }

        /// <summary>
        /// Same shape as the `PROD_STAGE` grid, but indexed over `FEED_STAGE` with
        /// `MMScrollArea1_GridData_ItemTemplate` as the row type. Each grid declares its own index
        /// basis, and both name it `x`.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = 
            CxvPropertyDeclaration.Register(
                "MMScrollArea1_GridData",
                typeof(MMMCompr_Setup_Materi_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis{
                        DataPath = "@main.Input.FEED_STAGE",
                        Name = "x",
                        UseChildId = true
                    }
                });

        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }


        public MMMCompr_Setup_Materi_ViewModel()
        { 
        }

        static MMMCompr_Setup_Materi_ViewModel()
        {
        }

        /// <summary>
        /// Row template for the `PROD_STAGE` grid. Its properties are registered against this
        /// nested type rather than the outer view model.
        /// </summary>
        public class MMScrollArea3_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The path ends in `.@x`, the index named in the grid's index basis. `MMSpinBox1_var1`
            /// below declares the identical path, so the text box and spin box refer to the same
            /// data.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea3_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.PROD_STAGE.@x"
                    });

            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "MMSpinBox1_var1",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea3_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.PROD_STAGE.@x"
                    });

            public object MMSpinBox1_var1
            {
                get
                {
                    return GetValue(MMSpinBox1_var1_Property);
                }
            }

            /// <summary>
            /// Each option carries display text, a resource key, and an option `Value`, plus the
            /// variable values that option stands for. The variable itself is declared under
            /// `Variables` with its data path. For example, the option
            /// `MMComboBox2_MultiMapOption_2` ("Organic liquid") pairs with `L1` for
            /// `MMComboBox2_var1`.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                    "MMComboBox2_MultiMap",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea3_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                    {
                        Options = 
                        {
                            new CxvMultiMapOption {
                                // `Display` holds the option's text, and `DisplayResourceKey`
                                // names the localization resource entry for that text.
                                Display = "Total liquid",
                                DisplayResourceKey = "MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Total_liquid", 
                                Value = "MMComboBox2_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue {
                                        // `Variable` refers by name to the entry declared under
                                        // `Variables`, so the two strings have to stay identical.
                                        Variable = "MMComboBox2_var1",
                                        Value = "L"
                                    }
                                }
                            },
                            new CxvMultiMapOption {
                                Display = "Organic liquid",
                                DisplayResourceKey = "MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Organic_liquid", 
                                Value = "MMComboBox2_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "L1"
                                    }
                                }
                            },
                            new CxvMultiMapOption {
                                Display = "Free water",
                                DisplayResourceKey = "MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Free_water", 
                                Value = "MMComboBox2_MultiMapOption_3",
                                Values = 
                                {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "W"
                                    }
                                }
                            }
                        },
                        Variables = 
                        {
                            new CxvMultiMapVariable {
                                // The path uses the `@x` index of this `PROD_STAGE` row, but it
                                // points into `PROD_PHASE` rather than `PROD_STAGE`.
                                Name = "MMComboBox2_var1",
                                DataPath = "@main.Input.PROD_PHASE.@x"
                            }
                        }
                    });

            /// <summary>
            /// Getter-only wrapper returning the registered multi-map value through `GetValue`.
            /// </summary>
            public object MMComboBox2_MultiMap
            {
                get
                {
                    return GetValue(MMComboBox2_MultiMap_Property);
                }
            }

            /// <summary>
            /// Two-option map: "No" pairs with `N` and "Yes" pairs with `Y`, both for
            /// `MMComboBox1_var1`.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = 
                CxvPropertyDeclaration.Register(
                    "MMComboBox1_MultiMap",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea3_GridData_ItemTemplate),
                    new CxvMultiMapProperty
                    {
                        Options = 
                        {
                            new CxvMultiMapOption {
                                Display = "No",
                                DisplayResourceKey = "MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_No", 
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values = 
                                {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox1_var1",
                                        Value = "N"
                                    }
                                }
                            },
                            new CxvMultiMapOption {
                                Display = "Yes",
                                DisplayResourceKey = "MMMCompr_Setup_Materi_ViewModel__CxvMultiMapOption_Display_Yes", 
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values = 
                                {
                                    new CxvMultiMapValue {
                                        Variable = "MMComboBox1_var1",
                                        Value = "Y"
                                    }
                                }
                            }
                        },
                        Variables = 
                        {
                            new CxvMultiMapVariable {
                                // This variable's path points into `GLOBAL`, still indexed by the
                                // row's `@x`.
                                Name = "MMComboBox1_var1",
                                DataPath = "@main.Input.GLOBAL.@x"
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


        }

        /// <summary>
        /// Row template for the `FEED_STAGE` grid. It holds only a text box property and a spin box
        /// property.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// The path ends in `.@x`, the index named in the `FEED_STAGE` grid's index basis.
            /// `MMSpinBox2_var1` below declares the same path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_var1",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FEED_STAGE.@x"
                    });

            public object MMTextBox1_var1
            {
                get
                {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }

            /// <summary>
            /// Shares its data path with `MMTextBox1_var1`, so both properties refer to the same
            /// `FEED_STAGE` element for a row.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = 
                CxvPropertyDeclaration.Register(
                    "MMSpinBox2_var1",
                    typeof(MMMCompr_Setup_Materi_ViewModel.MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FEED_STAGE.@x"
                    });

            /// <summary>
            /// Getter-only wrapper returning the registered value through `GetValue`.
            /// </summary>
            public object MMSpinBox2_var1
            {
                get
                {
                    return GetValue(MMSpinBox2_var1_Property);
                }
            }

        }
    }
}
