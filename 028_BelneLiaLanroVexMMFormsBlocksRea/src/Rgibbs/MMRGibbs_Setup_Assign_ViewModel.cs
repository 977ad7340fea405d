/*
 * Describes how the assignment tab's controls bind to simulation data. Static declarations map
 * each control property to a data path, and the instance properties are getters that read through
 * those declarations. Four controls share one enabling test. A two-option group maps onto a single
 * input value. The grid is built from vectors whose length follows @main.Input.KEY_CID: a column
 * vector indexed by rowid, a row vector indexed by colid, and, inside each row, an inner vector
 * indexed by x whose last cell normally reads as null. The static constructors register every
 * declaration before any getter or item can use it.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// ViewModel class for Property Page MMRGIBBS_SETUP_ASSIGN
    /// </summary>
    public class MMRGibbs_Setup_Assign_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Initialize static class members
        /// </summary>
        static MMRGibbs_Setup_Assign_ViewModel()
        {
            // Initialize state properties
            fraAssign_state_Property = CxvPropertyDeclaration.Register("fraAssign_state", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvGroupBoxProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                                {
                                    DataPath = "@main.CC Nodes.ASGN1",
                                },
                    });
            // The group box and all three labels test the same data path, so they are enabled or
            // disabled together. If one path is changed without the others, those controls stop
            // switching in step.
            lblStrmID_state_Property = CxvPropertyDeclaration.Register("lblStrmID_state", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvLabelProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                                {
                                    DataPath = "@main.CC Nodes.ASGN1",
                                },
                    });
            lblCutoff_state_Property = CxvPropertyDeclaration.Register("lblCutoff_state", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvLabelProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                                {
                                    DataPath = "@main.CC Nodes.ASGN1",
                                },
                    });
            lblCompID_state_Property = CxvPropertyDeclaration.Register("lblCompID_state", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvLabelProperty()
                    {
                        IsEnabledCondition = new CxvLogicalTest()
                                {
                                    DataPath = "@main.CC Nodes.ASGN1",
                                },
                    });
            
            // Initialize control properties
            cboSolOut_solids_Property = CxvPropertyDeclaration.Register("cboSolOut_solids", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.IntVar,
                        DataPath = "@main.Input.SOLIDS",
                    });
            // Maps the option group's selection onto one variable, ogrAssign_assignph, which is
            // bound to @main.Input.ASSIGN_PH. Each option carries exactly one value for that
            // variable, so the selection and the input value translate both ways through this
            // table.
            ogrAssign_MultiMap_Property = CxvPropertyDeclaration.Register("ogrAssign_MultiMap", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvMultiMapProperty()
                    {
                        Variables = 
                            {
                                new CxvMultiMapVariable()
                                        {
                                            // The options below refer to this variable by name.
                                            // The Variable field in each CxvMultiMapValue must
                                            // repeat this exact string.
                                            Name = "ogrAssign_assignph",
                                            DataPath = "@main.Input.ASSIGN_PH",
                                        },
                            },
                        Options = 
                            {
                                new CxvMultiMapOption()
                                        {
                                            Display = "RGibbs assigns phases to outlet streams",
                                            DisplayResourceKey = "MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_RGibbs_assigns_phases_to_outlet_streams",
                                            Value = "ogrAssign_MultiMapOption_1",
                                            Values = 
                                                {
                                                    new CxvMultiMapValue()
                                                            {
                                                                // Selecting the first option writes INTERNAL to
                                                                // ASSIGN_PH.
                                                                Variable = "ogrAssign_assignph",
                                                                Value = "INTERNAL",
                                                            },
                                                },
                                        },
                                new CxvMultiMapOption()
                                        {
                                            Display = "Use key components && cutoff mole fraction to assign phases to outlet streams",
                                            DisplayResourceKey = "MMRGibbs_Setup_Assign_ViewModel__CxvMultiMapOption_Display_Use_key_components____cutoff_mole_fractio",
                                            Value = "ogrAssign_MultiMapOption_2",
                                            Values = 
                                                {
                                                    new CxvMultiMapValue()
                                                            {
                                                                // Selecting the second option writes KEY-COMPS to
                                                                // ASSIGN_PH.
                                                                Variable = "ogrAssign_assignph",
                                                                Value = "KEY-COMPS",
                                                            },
                                                },
                                        },
                            },
                    });
            // Column vector: one GridData_Column_VM per item counted under @main.Input.KEY_CID.
            // Each item's index is published under the name rowid. The column view-model's rowid
            // parameter and its @rowid data paths pick up that name.
            GridData_Column_Property = CxvPropertyDeclaration.Register("GridData_Column", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvVectorProperty()
                    {
                        ItemType = typeof(GridData_Column_VM),
                        IndexBasis = new CxvChildCountIndexBasis()
                                {
                                    Name = "rowid",
                                    DataPath = "@main.Input.KEY_CID",
                                    UseChildId = false,
                                },
                    });
            // Row vector: its index comes from the second level under KEY_CID and is named colid,
            // with ProxyRow set. colid is the name that the @colid segments substitute, both in
            // GridData_Inner_VM's CellValue path and in the inner template's cboKeyCompID path.
            GridData_Row_Property = CxvPropertyDeclaration.Register("GridData_Row", typeof(MMRGibbs_Setup_Assign_ViewModel), new CxvVectorProperty()
                    {
                        ItemType = typeof(GridData_Row_VM),
                        IndexBasis = new CxvSecondLevelChildCountIndexBasisNew()
                                {
                                    Name = "colid",
                                    DataPath = "@main.Input.KEY_CID",
                                    UseChildId = false,
                                    ProxyRow = true,
                                },
                    });
        }
        
        // property declarations
        public static readonly CxvPropertyDeclaration fraAssign_state_Property;
        public static readonly CxvPropertyDeclaration lblStrmID_state_Property;
        public static readonly CxvPropertyDeclaration lblCutoff_state_Property;
        public static readonly CxvPropertyDeclaration lblCompID_state_Property;
        public static readonly CxvPropertyDeclaration cboSolOut_solids_Property;
        public static readonly CxvPropertyDeclaration ogrAssign_MultiMap_Property;
        public static CxvPropertyDeclaration GridData_Column_Property;
        public static CxvPropertyDeclaration GridData_Row_Property;

        /// <summary>
        /// Instances hold no setup of their own. Every binding comes from the static declarations
        /// registered above.
        /// </summary>
        public MMRGibbs_Setup_Assign_ViewModel()
        {
        }
        
        // XAML name property access

        public object fraAssign_state
        {
            get
            {
                // Read-only: the enabled state is the result of the ASGN1 test declared above, not
                // something code sets here.
                return GetValue(fraAssign_state_Property);
            }
        }
        
        public object lblStrmID_state
        {
            get
            {
                return GetValue(lblStrmID_state_Property);
            }
        }
        
        public object lblCutoff_state
        {
            get
            {
                return GetValue(lblCutoff_state_Property);
            }
        }
        
        public object lblCompID_state
        {
            get
            {
                return GetValue(lblCompID_state_Property);
            }
        }
        
        public object cboSolOut_solids
        {
            get
            {
                // Exposed as an integer variable bound to @main.Input.SOLIDS.
                return GetValue(cboSolOut_solids_Property);
            }
        }
        
        public object ogrAssign_MultiMap
        {
            get
            {
                // Returns the multimap data that converts between the selected option and the
                // ASSIGN_PH value.
                return GetValue(ogrAssign_MultiMap_Property);
            }
        }
        
        public object GridData_Column
        {
            get
            {
                return GetValue(GridData_Column_Property);
            }
        }
        
        public object GridData_Row
        {
            get
            {
                return GetValue(GridData_Row_Property);
            }
        }
        /// <summary>
        /// Adds nothing beyond MMViewModel. The grid's per-cell binding lives in the inner template
        /// below.
        /// </summary>
        public class grdAssign_GridData_ItemTemplate : MMControls.MMViewModel
        {
            
            public grdAssign_GridData_ItemTemplate()
            {
            }
        }
            
        // grid data view-model (inner ItemTemplate)
        public class grdAssign_GridData_ItemTemplate_inner_ItemTemplate : MMControls.MMViewModel
        {
            // property declarations
            public static readonly CxvPropertyDeclaration cboKeyCompID_keycid_Property = CxvPropertyDeclaration.Register("cboKeyCompID_keycid", typeof(grdAssign_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.IntVar,
                        DataPath = "@main.Input.KEY_CID.@colid.@rowid",
                    });

            public grdAssign_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
            public object cboKeyCompID_keycid
            {
                get
                {
                    return GetValue(cboKeyCompID_keycid_Property);
                }
            }
        }
        
        // grid data view-model (Column)
        public class GridData_Column_VM : MMControls.MMViewModel
        {
            // property declarations
            public static CxvPropertyDeclaration rowid_Property = CxvPropertyDeclaration.Register("rowid", typeof(GridData_Column_VM), new CxvParameterProperty()
                    {
                        IsLocal = true,
                    });
            /// <summary>
            /// Echoes the rowid parameter as read-only, so each column can show its own index as a
            /// label without the label being able to change rowid.
            /// </summary>
            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Column_VM), new CxvParameterProperty()
                    {
                        Parameter = "rowid",
                        IsReadOnly = true,
                    });
            /// <summary>
            /// Binds the KEY_CID entry for this column's rowid as an editable enumerated list, so
            /// the value is chosen from a list of choices.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register("Uom", typeof(GridData_Column_VM), new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.KEY_CID.@rowid",
                        ExposeAs = CxvVariableTypeCode.EnumGenericList,
                        IsReadOnly = false,
                    });
            /// <summary>
            /// The cut-off value for the same rowid, taken from the CUTOFF input. It shares its
            /// index with Uom, so a column's KEY_CID entry and its cut-off stay paired.
            /// </summary>
            public static CxvPropertyDeclaration CutOff_Property = CxvPropertyDeclaration.Register("CutOff", typeof(GridData_Column_VM), new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.CUTOFF.@rowid",
                    });
            public GridData_Column_VM()
            {
            }
            
            // XAML name property access

            public object rowid
            {
                get
                {
                    // Returns the index the column vector assigned to this item.
                    return GetValue(rowid_Property);
                }
            }

            public object indexLabel
            {
                get
                {
                    return GetValue(indexLabel_Property);
                }
            }

            public object Uom
            {
                get
                {
                    return GetValue(Uom_Property);
                }
            }

            public object CutOff
            {
                get
                {
                    return GetValue(CutOff_Property);
                }
            }
        }
        
        // grid data view-model (First row)
        public class GridData_Row_VM : MMControls.MMViewModel
        {
            // property declarations
            public static CxvPropertyDeclaration GridData_Inner_Property;
            /// <summary>
            /// A static constructor runs before the first instance is created, so every
            /// GridData_Row_VM finds GridData_Inner already registered.
            /// </summary>
            static GridData_Row_VM()
            {
                // Inner vector: one GridData_Inner_VM per item counted under KEY_CID, with its
                // index named x. Together with the row's colid, x gives each cell the path
                // KEY_CID.@x.@colid. The last item of this vector normally stays a proxy cell
                // whose CellValue is null.
                GridData_Inner_Property = CxvPropertyDeclaration.Register("GridData_Inner", typeof(GridData_Row_VM), new CxvVectorProperty()
                        {
                            ItemType = typeof(GridData_Inner_VM),
                            IndexBasis = new CxvChildCountIndexBasis()
                                    {
                                        Name = "x",
                                        DataPath = "@main.Input.KEY_CID",
                                        UseChildId = false,
                                    },
                        });
            }
            public GridData_Row_VM()
            {
            }
            
            // XAML name property access

            public object GridData_Inner
            {
                get
                {
                    // GridData_Inner_VM casts this result to CxvVectorPropertyData so it can count
                    // the cells and find the last one.
                    return GetValue(GridData_Inner_Property);
                }
            }
            // inner data instance type (inner impl)
            public class GridData_Inner_VM : MMControls.MMViewModel
            {
                // field declarations
                private bool isProxyColumn = true;
                // property declarations
                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register("CellValue", typeof(GridData_Inner_VM), new CxvVariableProperty()
                        {
                            DataPath = "@main.Input.KEY_CID.@x.@colid",
                        });

                public GridData_Inner_VM()
                {
                }
                /// <summary>
                /// Returns null while isProxyColumn is true, which is its starting value. Only
                /// cells that OnPropertyChanged has cleared read through to KEY_CID.@x.@colid. For
                /// example, with four cells in a row, the first three show their values and the
                /// fourth shows nothing.
                /// </summary>
                public object CellValue
                {
                    get
                    {
                        // hide the last column that is actually for making 
                        // the user-editable ALL column for the wide internal version of the table.
                        if (isProxyColumn)
                        {
                            return null;
                        }
                        
                        // Reached only after OnPropertyChanged has cleared the flag. The flag is
                        // never set back to true, so once a cell shows its value it keeps doing
                        // so.
                        return GetValue(CellValue_Property);
                    }
                }
                /// <summary>
                /// Sets the proxy flag when the cell gets a parent. On a Parent change to a
                /// non-null GridData_Row_VM whose GridData_Inner vector is non-empty, any cell that
                /// is not the vector's last element at that moment becomes a real cell. The flag
                /// stays true, and CellValue keeps returning null, in these cases: the parent is
                /// another type, the vector is null or empty, or this cell is the last element.
                /// </summary>
                protected override void OnPropertyChanged(string propertyName)
                {
                    base.OnPropertyChanged(propertyName);
                    // hide the last column that is actually for making 
                    // the user-editable ALL column for the wide internal version of the table.
                    if (propertyName == "Parent" && Parent != null)
                    {
                        GridData_Row_VM gridDataRowVm = Parent as GridData_Row_VM;
                        if(gridDataRowVm != null)
                        {
                            // If the cast fails, the result is null rather than an exception, and
                            // the null check below then leaves the flag unchanged.
                            CxvVectorPropertyData vector = gridDataRowVm.GridData_Inner as CxvVectorPropertyData;
                            if (vector != null && vector.Count > 0)
                            {
                                // This compares references against the current last element. For a
                                // vector of three cells, cells 0 and 1 differ from vector[2] and
                                // are cleared, while cell 2 is vector[2] and keeps returning null.
                                if (vector[vector.Count - 1] != this)
                                {
                                    this.isProxyColumn = false;
                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
