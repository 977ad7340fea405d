/*
 * Declares bindable properties for a reaction-options tab page. Each one is registered once as a
 * static CxvPropertyDeclaration against a data path under @main.Input, and its instance getter
 * reads it back through GetValue. Checkbox properties store the strings YES and NO. Some controls
 * are enabled or disabled by logical tests on paths under @main.CC Nodes. Two multimap
 * declarations turn a displayed choice into a code written to a single input variable. A grid
 * property builds one row per COEFFA child, and the override of OnSubPropertyDataChanged keeps
 * QSSA in step with the OPT_MOMENT choice.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
    using System.Runtime.CompilerServices;
    using System.Resources;
    using BelneLia.WpfControls.Engineering;
    using System.Windows;
    using System.Windows.Controls;
    
    using System.Windows.Media.Animation;
    using System.Windows.Controls.Primitives;
    using BelneLia.LanroVex.MMControls;
    
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    
    
    /// <summary>
    /// All state lives in the static declarations registered below. Instances hold no fields of
    /// their own and expose each declaration through a read-only getter.
    /// </summary>
    public  class MMFreerad_React_Option_ViewModel: MMTabPageViewModel
    {
        public class grdSpecIni_GridData_ItemTemplate: MMViewModel
        {
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFC(@Monomer);
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCoeffC_var1_Property = CxvPropertyDeclaration.Register("txtCoeffC_var1", typeof(MMFreerad_React_Option_ViewModel.grdSpecIni_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.COEFFC.@Monomer" });
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFC(@Monomer);
            /// </summary>
            public object txtCoeffC_var1
            {
                // Resolves COEFFC for this row's monomer.
                get { return GetValue(txtCoeffC_var1_Property); }
            }
            
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFB(@Monomer);
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCoeffB_var1_Property = CxvPropertyDeclaration.Register("txtCoeffB_var1", typeof(MMFreerad_React_Option_ViewModel.grdSpecIni_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.COEFFB.@Monomer" });
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFB(@Monomer);
            /// </summary>
            public object txtCoeffB_var1
            {
                // Resolves COEFFB for this row's monomer.
                get { return GetValue(txtCoeffB_var1_Property); }
            }
            
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFA(@Monomer);
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCoeffA_var1_Property = CxvPropertyDeclaration.Register("txtCoeffA_var1", typeof(MMFreerad_React_Option_ViewModel.grdSpecIni_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.COEFFA.@Monomer" });
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFA(@Monomer);
            /// </summary>
            public object txtCoeffA_var1
            {
                // Resolves COEFFA for this row's monomer.
                get { return GetValue(txtCoeffA_var1_Property); }
            }
            
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFA(@Monomer);
            /// </summary>
            public static readonly CxvPropertyDeclaration cboMonomID_var1_Property = CxvPropertyDeclaration.Register("cboMonomID_var1", typeof(MMFreerad_React_Option_ViewModel.grdSpecIni_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.OptionSet, DataPath = "@main.Input.COEFFA.@Monomer" });
            /// <summary>
            /// Replacement for data path: @main.Input.COEFFA(@Monomer);
            /// </summary>
            public object cboMonomID_var1
            {
                // Uses the same COEFFA path as txtCoeffA_var1, but its declaration sets ExposeAs
                // to OptionSet instead of leaving a plain variable.
                get { return GetValue(cboMonomID_var1_Property); }
            }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.OQSSA;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkQuasiSS_var1_Property = CxvPropertyDeclaration.Register("chkQuasiSS_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OQSSA", TrueValue = "YES", FalseValue = "NO" } );
        /// <summary>
        /// Replacement for data path: @main.Input.OQSSA;
        /// </summary>
        public object chkQuasiSS_var1
        {
            // The declaration maps the checkbox to OQSSA, storing YES when checked and NO when
            // cleared.
            get { return GetValue(chkQuasiSS_var1_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.OSPECIN;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSpecInit_var1_Property = CxvPropertyDeclaration.Register("chkSpecInit_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.OSPECIN", TrueValue = "YES", FalseValue = "NO" } );
        /// <summary>
        /// Replacement for data path: @main.Input.OSPECIN;
        /// </summary>
        public object chkSpecInit_var1
        {
            // Maps the checkbox to OSPECIN with the same YES and NO strings. It has no enable
            // condition of its own.
            get { return GetValue(chkSpecInit_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration ogrQSSA_MultiMap_Property = CxvPropertyDeclaration.Register("ogrQSSA_MultiMap", typeof(MMFreerad_React_Option_ViewModel), new CxvMultiMapProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SSAOPT",
                },
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // The name ogrQSSA_var1 is the key that each CxvMultiMapValue below uses
                        // in its Variable field. Renaming it here without renaming it there would
                        // break the link to OPT_MOMENT.
                        Name = "ogrQSSA_var1", DataPath = "@main.Input.OPT_MOMENT"},
                    },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        // The Value string identifies the option inside the multimap. The string
                        // actually stored in the data is the ALL in the nested value.
                        Display = "All moments", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_All_moments", Value = @"ogrQSSA_MultiMapOption_1", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                Variable = "ogrQSSA_var1", Value = "ALL"},
                            },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Selected moments", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Selected_moments", Value = @"ogrQSSA_MultiMapOption_2", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // For example, choosing "Selected moments" writes SELECTED to
                                // OPT_MOMENT, and the override then sets QSSA to NO.
                                Variable = "ogrQSSA_var1", Value = "SELECTED"},
                            },
                    },
                },
            } );
        /// <summary>
        /// Returns the multimap object, not the raw OPT_MOMENT string.
        /// </summary>
        public object ogrQSSA_MultiMap
        {
            get { return GetValue(ogrQSSA_MultiMap_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAZ;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkZeroth_var1_Property = CxvPropertyDeclaration.Register("chkZeroth_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SMOPT",
                },
                DataPath = "@main.Input.QSSAZ", TrueValue = "YES", FalseValue = "NO"
            } );
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAZ;
        /// </summary>
        public object chkZeroth_var1
        {
            // Stores YES or NO at QSSAZ. It shares the SMOPT enable test with chkFirst_var1 and
            // chkSecond_var1, so all three are enabled or disabled together.
            get { return GetValue(chkZeroth_var1_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAF;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkFirst_var1_Property = CxvPropertyDeclaration.Register("chkFirst_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SMOPT",
                },
                DataPath = "@main.Input.QSSAF", TrueValue = "YES", FalseValue = "NO"
            } );
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAF;
        /// </summary>
        public object chkFirst_var1
        {
            // Stores YES or NO at QSSAF, under the same SMOPT condition.
            get { return GetValue(chkFirst_var1_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAS;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSecond_var1_Property = CxvPropertyDeclaration.Register("chkSecond_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SMOPT",
                },
                DataPath = "@main.Input.QSSAS", TrueValue = "YES", FalseValue = "NO"
            } );
        /// <summary>
        /// Replacement for data path: @main.Input.QSSAS;
        /// </summary>
        public object chkSecond_var1
        {
            // Stores YES or NO at QSSAS, under the same SMOPT condition.
            get { return GetValue(chkSecond_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration fraSpecIni_state_Property = CxvPropertyDeclaration.Register("fraSpecIni_state", typeof(MMFreerad_React_Option_ViewModel), new CxvGroupBoxProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SINOPT",
                },
            } );
        /// <summary>
        /// Returns the group box state object for binding.
        /// </summary>
        public object fraSpecIni_state
        {
            get { return GetValue(fraSpecIni_state_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: Not available in Plus;
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSpecIni_GridData_Property = CxvPropertyDeclaration.Register("grdSpecIni_GridData", typeof(MMFreerad_React_Option_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMFreerad_React_Option_ViewModel.grdSpecIni_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis()
            {
                Name = "Monomer",
                DataPath = "@main.Input.COEFFA",
                UseChildId = true,
            },
            } );
        /// <summary>
        /// Replacement for data path: Not available in Plus;
        /// </summary>
        public object grdSpecIni_GridData
        {
            // Vector of grdSpecIni_GridData_ItemTemplate rows. The index basis is named "Monomer",
            // works from the children of @main.Input.COEFFA and has UseChildId set. That index
            // name is what each row's @Monomer paths refer to.
            get { return GetValue(grdSpecIni_GridData_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.RAD_INTENS;
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuRadInt_var1_Property = CxvPropertyDeclaration.Register("lbtuRadInt_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvVariableProperty()
            {
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.SINOPT",
                },
                DataPath = "@main.Input.RAD_INTENS",
            } );
        /// <summary>
        /// Replacement for data path: @main.Input.RAD_INTENS;
        /// </summary>
        public object lbtuRadInt_var1
        {
            // Bound to RAD_INTENS and enabled under the same SINOPT test as fraSpecIni_state.
            get { return GetValue(lbtuRadInt_var1_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.USE_BULK;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkUseBulk_var1_Property = CxvPropertyDeclaration.Register("chkUseBulk_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.USE_BULK", TrueValue = "YES", FalseValue = "NO" } );
        /// <summary>
        /// Replacement for data path: @main.Input.USE_BULK;
        /// </summary>
        public object chkUseBulk_var1
        {
            // Stores YES or NO at USE_BULK. It has no enable condition.
            get { return GetValue(chkUseBulk_var1_Property); }
        }
        
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMFreerad_React_Option_ViewModel), new CxvMultiMapProperty()
            {
                Variables =
                {
                    new CxvMultiMapVariable()
                    {
                        // MMComboBox1_var1 is the name that each option's value entry refers to.
                        Name = "MMComboBox1_var1", DataPath = "@main.Input.PHASE"},
                    },
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid", Value = @"MMComboBox1_MultiMapOption_1", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // For example, "Liquid" stores L.
                                Variable = "MMComboBox1_var1", Value = "L"},
                            },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Vapor", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Vapor", Value = @"MMComboBox1_MultiMapOption_2", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // "Vapor" stores V.
                                Variable = "MMComboBox1_var1", Value = "V"},
                            },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-1", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value = @"MMComboBox1_MultiMapOption_3", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // "Liquid-1" stores L1.
                                Variable = "MMComboBox1_var1", Value = "L1"},
                            },
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "Liquid-2", DisplayResourceKey = "MMFreerad_React_Option_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value = @"MMComboBox1_MultiMapOption_4", Values =
                        {
                            new CxvMultiMapValue()
                            {
                                // "Liquid-2" stores L2.
                                Variable = "MMComboBox1_var1", Value = "L2"},
                            },
                    },
                },
            } );
        /// <summary>
        /// Returns the phase multimap object for binding.
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }
        
        /// <summary>
        /// Replacement for data path: @main.Input.SUPRESS_WARN;
        /// </summary>
        public static readonly CxvPropertyDeclaration chkSupress_var1_Property = CxvPropertyDeclaration.Register("chkSupress_var1", typeof(MMFreerad_React_Option_ViewModel), new CxvBooleanProperty() { DataPath = "@main.Input.SUPRESS_WARN", TrueValue = "YES", FalseValue = "NO" } );
        /// <summary>
        /// Replacement for data path: @main.Input.SUPRESS_WARN;
        /// </summary>
        public object chkSupress_var1
        {
            // Stores YES or NO at SUPRESS_WARN. It has no enable condition.
            get { return GetValue(chkSupress_var1_Property); }
        }
        
        /// <summary>
        /// Runs on each sub-property change. It adds one side effect, for the Value of
        /// ogrQSSA_MultiMap, before handing every change to the base class.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
             // Both the declaration and the sub-property name must match, so changes to any other
             // declaration or sub-property skip straight to the base call.
             if (pd == ogrQSSA_MultiMap_Property && subPropertyName == "Value")
                {
                    // Reads the stored OPT_MOMENT value back from the data path rather than from
                    // the multimap object, and converts it to a string for comparison.
                    string mmValue = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.OPT_MOMENT","value"));
                        // SELECTED clears QSSA to NO and ALL sets it to YES. Any other string
                        // leaves QSSA unchanged.
                        if (mmValue == "SELECTED")
                        {
                            ExpandDataPathAndSet("@main.Input.QSSA","value","NO");
                        }
                        else if (mmValue == "ALL")
                        {
                            ExpandDataPathAndSet("@main.Input.QSSA","value","YES");
                        }
                }
            // Called for every change, including the handled case, and only after any QSSA write
            // has been made.
            base.OnSubPropertyDataChanged(pd,subPropertyName);
        }
    }
}
