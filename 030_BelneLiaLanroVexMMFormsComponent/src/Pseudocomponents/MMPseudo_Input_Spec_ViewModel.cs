/*
 * Declares the data bindings behind the pseudocomponent specification tab. Each public property
 * reads its value through GetValue, using a CxvPropertyDeclaration registered against a path under
 * @main.Specifications. The static constructor registers the page-level declarations: two option
 * combos that write VIEWLAYOUT and GRAVTYPE, enable and visibility tests read from CC Nodes, and
 * single variables. The two nested item templates register their per-row declarations in field
 * initializers, and their row values come from paths ending in @y. Both grids index rows over
 * Input.PCOPSETNAME under the name y. In the basic row, one gravity column takes its source from
 * whichever GRAVTYPE string cboGravType has written.
 */
using System;
using System.Resources;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Pseudocomponents
{
    /// <summary>
    /// View model for Pseudocomponents.MMPseudo_Input_Spec.
    /// </summary>
    public class MMPseudo_Input_Spec_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration for cboViewLayout property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboViewLayout_MultiMap_Property;
        
        /// <summary>
        /// Gets the cboViewLayout property.
        /// </summary>
        public object cboViewLayout_MultiMap
        {
            // There is no setter. The value comes from GetValue with the declaration registered in
            // the static constructor, and the runtime runs that constructor before any instance
            // exists, so the static field is already assigned when this getter runs.
            get
            {
                return GetValue(cboViewLayout_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Declaration for lblView property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblView_state_Property;
        
        /// <summary>
        /// Gets the lblView property.
        /// </summary>
        public object lblView_state
        {
            // The lblView declaration holds only an enable test on CC Nodes.DISABLE and no data
            // path of its own. cboViewLayout, fraAdvanced and fraBasic use the same test.
            get
            {
                return GetValue(lblView_state_Property);
            }
        }
        
        /// <summary>
        /// Declaration for fraAdvanced property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraAdvanced_state_Property;
        
        /// <summary>
        /// Gets the fraAdvanced property.
        /// </summary>
        public object fraAdvanced_state
        {
            // fraAdvanced pairs the DISABLE enable test with visibility read from CC
            // Nodes.OPTIONA, while fraBasic takes visibility from OPTIONB, so each group box
            // follows its own flag.
            get
            {
                return GetValue(fraAdvanced_state_Property);
            }
        }
        
        /// <summary>
        /// Declaration for lbtuLDen property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuLDen_LDenUnits_Property;
        
        /// <summary>
        /// Gets the lbtuLDen property.
        /// </summary>
        public object lbtuLDen_LDenUnits
        {
            // Reads Input.LDEN, which is the same node lbtuNBP_LDenUnits reads; only that other
            // declaration adds an enable test.
            get
            {
                return GetValue(lbtuLDen_LDenUnits_Property);
            }
        }
        
        /// <summary>
        /// Declaration for lbtuTempUnits property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempUnits_TempUnits_Property;
        
        /// <summary>
        /// Gets the lbtuTempUnits property.
        /// </summary>
        public object lbtuTempUnits_TempUnits
        {
            // The declaration behind this value reads Input.NBP, which is the same node that
            // MMLBUText3_TempUnits reads.
            get
            {
                return GetValue(lbtuTempUnits_TempUnits_Property);
            }
        }
        
        /// <summary>
        /// Declaration for grdAdvanced property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAdvanced_GridData_Property;
        
        /// <summary>
        /// Gets the grdAdvanced property.
        /// </summary>
        public object grdAdvanced_GridData
        {
            // Returns the grdAdvanced rows, one grdAdvanced_GridData_ItemTemplate per row. The
            // rows are indexed by a basis named y over Input.PCOPSETNAME with UseChildId set, and
            // that name y is the @y segment at the end of every row value path.
            get
            {
                return GetValue(grdAdvanced_GridData_Property);
            }
        }
        
        /// <summary>
        /// Declaration for fraBasic property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraBasic_state_Property;
        
        /// <summary>
        /// Gets the fraBasic property.
        /// </summary>
        public object fraBasic_state
        {
            // Visibility comes from CC Nodes.OPTIONB, and enabling comes from the same DISABLE
            // test used by fraAdvanced.
            get
            {
                return GetValue(fraBasic_state_Property);
            }
        }
        
        /// <summary>
        /// Declaration for fraBasic gravname property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraBasic_gravname_Property;
        
        /// <summary>
        /// Gets the fraBasic gravname property.
        /// </summary>
        public object fraBasic_gravname
        {
            // This is the only page-level declaration that names a parameter, gravname, instead of
            // a data path or a test.
            get
            {
                return GetValue(fraBasic_gravname_Property);
            }
        }
        
        /// <summary>
        /// Declaration for MMComboBox1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_basicopset_Property;
        
        /// <summary>
        /// Gets the MMComboBox1 property.
        /// </summary>
        public object MMComboBox1_basicopset
        {
            // Reads the PCOPSETNAME node through a #0 segment and exposes it as Int32. Both grids
            // index their rows over this same node.
            get
            {
                return GetValue(MMComboBox1_basicopset_Property);
            }
        }
        
        /// <summary>
        /// Declaration for grdBasic property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdBasic_GridData_Property;
        
        /// <summary>
        /// Gets the grdBasic property.
        /// </summary>
        public object grdBasic_GridData
        {
            // The grdBasic index basis matches grdAdvanced's exactly (name y, Input.PCOPSETNAME,
            // UseChildId), so the two layouts draw their rows from one node. When editing one
            // basis, keep the other in step.
            get
            {
                return GetValue(grdBasic_GridData_Property);
            }
        }
        
        /// <summary>
        /// Declaration for MMLBUText3 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_TempUnits_Property;
        
        /// <summary>
        /// Gets the MMLBUText3 property.
        /// </summary>
        public object MMLBUText3_TempUnits
        {
            // Reads Input.NBP, the same path as lbtuTempUnits_TempUnits.
            get
            {
                return GetValue(MMLBUText3_TempUnits_Property);
            }
        }
        
        /// <summary>
        /// Declaration for lbtuNBP_LDenUnits property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNBP_LDenUnits_Property;
        
        /// <summary>
        /// Gets the lbtuNBP_LDenUnits property.
        /// </summary>
        public object lbtuNBP_LDenUnits
        {
            // Reads Input.LDEN and is enabled through CC Nodes.OPT_DEN. This is the only enable
            // test in the class that does not read CC Nodes.DISABLE.
            get
            {
                return GetValue(lbtuNBP_LDenUnits_Property);
            }
        }
        
        /// <summary>
        /// Declaration for cboGravType property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboGravType_MultiMap_Property;
        
        /// <summary>
        /// Gets the cboGravType property.
        /// </summary>
        public object cboGravType_MultiMap
        {
            // Unlike cboViewLayout, this combo declares no enable test. Its three options write
            // GRAVTYPE, which the basic row's txtGravType_gravval selector reads.
            get
            {
                return GetValue(cboGravType_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the MMPseudo_Input_Spec_ViewModel class.
        /// </summary>
        public MMPseudo_Input_Spec_ViewModel()
        {
        }
        
        /// <summary>
        /// Initializes static members of the MMPseudo_Input_Spec_ViewModel class.
        /// </summary>
        static MMPseudo_Input_Spec_ViewModel()
        {
            // cboViewLayout_MultiMap_Property
            cboViewLayout_MultiMap_Property = CxvPropertyDeclaration.Register("cboViewLayout_MultiMap",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // This Name links the combo to its stored value, because each option's
                            // CxvMultiMapValue refers to the variable by this string. Renaming it
                            // here means changing every option's Variable to match.
                            Name = "cboViewLayout_VIEWLAYOUT",
                            DataPath = "@main.Specifications.Input.VIEWLAYOUT"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Display holds text alongside a resource key. Value only identifies
                            // the option and is not what gets stored; the stored string is the
                            // BASIC in the CxvMultiMapValue below.
                            Display = "Basic layout",
                            DisplayResourceKey = "MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Basic_layout",
                            Value = "cboViewLayout_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing Basic layout writes BASIC to Input.VIEWLAYOUT
                                    // through the variable named above.
                                    Variable = "cboViewLayout_VIEWLAYOUT",
                                    Value = "BASIC",
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Advanced layout",
                            DisplayResourceKey = "MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Advanced_layout",
                            Value = "cboViewLayout_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing Advanced layout writes ADVANCED, so through this
                                    // combo VIEWLAYOUT only ever receives BASIC or ADVANCED.
                                    Variable = "cboViewLayout_VIEWLAYOUT",
                                    Value = "ADVANCED",
                                }
                            }
                        }
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.DISABLE",
                    },
                });
            
            // lblView_state_Property
            lblView_state_Property = CxvPropertyDeclaration.Register("lblView_state",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvLabelProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.DISABLE",
                    },
                });
            
            // fraAdvanced_state_Property
            fraAdvanced_state_Property = CxvPropertyDeclaration.Register("fraAdvanced_state",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.DISABLE",
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.OPTIONA",
                    },
                });
            
            // lbtuLDen_LDenUnits_Property
            lbtuLDen_LDenUnits_Property = CxvPropertyDeclaration.Register("lbtuLDen_LDenUnits",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.LDEN",
                });
            
            // lbtuTempUnits_TempUnits_Property
            lbtuTempUnits_TempUnits_Property = CxvPropertyDeclaration.Register("lbtuTempUnits_TempUnits",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.NBP",
                });
            
            // grdAdvanced_GridData_Property
            grdAdvanced_GridData_Property = CxvPropertyDeclaration.Register("grdAdvanced_GridData",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Specifications.Input.PCOPSETNAME",
                        UseChildId = true,
                    },
                });
            
            // fraBasic_state_Property
            fraBasic_state_Property = CxvPropertyDeclaration.Register("fraBasic_state",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.DISABLE",
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.OPTIONB",
                    },
                });
            
            // fraBasic_gravname_Property
            fraBasic_gravname_Property = CxvPropertyDeclaration.Register("fraBasic_gravname",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "gravname",
                });
            
            // MMComboBox1_basicopset_Property
            MMComboBox1_basicopset_Property = CxvPropertyDeclaration.Register("MMComboBox1_basicopset",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Int32,
                    DataPath = "@main.Specifications.Input.PCOPSETNAME.#0",
                });
            
            // grdBasic_GridData_Property
            grdBasic_GridData_Property = CxvPropertyDeclaration.Register("grdBasic_GridData",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMPseudo_Input_Spec_ViewModel.grdBasic_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "y",
                        DataPath = "@main.Specifications.Input.PCOPSETNAME",
                        UseChildId = true,
                    },
                });
            
            // MMLBUText3_TempUnits_Property
            MMLBUText3_TempUnits_Property = CxvPropertyDeclaration.Register("MMLBUText3_TempUnits",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.NBP",
                });
            
            // lbtuNBP_LDenUnits_Property
            lbtuNBP_LDenUnits_Property = CxvPropertyDeclaration.Register("lbtuNBP_LDenUnits",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.LDEN",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.Specifications.CC Nodes.OPT_DEN",
                    },
                });
            
            // cboGravType_MultiMap_Property
            cboGravType_MultiMap_Property = CxvPropertyDeclaration.Register("cboGravType_MultiMap",
                typeof(MMPseudo_Input_Spec_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // The strings written through this variable into Input.GRAVTYPE are
                            // the same ones txtGravType_gravval compares against, so the two lists
                            // must stay identical.
                            Name = "cboGravType_gravtype",
                            DataPath = "@main.Specifications.Input.GRAVTYPE"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // These options are listed API, GRAV, LDEN, while the selector's
                            // choices are listed GRAV, API, LDEN. The two are tied together by the
                            // shared strings, and each of those strings appears once on each side.
                            Display = "API Gravity",
                            DisplayResourceKey = "MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_API_Gravity",
                            Value = "cboGravType_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing API Gravity stores API, and the basic row's gravity
                                    // column then reads Input.API.@y.
                                    Variable = "cboGravType_gravtype",
                                    Value = "API",
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Specific gravity",
                            DisplayResourceKey = "MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Specific_gravity",
                            Value = "cboGravType_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing Specific gravity stores GRAV, and the basic row's
                                    // gravity column then reads Input.GRAV.@y.
                                    Variable = "cboGravType_gravtype",
                                    Value = "GRAV",
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Density",
                            DisplayResourceKey = "MMPseudo_Input_Spec_ViewModel__CxvMultiMapOption_Display_Density",
                            Value = "cboGravType_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // Choosing Density stores LDEN, and the basic row's gravity
                                    // column then reads Input.LDEN.@y, the same node as the
                                    // advanced row's txtLDEN.
                                    Variable = "cboGravType_gravtype",
                                    Value = "LDEN",
                                }
                            }
                        }
                    },
                });
        }
        
        /// <summary>
        /// MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData item template.
        /// </summary>
        public class grdAdvanced_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declaration for txtPCID property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPCID_PCID_Property = CxvPropertyDeclaration.Register("txtPCID_PCID",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Specifications.Input.PCOPSETNAME.@y",
                });
            
            /// <summary>
            /// Gets the txtPCID property.
            /// </summary>
            public object txtPCID_PCID
            {
                // Reads PCOPSETNAME.@y as a String, while cboOpSet_PCOPSETNAME reads the same path
                // as Int32, so one node feeds two columns in two forms.
                get
                {
                    return GetValue(txtPCID_PCID_Property);
                }
            }
            
            /// <summary>
            /// Declaration for cboOpSet property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboOpSet_PCOPSETNAME_Property = CxvPropertyDeclaration.Register("cboOpSet_PCOPSETNAME",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Int32,
                    DataPath = "@main.Specifications.Input.PCOPSETNAME.@y",
                });
            
            /// <summary>
            /// Gets the cboOpSet property.
            /// </summary>
            public object cboOpSet_PCOPSETNAME
            {
                // This Int32 view of PCOPSETNAME.@y sits on the same node that txtPCID_PCID shows
                // as text.
                get
                {
                    return GetValue(cboOpSet_PCOPSETNAME_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtMW property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMW_MW_Property = CxvPropertyDeclaration.Register("txtMW_MW",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.MW.@y",
                });
            
            /// <summary>
            /// Gets the txtMW property.
            /// </summary>
            public object txtMW_MW
            {
                // Reads MW.@y. The basic row's txtMW2_MW uses the identical path, so both layouts
                // show the same molecular weight for a row.
                get
                {
                    return GetValue(txtMW_MW_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtLDEN property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLDEN_LDEN_Property = CxvPropertyDeclaration.Register("txtLDEN_LDEN",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.LDEN.@y",
                });
            
            /// <summary>
            /// Gets the txtLDEN property.
            /// </summary>
            public object txtLDEN_LDEN
            {
                // The advanced row shows LDEN, GRAV and API side by side. The basic row shows just
                // one of them, picked by GRAVTYPE.
                get
                {
                    return GetValue(txtLDEN_LDEN_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtGRAV property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtGRAV_GRAV_Property = CxvPropertyDeclaration.Register("txtGRAV_GRAV",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.GRAV.@y",
                });
            
            /// <summary>
            /// Gets the txtGRAV property.
            /// </summary>
            public object txtGRAV_GRAV
            {
                // Reads GRAV.@y, which is also the node the basic row's selector uses when
                // GRAVTYPE is GRAV.
                get
                {
                    return GetValue(txtGRAV_GRAV_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtAPI property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtAPI_API_Property = CxvPropertyDeclaration.Register("txtAPI_API",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.API.@y",
                });
            
            /// <summary>
            /// Gets the txtAPI property.
            /// </summary>
            public object txtAPI_API
            {
                // Reads API.@y, which is also the node the basic row's selector uses when GRAVTYPE
                // is API.
                get
                {
                    return GetValue(txtAPI_API_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtNBP property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNBP_NBP_Property = CxvPropertyDeclaration.Register("txtNBP_NBP",
                typeof(MMPseudo_Input_Spec_ViewModel.grdAdvanced_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.NBP.@y",
                });
            
            /// <summary>
            /// Gets the txtNBP property.
            /// </summary>
            public object txtNBP_NBP
            {
                // Reads NBP.@y, the same path as txtNBP2_NBP in the basic row.
                get
                {
                    return GetValue(txtNBP_NBP_Property);
                }
            }
        }
        
        /// <summary>
        /// MMPseudo_Input_Spec_ViewModel.grdBasic_GridData item template.
        /// </summary>
        public class grdBasic_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Declaration for txtPCID2 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtPCID2_PCID_Property = CxvPropertyDeclaration.Register("txtPCID2_PCID",
                typeof(MMPseudo_Input_Spec_ViewModel.grdBasic_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.String,
                    DataPath = "@main.Specifications.Input.PCOPSETNAME.@y",
                });
            
            /// <summary>
            /// Gets the txtPCID2 property.
            /// </summary>
            public object txtPCID2_PCID
            {
                // Exposed as a string from PCOPSETNAME.@y.
                get
                {
                    return GetValue(txtPCID2_PCID_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtMW2 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtMW2_MW_Property = CxvPropertyDeclaration.Register("txtMW2_MW",
                typeof(MMPseudo_Input_Spec_ViewModel.grdBasic_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.MW.@y",
                });
            
            /// <summary>
            /// Gets the txtMW2 property.
            /// </summary>
            public object txtMW2_MW
            {
                // Reads MW.@y, matching txtMW_MW in the advanced row.
                get
                {
                    return GetValue(txtMW2_MW_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtNBP2 property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtNBP2_NBP_Property = CxvPropertyDeclaration.Register("txtNBP2_NBP",
                typeof(MMPseudo_Input_Spec_ViewModel.grdBasic_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Specifications.Input.NBP.@y",
                });
            
            /// <summary>
            /// Gets the txtNBP2 property.
            /// </summary>
            public object txtNBP2_NBP
            {
                // Reads NBP.@y, matching txtNBP_NBP in the advanced row.
                get
                {
                    return GetValue(txtNBP2_NBP_Property);
                }
            }
            
            /// <summary>
            /// Declaration for txtGravType property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtGravType_gravval_Property = CxvPropertyDeclaration.Register("txtGravType_gravval",
                typeof(MMPseudo_Input_Spec_ViewModel.grdBasic_GridData_ItemTemplate),
                new CxvPropertySelector
                {
                    Choices =
                    {
                        new CxvPropertyChoice
                        {
                            // Every choice tests the same GRAVTYPE node against a different
                            // string, so at most one choice matches any given value. For example,
                            // GRAVTYPE "GRAV" selects the property reading GRAV.@y.
                            DataPath = "@main.Specifications.Input.GRAVTYPE",
                            Value = "GRAV",
                            Property = new CxvVariableProperty
                            {
                                DataPath = "@main.Specifications.Input.GRAV.@y",
                            },
                        },
                        new CxvPropertyChoice
                        {
                            DataPath = "@main.Specifications.Input.GRAVTYPE",
                            Value = "API",
                            Property = new CxvVariableProperty
                            {
                                DataPath = "@main.Specifications.Input.API.@y",
                            },
                        },
                        new CxvPropertyChoice
                        {
                            DataPath = "@main.Specifications.Input.GRAVTYPE",
                            Value = "LDEN",
                            Property = new CxvVariableProperty
                            {
                                DataPath = "@main.Specifications.Input.LDEN.@y",
                            },
                        }
                    },
                });
            
            /// <summary>
            /// Gets the txtGravType property.
            /// </summary>
            public object txtGravType_gravval
            {
                // Returns the value of whichever choice the selector declaration resolves from
                // GRAVTYPE, so the column changes its source when cboGravType writes a new type.
                get
                {
                    return GetValue(txtGravType_gravval_Property);
                }
            }
        }
    }
}
