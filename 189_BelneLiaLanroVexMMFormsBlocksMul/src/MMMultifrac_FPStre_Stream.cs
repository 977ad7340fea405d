/*
 * Builds the view model and page for a tab with two repeating grids, one of feed rows and one of
 * product rows. Each grid is a vector property. Its rows are instances of a nested item template,
 * and its index basis is named after an input list: FEED_COL for feeds, PROD_COL for products. Row
 * properties end their data paths with that basis name (@yfeed or @yprod), which ties each row's
 * controls to one entry of the list. One shared logical test enables every feed-row property, and
 * a second one enables every product-row property. The page class only sets ViewModelType to this
 * view model and loads its XAML.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    #region MMMultifrac_FPStre_Stream_ViewModel

    /// <summary>
    /// All state sits in static property declarations. The nested templates hold the per-row
    /// declarations, and the outer class holds only the two grid declarations.
    /// </summary>
    public class MMMultifrac_FPStre_Stream_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData",
                    typeof(MMMultifrac_FPStre_Stream_ViewModel),
                    new CxvVectorProperty {
                        ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = "yfeed",
                            DataPath = "@main.Input.FEED_COL",
                            UseChildId = true }});
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData",
                    typeof(MMMultifrac_FPStre_Stream_ViewModel),
                    new CxvVectorProperty {
                        ItemType = typeof(MMScrollArea2_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = "yprod",
                            DataPath = "@main.Input.PROD_COL",
                            UseChildId = true }});

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// Stage entry for the row's feed, read from FEED_STAGE at the row's yfeed index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1",
                    typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCFEEDS" },
                        DataPath = "@main.Input.FEED_STAGE.@yfeed" });
            /// <summary>
            /// Binds FEED_COL.@yfeed, which is the same list that the feed grid uses as its index
            /// basis. This spin box therefore edits an entry of the list that defines the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1",
                    typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCFEEDS" },
                        DataPath = "@main.Input.FEED_COL.@yfeed" });
            /// <summary>
            /// Maps between the displayed choice and the raw FEED_CONVEN value. Picking "On-Stage"
            /// writes "ON" and picking "Above-Stage" writes "ABOVE". The option Value strings only
            /// identify options and are not written to the data.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap",
                    typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvMultiMapProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCFEEDS" },
                        Variables = { new CxvMultiMapVariable {
                            // Each CxvMultiMapValue below points back to this variable through its
                            // Variable string, so the two names must match exactly.
                            Name = "MMComboBox1_var1",
                            DataPath = "@main.Input.FEED_CONVEN.@yfeed" }},
                        Options = { new CxvMultiMapOption {
                                Display = "On-Stage",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_On_Stage",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox1_var1",
                                        Value = "ON" }},
                                Value = "MMComboBox1_MultiMapOption_1" },
                            new CxvMultiMapOption {
                                Display = "Above-Stage",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Above_Stage",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox1_var1",
                                        Value = "ABOVE" }},
                                Value = "MMComboBox1_MultiMapOption_2" }}});
            /// <summary>
            /// Shares the FEED_CONVEN path with MMComboBox1_MultiMap but exposes it as a string.
            /// The stored value can therefore be read as text here even when it matches neither
            /// combo option.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1",
                    typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCFEEDS" },
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.FEED_CONVEN.@yfeed",
                        DisplayedCase = CxsDisplayedCase.Mixed });

            /// <summary>
            /// Read-only accessor that returns whatever GetValue yields for the registered
            /// declaration, typed as object. Every accessor in this file follows the same pattern.
            /// </summary>
            public object MMSpinBox2_var1 { 
                get {
                    return GetValue(MMSpinBox2_var1_Property);
                }
            }
        
            public object MMSpinBox1_var1 { 
                get {
                    return GetValue(MMSpinBox1_var1_Property);
                }
            }
        
            public object MMComboBox1_MultiMap { 
                get {
                    return GetValue(MMComboBox1_MultiMap_Property);
                }
            }
        
            public object MMTextBox2_var1 { 
                get {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }
        }
        
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel {
            /// <summary>
            /// String view of PROD_COL.@yprod. MMSpinBox4_var1 binds the same path, and PROD_COL is
            /// also the product grid's index basis, so both controls edit an entry of the list that
            /// defines the rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCPRODS" },
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.PROD_COL.@yprod",
                        DisplayedCase = CxsDisplayedCase.Mixed });
            /// <summary>
            /// Maps six displayed phases onto PROD_PHASE values L, L1, W, V, TL and TV. For
            /// example, choosing "Free water" stores "W" and choosing "Total vapor" stores "TV". A
            /// new option needs a value whose Variable is "MMComboBox2_var1" and an option Value
            /// distinct from the six already used.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvMultiMapProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCPRODS" },
                        Variables = { new CxvMultiMapVariable {
                            // This name is the key that each option's CxvMultiMapValue.Variable
                            // refers to.
                            Name = "MMComboBox2_var1",
                            DataPath = "@main.Input.PROD_PHASE.@yprod" }},
                        Options = { new CxvMultiMapOption {
                                Display = "Liquid",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Liquid",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "L" }},
                                Value = "MMComboBox2_MultiMapOption_1" },
                            new CxvMultiMapOption {
                                Display = "Organic",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Organic",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "L1" }},
                                Value = "MMComboBox2_MultiMapOption_2" },
                            new CxvMultiMapOption {
                                Display = "Free water",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Free_water",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "W" }},
                                Value = "MMComboBox2_MultiMapOption_3" },
                            new CxvMultiMapOption {
                                Display = "Vapor",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Vapor",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "V" }},
                                Value = "MMComboBox2_MultiMapOption_4" },
                            new CxvMultiMapOption {
                                Display = "Total liquid",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_liquid",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "TL" }},
                                Value = "MMComboBox2_MultiMapOption_5" },
                            new CxvMultiMapOption {
                                Display = "Total vapor",
                                DisplayResourceKey = "MMMultifrac_FPStre_Stream_ViewModel__CxvMultiMapOption_Display_Total_vapor",
                                Values = { new CxvMultiMapValue {
                                        Variable = "MMComboBox2_var1",
                                        Value = "TV" }},
                                Value = "MMComboBox2_MultiMapOption_6" }}});
            /// <summary>
            /// Flow value from PROD_FLOW. It is paired through BasisPath with FLOW_BASIS at the
            /// same yprod index, so each row carries its own basis alongside its flow.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCPRODS" },
                        DataPath = "@main.Input.PROD_FLOW.@yprod",
                        BasisPath = "@main.Input.FLOW_BASIS.@yprod",
                        DisplayedCase = CxsDisplayedCase.Mixed });
            /// <summary>
            /// Numeric editor on PROD_COL.@yprod, the same path that MMTextBox1_var1 exposes as a
            /// string.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCPRODS" },
                        DataPath = "@main.Input.PROD_COL.@yprod" });
            /// <summary>
            /// Stage entry for the row's product, read from PROD_STAGE at the row's yprod index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1",
                    typeof(MMScrollArea2_GridData_ItemTemplate),
                    new CxvVariableProperty {
                        IsEnabledCondition = new CxvLogicalTest {
                            DataPath = "@main.CC Nodes.LCPRODS" },
                        DataPath = "@main.Input.PROD_STAGE.@yprod" });

            public object MMTextBox1_var1 { 
                get {
                    return GetValue(MMTextBox1_var1_Property);
                }
            }
        
            public object MMComboBox2_MultiMap { 
                get {
                    return GetValue(MMComboBox2_MultiMap_Property);
                }
            }
        
            public object MMLBUText1_var1 { 
                get {
                    return GetValue(MMLBUText1_var1_Property);
                }
            }
        
            public object MMSpinBox4_var1 { 
                get {
                    return GetValue(MMSpinBox4_var1_Property);
                }
            }
        
            public object MMSpinBox3_var1 { 
                get {
                    return GetValue(MMSpinBox3_var1_Property);
                }
            }
        }

        /// <summary>
        /// Returns the feed grid's row collection as object, through the vector declaration
        /// registered above.
        /// </summary>
        public object MMScrollArea1_GridData { 
            get {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }

        /// <summary>
        /// Returns the product grid's row collection as object, through the vector declaration
        /// registered above.
        /// </summary>
        public object MMScrollArea2_GridData { 
            get {
                return GetValue(MMScrollArea2_GridData_Property);
            }
        }
    }

    #endregion

    /// <summary>
    /// Interaction logic for MMMultifrac_FPStre_Stream.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_FPStre_Stream")]
    public partial class MMMultifrac_FPStre_Stream : MMTabPage {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is already
        /// set while the XAML content is being loaded.
        /// </summary>
        public MMMultifrac_FPStre_Stream() {
            ViewModelType = typeof(MMMultifrac_FPStre_Stream_ViewModel);
            InitializeComponent();
        }
    }
}

#pragma warning restore 1591
