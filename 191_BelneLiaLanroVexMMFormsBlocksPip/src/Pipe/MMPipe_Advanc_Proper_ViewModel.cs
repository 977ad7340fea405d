/*
 * Declares the view model for this tab page. Each static CxvPropertyDeclaration binds one named
 * property to a path under @main.Input, and enable or visibility tests read paths under @main.CC
 * Nodes. Each matching instance property reads its value back through GetValue. An option group
 * maps three choices onto one OPT_ENTRY variable, and a block selector and two group boxes carry
 * conditions on condition nodes. Two vector properties drive pressure and temperature grids from
 * PRES and TEMP, and nested item templates bind each row through the index names x and y.
 */
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// Holds no instance state of its own, because every value comes from GetValue with a
    /// registered declaration. Adding a field therefore takes both a static declaration and a
    /// getter that passes it.
    /// </summary>
    public class MMPipe_Advanc_Proper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The name string given to Register matches the instance property name below. Every
        /// declaration in this class, nested templates included, keeps that pairing.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCBAR_cbar_Property = CxvPropertyDeclaration.Register("lbtuCBAR_cbar", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.CBAR"
        });
        public static readonly CxvPropertyDeclaration opgEntry_MultiMap_Property = CxvPropertyDeclaration.Register("opgEntry_MultiMap", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
                        {
                new CxvMultiMapVariable
                {
                    // This name is the key that each option's CxvMultiMapValue.Variable refers to.
                    // The three Variable entries below must be renamed with it to keep matching.
                    Name = "_opgEntry_opt_entry",
                    DataPath = "@main.Input.OPT_ENTRY"
                }
            },
            Options = 
                        {
                new CxvMultiMapOption
                {
                    // Value names the option itself, while the nested Values entry holds the data
                    // value "LIST" that goes with it. DisplayResourceKey names the localized text
                    // for the option.
                    Display = "Enter list",
                    DisplayResourceKey = "MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_list",
                    Value = "opgEntry_MultiMapOption_1",
                    Values = 
                                        {
                        new CxvMultiMapValue
                        {
                            Variable = "_opgEntry_opt_entry",
                            Value = "LIST"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Enter range",
                    DisplayResourceKey = "MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Enter_range",
                    Value = "opgEntry_MultiMapOption_2",
                    Values = 
                                        {
                        new CxvMultiMapValue
                        {
                            Variable = "_opgEntry_opt_entry",
                            Value = "RANGE"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "Copy from  block",
                    DisplayResourceKey = "MMPipe_Advanc_Proper_ViewModel__CxvMultiMapOption_Display_Copy_from__block",
                    Value = "opgEntry_MultiMapOption_3",
                    Values = 
                                        {
                        new CxvMultiMapValue
                        {
                            // The three data values LIST, RANGE and BLOCK are all different, so
                            // each of them leads back to exactly one option.
                            Variable = "_opgEntry_opt_entry",
                            Value = "BLOCK"
                        }
                    }
                }
            }
        });
        public static readonly CxvPropertyDeclaration cboBlockid_blockid_Property = CxvPropertyDeclaration.Register("cboBlockid_blockid", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.IntegerSelection,
            DataPath = "@main.Input.BLOCKID",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.BLOC"
            },
            DisabledPrompt = Resources.MMPipe_Advanc_Proper_ViewModel_cboBlockid_blockid_DisabledPrompt
        });
        /// <summary>
        /// Checkbox stored as text rather than a bool: true maps to "YES" and false to "NO", with
        /// false as the default.
        /// </summary>
        public static readonly CxvPropertyDeclaration _chkRECY_REUSE_recy_reuse_Property = CxvPropertyDeclaration.Register("_chkRECY_REUSE_recy_reuse", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.RECY_REUSE",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
        });
        /// <summary>
        /// Same YES/NO mapping and false default as RECY_REUSE, but bound to EDIT_REUSE.
        /// </summary>
        public static readonly CxvPropertyDeclaration _chkEDIT_REUSE_edit_reuse_Property = CxvPropertyDeclaration.Register("_chkEDIT_REUSE_edit_reuse", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.EDIT_REUSE",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
        });
        /// <summary>
        /// Third YES/NO checkbox, bound to TABLES. It differs from the two above only by its name
        /// and path.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTABLES_tables_Property = CxvPropertyDeclaration.Register("chkTABLES_tables", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.TABLES",
            TrueValue = "YES",
            FalseValue = "NO",
            DefaultValue = false
        });
        /// <summary>
        /// Unlike fraList below, the enabled and visible tests read different nodes, RANG and
        /// NOLIST. The box can therefore be visible yet disabled, and no DisabledPrompt is given
        /// for that state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraRange_state_Property = CxvPropertyDeclaration.Register("fraRange_state", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.RANG"
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.NOLIST"
            }
        });
        public static readonly CxvPropertyDeclaration MMSpinBox2_ntemp_Property = CxvPropertyDeclaration.Register("MMSpinBox2_ntemp", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NTEMP"
        });
        public static readonly CxvPropertyDeclaration MMSpinBox1_npres_Property = CxvPropertyDeclaration.Register("MMSpinBox1_npres", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NPRES"
        });
        public static readonly CxvPropertyDeclaration lbtuNTEMP_ntemp_Property = CxvPropertyDeclaration.Register("lbtuNTEMP_ntemp", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NTEMP"
        });
        /// <summary>
        /// The four bounds PMIN, PMAX, TMIN and TMAX are each declared as a plain variable property
        /// with no conditions, one property per path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPRES_MIN_pmin_Property = CxvPropertyDeclaration.Register("lbtuPRES_MIN_pmin", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PMIN"
        });
        public static readonly CxvPropertyDeclaration lbtuPRES_MAX_pmax_Property = CxvPropertyDeclaration.Register("lbtuPRES_MAX_pmax", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PMAX"
        });
        public static readonly CxvPropertyDeclaration lbtuTEMP_MIN_tmin_Property = CxvPropertyDeclaration.Register("lbtuTEMP_MIN_tmin", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TMIN"
        });
        public static readonly CxvPropertyDeclaration lbtuTEMP_MAX_tmax_Property = CxvPropertyDeclaration.Register("lbtuTEMP_MAX_tmax", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TMAX"
        });
        public static readonly CxvPropertyDeclaration fraList_state_Property = CxvPropertyDeclaration.Register("fraList_state", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.LIST1"
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.LIST1"
            },
            DisabledPrompt = Resources.MMPipe_Advanc_Proper_ViewModel_fraList_state_DisabledPrompt
        });
        public static readonly CxvPropertyDeclaration grdPres_GridData_Property = CxvPropertyDeclaration.Register("grdPres_GridData", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdPres_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "x",
                DataPath = "@main.Input.PRES",
                UseChildId = true
            }
        });
        public static readonly CxvPropertyDeclaration grdTemp_GridData_Property = CxvPropertyDeclaration.Register("grdTemp_GridData", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdTemp_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Input.TEMP",
                UseChildId = true
            }
        });
        /// <summary>
        /// Binds the same PRES node that grdPres_GridData_Property uses as its index basis, so the
        /// whole node is also readable as a single property.
        /// </summary>
        public static readonly CxvPropertyDeclaration Pressure_Property = CxvPropertyDeclaration.Register("Pressure", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PRES"
        });
        /// <summary>
        /// The TEMP counterpart of Pressure, sharing its path with the grdTemp index basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration Temp_Property = CxvPropertyDeclaration.Register("Temp", typeof(MMPipe_Advanc_Proper_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.TEMP"
        });
        /// <summary>
        /// Read-only, like every wrapper below: it returns GetValue for its declaration as an
        /// untyped object and has no setter, so any cast is left to the reader.
        /// </summary>
        public object lbtuCBAR_cbar
        {
            get
            {
                return this.GetValue(lbtuCBAR_cbar_Property);
            }
        }
        /// <summary>
        /// Returns whatever the multimap declaration yields. The object type fixes neither its
        /// shape nor which option is current.
        /// </summary>
        public object opgEntry_MultiMap
        {
            get
            {
                return this.GetValue(opgEntry_MultiMap_Property);
            }
        }
        public object cboBlockid_blockid
        {
            get
            {
                return this.GetValue(cboBlockid_blockid_Property);
            }
        }
        public object _chkRECY_REUSE_recy_reuse
        {
            get
            {
                return this.GetValue(_chkRECY_REUSE_recy_reuse_Property);
            }
        }
        public object _chkEDIT_REUSE_edit_reuse
        {
            get
            {
                return this.GetValue(_chkEDIT_REUSE_edit_reuse_Property);
            }
        }
        public object chkTABLES_tables
        {
            get
            {
                return this.GetValue(chkTABLES_tables_Property);
            }
        }
        /// <summary>
        /// Returns the state for the range group box, whose enabled and visible tests are the
        /// separate RANG and NOLIST nodes declared above.
        /// </summary>
        public object fraRange_state
        {
            get
            {
                return this.GetValue(fraRange_state_Property);
            }
        }
        public object MMSpinBox2_ntemp
        {
            get
            {
                return this.GetValue(MMSpinBox2_ntemp_Property);
            }
        }
        public object MMSpinBox1_npres
        {
            get
            {
                return this.GetValue(MMSpinBox1_npres_Property);
            }
        }
        public object lbtuNTEMP_ntemp
        {
            get
            {
                return this.GetValue(lbtuNTEMP_ntemp_Property);
            }
        }
        public object lbtuPRES_MIN_pmin
        {
            get
            {
                return this.GetValue(lbtuPRES_MIN_pmin_Property);
            }
        }
        public object lbtuPRES_MAX_pmax
        {
            get
            {
                return this.GetValue(lbtuPRES_MAX_pmax_Property);
            }
        }
        public object lbtuTEMP_MIN_tmin
        {
            get
            {
                return this.GetValue(lbtuTEMP_MIN_tmin_Property);
            }
        }
        public object lbtuTEMP_MAX_tmax
        {
            get
            {
                return this.GetValue(lbtuTEMP_MAX_tmax_Property);
            }
        }
        /// <summary>
        /// Returns the state for the list group box, driven by the single LIST1 node for both its
        /// enabled and visible tests.
        /// </summary>
        public object fraList_state
        {
            get
            {
                return this.GetValue(fraList_state_Property);
            }
        }
        /// <summary>
        /// Returns the vector declared with grdPres_GridData_ItemTemplate as its item type.
        /// </summary>
        public object grdPres_GridData
        {
            get
            {
                return this.GetValue(grdPres_GridData_Property);
            }
        }
        public object grdTemp_GridData
        {
            get
            {
                return this.GetValue(grdTemp_GridData_Property);
            }
        }
        /// <summary>
        /// Reads through the same PRES path that the pressure grid is indexed on.
        /// </summary>
        public object Pressure
        {
            get
            {
                return this.GetValue(Pressure_Property);
            }
        }
        public object Temp
        {
            get
            {
                return this.GetValue(Temp_Property);
            }
        }
        public class grdPres_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtPres_pres_Property = CxvPropertyDeclaration.Register("txtPres_pres", typeof(MMPipe_Advanc_Proper_ViewModel.grdPres_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PRES.@x"
            });
            public object txtPres_pres
            {
                get
                {
                    return this.GetValue(txtPres_pres_Property);
                }
            }
        }
        public class grdTemp_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtTemp_temp_Property = CxvPropertyDeclaration.Register("txtTemp_temp", typeof(MMPipe_Advanc_Proper_ViewModel.grdTemp_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.TEMP.@y"
            });
            /// <summary>
            /// Reads the row's TEMP entry through txtTemp_temp_Property, in the same way as
            /// txtPres_pres.
            /// </summary>
            public object txtTemp_temp
            {
                get
                {
                    return this.GetValue(txtTemp_temp_Property);
                }
            }
        }
    }
}
