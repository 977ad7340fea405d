/*
 * Declares the data bindings behind the holdup setup tab: four properties, registered once in the
 * static constructor, tie controls to paths under @main.Input and @main.CC Nodes. Two are vector
 * properties whose rows follow the children of HOLDUP or SHOLDUP. Each row is a nested item view
 * model whose fields bind to the same child, named location, in a location array and a value
 * array. The other two are multi-map properties that turn a chosen option into one string code
 * written to OPT_HOLDUP or DP_HCOR. The instance getters only read these registered values back
 * through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using BelneLia.AspenDataShareCS;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// View model for the tab. It holds no instance fields of its own, and every exposed value
    /// comes from GetValue on one of the static declarations below.
    /// </summary>
    public class MMRPlug_Setup_Holdup_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These declarations are shared by all instances. They are assigned only in the static
        /// constructor and are readonly, so every instance's getter reads through the same
        /// registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdTempProf_GridData_Property;
        public static readonly CxvPropertyDeclaration ogrHoldup_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_4_MultiMap_Property;
        public static readonly CxvPropertyDeclaration grdSHldProf_GridData_Property;
        
        /// <summary>
        /// Runs once before the type is first used. It registers each declaration against this view
        /// model type under the name of its matching getter, and nameof keeps that registered name
        /// in step if a getter is renamed.
        /// </summary>
        static MMRPlug_Setup_Holdup_ViewModel()
        {
            // The first grid's rows follow the children of HOLDUP. The index basis calls each
            // child location, and each row is a grdTempProf_GridData_ItemTemplate that resolves
            // @location to its own child. With three HOLDUP children the grid has three rows. The
            // enabled state of the whole grid follows the CCHPROF node.
            grdTempProf_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdTempProf_GridData), typeof(MMRPlug_Setup_Holdup_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdTempProf_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "location",
                    DataPath = "@main.Input.HOLDUP",
                    UseChildId = true
                },  IsEnabledCondition = new CxvLogicalTest()
                {
                    
            DataPath = "@main.CC Nodes.CCHPROF"
        }
            });
            // Option group for OPT_HOLDUP: one variable and three options, each writing a single
            // code to it. For example, choosing the second option stores CALCULATED. Unlike the
            // other three declarations, it carries no enabled condition.
            ogrHoldup_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(ogrHoldup_MultiMap), typeof(MMRPlug_Setup_Holdup_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                        new CxvMultiMapVariable()
                        {
                            // Options refer to this variable by name, so the Variable string in
                            // each option value below must match it exactly.
                            Name = "ogrHoldup_opt_holdup",
                            DataPath = "@main.Input.OPT_HOLDUP"
                        }},
                Options = {
                        new CxvMultiMapOption()
                        {
                            // The option's Value string only identifies the option itself. The
                            // code actually stored in OPT_HOLDUP is the one given in its Values
                            // entry.
                            Display = "Assume no slip between phases",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Assume_no_slip_between_phases",
                            Value = "ogrHoldup_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "ogrHoldup_opt_holdup",
                                    Value = "NO-SLIP"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Calculate liquid holdup fraction using 2-phase correlation",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Calculate_liquid_holdup_fraction_using_2_p",
                            Value = "ogrHoldup_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "ogrHoldup_opt_holdup",
                                    Value = "CALCULATED"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Specify liquid and/or solid holdup fraction profile along the reactor",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Specify_liquid_and_or_solid_holdup_fractio",
                            Value = "ogrHoldup_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "ogrHoldup_opt_holdup",
                                    Value = "SPECIFIED"
                                }}
                        }}
            });
            // Selector with twelve options, each mapping its display text to one code stored in
            // DP_HCOR; for example, Hoogendorn stores HOOG and Lockhart Martinelli stores
            // LOCK-MART. Its enabled state follows the CCHCOR node.
            MMComboBox1_4_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_4_MultiMap), typeof(MMRPlug_Setup_Holdup_ViewModel), new CxvMultiMapProperty()
            {
                Variables = {
                        new CxvMultiMapVariable()
                        {
                            // All twelve options name this variable, so renaming it means changing
                            // every Variable string below as well.
                            Name = "MMComboBox1_4_var1",
                            DataPath = "@main.Input.DP_HCOR"
                        }},
                Options = {
                        new CxvMultiMapOption()
                        {
                            Display = "Beggs-Brill",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Beggs_Brill",
                            Value = "MMComboBox1_4_MultiMapOption_1",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "BEGGS-BRILL"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Flanigan",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Flanigan",
                            Value = "MMComboBox1_4_MultiMapOption_2",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "FLANIGAN"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Eaton",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Eaton",
                            Value = "MMComboBox1_4_MultiMapOption_3",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "EATON"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Hoogendorn",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Hoogendorn",
                            Value = "MMComboBox1_4_MultiMapOption_4",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    // The stored code is a short form, not the display text, so
                                    // the value in DP_HCOR differs from what the list shows.
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "HOOG"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Hughmark",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Hughmark",
                            Value = "MMComboBox1_4_MultiMapOption_5",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "HUGH"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Slack",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Slack",
                            Value = "MMComboBox1_4_MultiMapOption_6",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "SLACK"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Orkiszewski",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Orkiszewski",
                            Value = "MMComboBox1_4_MultiMapOption_7",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "ORKI"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Angel-Welchon-Ros",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros",
                            Value = "MMComboBox1_4_MultiMapOption_8",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "AWR"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Lockhart Martinelli",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli",
                            Value = "MMComboBox1_4_MultiMapOption_9",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "LOCK-MART"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "Hagedorn-Brown",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown",
                            Value = "MMComboBox1_4_MultiMapOption_10",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "H-BROWN"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "User Subroutine",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_User_Subroutine",
                            Value = "MMComboBox1_4_MultiMapOption_11",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "USER-SUBR"
                                }}
                        },
                        new CxvMultiMapOption()
                        {
                            Display = "HTFS",
                            DisplayResourceKey = "MMRPlug_Setup_Holdup_ViewModel__CxvMultiMapOption_Display_HTFS",
                            Value = "MMComboBox1_4_MultiMapOption_12",
                            Values = {
                                new CxvMultiMapValue()
                                {
                                    // This is the last of the twelve options. The
                                    // IsEnabledCondition that follows is set on the multi-map
                                    // property itself, so it governs the whole selector, not just
                                    // this option.
                                    Variable = "MMComboBox1_4_var1",
                                    Value = "HTFS"
                                }}
                        }},  IsEnabledCondition = new CxvLogicalTest()
                        {
                
                DataPath = "@main.CC Nodes.CCHCOR"
            }
            });
            // The second grid is built the same way as the first. It counts rows from the SHOLDUP
            // children and is enabled by the CCSHPROF node. Its item template reads locations from
            // SHLOC instead of HLOC.
            grdSHldProf_GridData_Property = CxvPropertyDeclaration.Register(nameof(grdSHldProf_GridData), typeof(MMRPlug_Setup_Holdup_ViewModel), new CxvVectorProperty()
            {
                ItemType = typeof(grdSHldProf_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "location",
                    DataPath = "@main.Input.SHOLDUP",
                    UseChildId = true
                },  IsEnabledCondition = new CxvLogicalTest()
                {
                    
            DataPath = "@main.CC Nodes.CCSHPROF"
        }
            });
        }
        
        /// <summary>
        /// Typed as object and read-only. The row collection comes entirely from the vector
        /// declaration registered in the static constructor.
        /// </summary>
        public object grdTempProf_GridData
        {
            get
            {
              return this.GetValue(grdTempProf_GridData_Property);
            }
        }
      
        /// <summary>
        /// Exposes the OPT_HOLDUP option group declared above. There is no setter here, so any
        /// write of a choice goes through the registered multi-map and not through this property.
        /// </summary>
        public object ogrHoldup_MultiMap
        {
            get
            {
              return this.GetValue(ogrHoldup_MultiMap_Property);
            }
        }
      
        /// <summary>
        /// Read-only access to the DP_HCOR selector. The value returned is whatever the multi-map
        /// declaration yields through GetValue.
        /// </summary>
        public object MMComboBox1_4_MultiMap
        {
            get
            {
              return this.GetValue(MMComboBox1_4_MultiMap_Property);
            }
        }
      
        /// <summary>
        /// Read-only access to the second grid. Its rows track the SHOLDUP children, just as the
        /// first grid's rows track HOLDUP.
        /// </summary>
        public object grdSHldProf_GridData
        {
            get
            {
              return this.GetValue(grdSHldProf_GridData_Property);
            }
        }
        
        public class grdTempProf_GridData_ItemTemplate : MMViewModel
        {
            
            
          
        /// <summary>
        /// Location shown in the row. It comes from the declaration just below, not from any stored
        /// field.
        /// </summary>
        public object txtSLoc_loc
        {
            get
            {
              return this.GetValue(txtSLoc_loc_Property);
            }
        }
        /// <summary>
        /// A static field initializer, unlike the outer class, which uses a static constructor; it
        /// still runs before the type is first used. The path pairs each row's HLOC entry with its
        /// HOLDUP entry by the shared location.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtSLoc_loc_Property = CxvPropertyDeclaration.Register(nameof(txtSLoc_loc), typeof(grdTempProf_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HLOC.@location"
                });
          
        public object txtTemp_holdup
        {
            get
            {
              return this.GetValue(txtTemp_holdup_Property);
            }
        }
        /// <summary>
        /// The row's value, read from the HOLDUP child that defined the row in the first place.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTemp_holdup_Property = CxvPropertyDeclaration.Register(nameof(txtTemp_holdup), typeof(grdTempProf_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HOLDUP.@location"
                });
        }
      
        /// <summary>
        /// Row view model for the second grid. It mirrors the first, with SHOLDUP values and SHLOC
        /// locations, but declares its value field before its location field.
        /// </summary>
        public class grdSHldProf_GridData_ItemTemplate : MMViewModel
        {
            
            
          
        public object txtSHld_holdup
        {
            get
            {
              return this.GetValue(txtSHld_holdup_Property);
            }
        }
        /// <summary>
        /// Value of the row, from the SHOLDUP child whose location defined this row.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtSHld_holdup_Property = CxvPropertyDeclaration.Register(nameof(txtSHld_holdup), typeof(grdSHldProf_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.SHOLDUP.@location"
                });
          
        public object MMTextBox1_loc
        {
            get
            {
              return this.GetValue(MMTextBox1_loc_Property);
            }
        }
        /// <summary>
        /// Location of the row, read from SHLOC at the same location, so SHLOC and SHOLDUP entries
        /// pair up the same way HLOC and HOLDUP do.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_loc_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_loc), typeof(grdSHldProf_GridData_ItemTemplate), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.SHLOC.@location"
                });
        }
    }
}
