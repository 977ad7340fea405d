/*
 * Describes a tab page of dryer input for a particle size distribution. Each public property is a
 * read-only wrapper around a declaration that the static constructor registers once. Each
 * declaration binds to a path in the @main.Input tree, and many also carry a visibility or enable
 * test on a @main.CC Nodes flag. A parameter property named SUBATTRID is tied to the selection of
 * the PSDID collection, and it supplies the @SUBATTRID segment in the paths for the limit units,
 * the PSD ID and the grid. The grid is a vector property whose rows use the nested item template,
 * indexed by a POINT basis over the INTERVAL node, so each row reads the matching point of
 * INTERVAL, LOWER, UPPER and SUBSATT. The other declarations map combo box choices to keywords and
 * bind a YES/NO check box and two inflation values.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    /// <summary>
    /// Tab page view model with no instance fields of its own: every value comes from GetValue with
    /// one of the static declarations below. Adding a value therefore takes three matching pieces:
    /// a static field, a getter, and a Register call in the static constructor.
    /// </summary>
    public class MMDryer_Input_PSD_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declaration handles shared by all instances. Because they are static readonly, only the
        /// static constructor can assign them, and the runtime runs it before any of them is first
        /// used.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuUnits_limunits_Property;
        public static readonly CxvPropertyDeclaration lbtuPSDID_psdid_Property;
        public static readonly CxvPropertyDeclaration ogrfraPSD_MultiMap_Property;
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        public static readonly CxvPropertyDeclaration fraPSDgroupbux1_state_Property;
        public static readonly CxvPropertyDeclaration grdSubAttr_GridData_Property;
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_sel_Property;
        public static readonly CxvPropertyDeclaration _menSubstr_sattsub_lis_Property;
        public static readonly CxvPropertyDeclaration MMComboBox_movesolids_Property;
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        public static readonly CxvPropertyDeclaration chkInfla_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBTUText7_var1_Property;
        public static readonly CxvPropertyDeclaration MMLBTUText8_var1_Property;

        /// <summary>
        /// Each getter passes its matching declaration to GetValue and returns object, so callers
        /// must cast. No property in this class has a setter.
        /// </summary>
        public object lbtuUnits_limunits
        {
            get
            {
                return GetValue(lbtuUnits_limunits_Property);
            }
        }

        public object lbtuPSDID_psdid
        {
            get
            {
                return GetValue(lbtuPSDID_psdid_Property);
            }
        }

        public object ogrfraPSD_MultiMap
        {
            get
            {
                return GetValue(ogrfraPSD_MultiMap_Property);
            }
        }

        public object MMComboBox1_MultiMap
        {
            get
            {
                return GetValue(MMComboBox1_MultiMap_Property);
            }
        }

        public object fraPSDgroupbux1_state
        {
            get
            {
                return GetValue(fraPSDgroupbux1_state_Property);
            }
        }

        public object grdSubAttr_GridData
        {
            get
            {
                return GetValue(grdSubAttr_GridData_Property);
            }
        }

        public object _menSubstr_sattsub_sel
        {
            get
            {
                return GetValue(_menSubstr_sattsub_sel_Property);
            }
        }

        public object _menSubstr_sattsub_lis
        {
            get
            {
                return GetValue(_menSubstr_sattsub_lis_Property);
            }
        }

        public object MMComboBox_movesolids
        {
            get
            {
                return GetValue(MMComboBox_movesolids_Property);
            }
        }

        public object MMFrame3_state
        {
            get
            {
                return GetValue(MMFrame3_state_Property);
            }
        }

        public object MMComboBox3_MultiMap
        {
            get
            {
                return GetValue(MMComboBox3_MultiMap_Property);
            }
        }

        public object chkInfla_var1
        {
            get
            {
                return GetValue(chkInfla_var1_Property);
            }
        }

        public object MMLBTUText7_var1
        {
            get
            {
                return GetValue(MMLBTUText7_var1_Property);
            }
        }

        public object MMLBTUText8_var1
        {
            get
            {
                return GetValue(MMLBTUText8_var1_Property);
            }
        }

        /// <summary>
        /// Registers each declaration once for the type. Every Register call uses nameof of its
        /// property as the name, so renaming a property keeps the registered name in step. The
        /// selection binding string further down is also built with nameof, so it follows a rename
        /// as well.
        /// </summary>
        static MMDryer_Input_PSD_ViewModel()
        {
            // Limit units come from the LIMUNITS node under the current SUBATTRID segment. The
            // field is enabled by a NotEqual test on the SUBATTRID parameter, and this code sets
            // no comparison value for that test. The PSD ID and all four grid cells use the same
            // test.
            lbtuUnits_limunits_Property = CxvPropertyDeclaration.Register(
                nameof(lbtuUnits_limunits),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.LIMUNITS.@SUBATTRID",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "SUBATTRID",
                        Operator = CxvLogicalOperator.NotEqual
                    }
                });

            // Same path shape and enable test as the limit units, but it reads PSDID.
            // DisplayedCase AsEntered appears only on this declaration among all those registered
            // here.
            lbtuPSDID_psdid_Property = CxvPropertyDeclaration.Register(
                nameof(lbtuPSDID_psdid),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.PSDID.@SUBATTRID",
                    DisplayedCase = CxsDisplayedCase.AsEntered,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "SUBATTRID",
                        Operator = CxvLogicalOperator.NotEqual
                    }
                });

            // Combo box for the fit type, whose single variable writes FIT_TYPE. Each option pairs
            // a display text and resource key with the keyword stored there; for example, choosing
            // Linear yields FIT_TYPE = LIN-SPLINE, and Distribution function yields DISTR-FUNC.
            // The control's visibility test reads the SPRAYSHO flag.
            ogrfraPSD_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(ogrfraPSD_MultiMap),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name="ogrfraPSD_MultiMapvar1", DataPath="@main.Input.FIT_TYPE"},
                    },

                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Spline",
                            DisplayResourceKey= "MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_1",
                            Value = "ogrfraPSD_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="ogrfraPSD_MultiMapvar1", Value="SPLINE"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Linear",
                            DisplayResourceKey = "MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_2",
                            Value = "ogrfraPSD_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="ogrfraPSD_MultiMapvar1", Value="LIN-SPLINE"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Distribution function",
                            DisplayResourceKey = "MMDryer_Input_Atomization_ViewModel_ogrfraPSD_MultiMapOption_3",
                            Value = "ogrfraPSD_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="ogrfraPSD_MultiMapvar1", Value="DISTR-FUNC"},
                            }
                        },
                    },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SPRAYSHO",
                    }
                });

            // Distribution choice stored in FIT_DISTR as one of five keywords; for example, Best
            // fit maps to BEST-FIT and Log-normal to LOG-NORMAL. Unlike the fit type combo, this
            // one has an enable test on DISFUNENT and no visibility test.
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox1_MultiMap),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name="MMComboBox1_MultiMapvar1", DataPath="@main.Input.FIT_DISTR"},
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Rosin-Rammier-Sperling-Bennet",
                            DisplayResourceKey = "MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_1",
                            Value = "MMComboBox1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox1_MultiMapvar1", Value="RRSB"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Gates-Gaudin-Schuhmann",
                            DisplayResourceKey = "MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_2",
                            Value = "MMComboBox1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox1_MultiMapvar1", Value="GGS"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Normal",
                            DisplayResourceKey = "MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_3",
                            Value = "MMComboBox1_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox1_MultiMapvar1", Value="NORMAL"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Log-normal",
                            DisplayResourceKey = "MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_4",
                            Value = "MMComboBox1_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox1_MultiMapvar1", Value="LOG-NORMAL"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Best fit",
                            DisplayResourceKey = "MMDryer_Input_PSD_ViewModel_MMComboBox1_MultiMapOption_5",
                            Value = "MMComboBox1_MultiMapOption_5",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox1_MultiMapvar1", Value="BEST-FIT"},
                            }
                        },
                    },
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.DISFUNENT",
                    }
                });

            // Group box state only: it has no data path, just a visibility test on SHOCUTSHO. The
            // substream collection registered below uses the same flag.
            fraPSDgroupbux1_state_Property = CxvPropertyDeclaration.Register(
                nameof(fraPSDgroupbux1_state),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition= new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHOCUTSHO",
                    }
                });

            // The item type and index basis are built first because the vector declaration below
            // takes both as inputs.
            var grdSubAttr_itemType = typeof(grdSubAttr_GridData_ItemTemplate);
            // Rows are based on the INTERVAL node under the current SUBATTRID, with child IDs in
            // use. The basis is named POINT, matching the @POINT segment in every path of the item
            // template. As a result, one row lines up the same point across INTERVAL, LOWER, UPPER
            // and SUBSATT.
            var grdSubAttr_indexBasis = new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.INTERVAL.@SUBATTRID",
                UseChildId = true,
                Name = "POINT",                    
            };

            // Grid declaration: each row is a grdSubAttr_GridData_ItemTemplate indexed by the
            // POINT basis. The vector itself has no enable or visibility test; only the cells
            // carry enable tests.
            grdSubAttr_GridData_Property = CxvPropertyDeclaration.Register(
                nameof(grdSubAttr_GridData),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = grdSubAttr_itemType,
                    IndexBasis = grdSubAttr_indexBasis,
                });

            // Holds the SUBATTRID parameter that the @SUBATTRID path segments and the NotEqual
            // enable tests refer to. The collection below binds its selection to this property's
            // Value by name.
            _menSubstr_sattsub_sel_Property = CxvPropertyDeclaration.Register(
                nameof(_menSubstr_sattsub_sel),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "SUBATTRID",
                });

            // Collection over PSDID entries. Its selected item is bound to
            // _menSubstr_sattsub_sel.Value, which links the chosen entry to the SUBATTRID
            // parameter used by the ID, units and grid paths. New entries are requested with the
            // Substream ID prompt. CompletePaths and EnteredPaths name PSD and ENTPSD, and
            // visibility follows SHOCUTSHO, as with the group box above.
            _menSubstr_sattsub_lis_Property = CxvPropertyDeclaration.Register(
                nameof(_menSubstr_sattsub_lis),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.PSDID",
                    SelectedItemBinding = nameof(_menSubstr_sattsub_sel) + ".Value",
                    CreateNewPrompt = "Substream ID:",
                    CreateNewPromptResourceKey = "MMDryer_Input_PSD_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_ID_",
                    CompletePaths = { "PSD" },
                    EnteredPaths = { "ENTPSD" },
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SHOCUTSHO",
                    },
                });

            // Exposed as a distribution-type variable on MV_SATTSUB, with AllowNew set to false.
            // It shares the SPRAYSHO visibility test with the fit type combo, so changing that
            // flag's path affects both.
            MMComboBox_movesolids_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox_movesolids),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Distribution,
                    DataPath = "@main.Input.MV_SATTSUB",
                    AllowNew = false,
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.SPRAYSHO",
                    },
                });

            // Second data-free group box, with its visibility test on PARFOSET instead of
            // SHOCUTSHO.
            MMFrame3_state_Property = CxvPropertyDeclaration.Register(
                nameof(MMFrame3_state),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.PARFOSET",
                    }
                });

            // Particle model choice that writes SOLID or POROUS to PART_MODEL. It is the only
            // combo in this page with neither a visibility test nor an enable test.
            MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox3_MultiMap),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name="MMComboBox3_var1", DataPath="@main.Input.PART_MODEL"},
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Solid particle",
                            DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_1",
                            Value = "MMComboBox3_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox3_var1", Value="SOLID"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Porous particle",
                            DisplayResourceKey = "MMDryer_Input_Curve_ViewModel_MMComboBox3_MultiMapOption_2",
                            Value = "MMComboBox3_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue {Variable="MMComboBox3_var1", Value="POROUS"},
                            }
                        }
                    },
                });

            // Check box bound to INFLATION: the true state is stored as YES and the false state as
            // NO, and DefaultValue is false. Its enable test reads the POROUSEL flag.
            chkInfla_var1_Property = CxvPropertyDeclaration.Register(
                nameof(chkInfla_var1),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvBooleanProperty
                {
                    DataPath = "@main.Input.INFLATION",
                    TrueValue = "YES",
                    FalseValue = "NO",
                    DefaultValue = false,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.POROUSEL",
                    }
                });

            // INFL_STOP here and INFL_FACTOR below share the MOIFENTE enable test, so editing that
            // path changes when both are enabled.
            MMLBTUText7_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBTUText7_var1),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.INFL_STOP",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.MOIFENTE"
                    },
                });

            // Inflation factor, registered like the stop value above, with the same MOIFENTE
            // enable test and a path directly under Input.
            MMLBTUText8_var1_Property = CxvPropertyDeclaration.Register(
                nameof(MMLBTUText8_var1),
                typeof(MMDryer_Input_PSD_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.INFL_FACTOR",
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        DataPath = "@main.CC Nodes.MOIFENTE"
                    },
                });
        }

        public class grdSubAttr_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The four cell declarations are registered in this nested class's own static
            /// constructor, with the nested type as owner, so they stay separate from the outer
            /// page's declarations.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtInt_var1_Property;
            public static readonly CxvPropertyDeclaration txtLower_var1_Property;
            public static readonly CxvPropertyDeclaration txtUpper_var1_Property;
            public static readonly CxvPropertyDeclaration txtWtFrac_var1_Property;

            /// <summary>
            /// Cell getters forward to GetValue the same way the page getters do and return object.
            /// </summary>
            public object txtInt_var1
            {
                get
                {
                    return GetValue(txtInt_var1_Property);
                }
            }

            public object txtLower_var1
            {
                get
                {
                    return GetValue(txtLower_var1_Property);
                }
            }

            public object txtUpper_var1
            {
                get
                {
                    return GetValue(txtUpper_var1_Property);
                }
            }

            public object txtWtFrac_var1
            {
                get
                {
                    return GetValue(txtWtFrac_var1_Property);
                }
            }

            /// <summary>
            /// Each cell reads a different Input node at the same SUBATTRID and POINT. All four use
            /// the same NotEqual SUBATTRID enable test as the page's ID and units, so a row's cells
            /// are enabled or disabled together.
            /// </summary>
            static grdSubAttr_GridData_ItemTemplate()
            {
                // Cell read from INTERVAL, the same node the grid's index basis is built on.
                txtInt_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtInt_var1),
                    typeof(grdSubAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.INTERVAL.@SUBATTRID.@POINT",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "SUBATTRID",
                            Operator = CxvLogicalOperator.NotEqual
                        }
                    });

                // Cell read from LOWER at the row's SUBATTRID and POINT, alongside the interval
                // cell.
                txtLower_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtLower_var1),
                    typeof(grdSubAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LOWER.@SUBATTRID.@POINT",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "SUBATTRID",
                            Operator = CxvLogicalOperator.NotEqual
                        }
                    });

                // Cell read from UPPER at the row's SUBATTRID and POINT, alongside the interval
                // cell.
                txtUpper_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtUpper_var1),
                    typeof(grdSubAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.UPPER.@SUBATTRID.@POINT",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "SUBATTRID",
                            Operator = CxvLogicalOperator.NotEqual
                        }
                    });

                // The fourth cell reads SUBSATT and keeps the same SUBATTRID and POINT segments as
                // the other three, so its values stay aligned row by row.
                txtWtFrac_var1_Property = CxvPropertyDeclaration.Register(
                    nameof(txtWtFrac_var1),
                    typeof(grdSubAttr_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SUBSATT.@SUBATTRID.@POINT",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "SUBATTRID",
                            Operator = CxvLogicalOperator.NotEqual
                        }
                    });
            }
        }
    }
}
