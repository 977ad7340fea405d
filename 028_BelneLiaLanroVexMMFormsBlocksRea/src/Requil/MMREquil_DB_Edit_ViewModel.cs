/*
 * Declares the bindable state behind a reaction-editing tab. It holds a list of entries under
 * @main.Input.COEF whose selection feeds the RXNNO parameter, option selectors and fields for the
 * selected entry, two grids of per-entry rows, and a close command. Each field is a static
 * CxvPropertyDeclaration registered against its owning type, paired with a read-only getter that
 * returns GetValue of that declaration. Nearly every data path ends in @RXNNO, and the enabling
 * tests check RXNNO or a node under it, so the editors follow the list selection and the
 * RXNNO-tested ones stay disabled while it is empty.
 */
#pragma warning disable 436

using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    public class MMREquil_DB_Edit_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Cache for the close command; it stays null until cmdClose_1_Command is first read.
        /// </summary>
        private ICommand _cmdClose_1_Command;

        public ICommand cmdClose_1_Command
        {
            get 
            {
                // The command is built on first access and then reused, so every reader of the
                // property gets the same instance rather than a new one per read.
                if (this._cmdClose_1_Command == null) 
                {
                    // The delegate wraps cmdClose_1_CommandExecute, which ignores its object
                    // argument.
                    this._cmdClose_1_Command = new CxvDelegateCommand<object>(this.cmdClose_1_CommandExecute);
                }
                return this._cmdClose_1_Command;
            }
        }

        public static readonly CxvPropertyDeclaration _menuReacNo_reacno_sel_Property = CxvPropertyDeclaration.Register("_menuReacNo_reacno_sel", typeof(MMREquil_DB_Edit_ViewModel), new CxvParameterProperty { Parameter = "RXNNO" });
        /// <summary>
        /// Get the menuReacNo_reacno_sel property
        /// </summary>
        public object _menuReacNo_reacno_sel
        {
            get
            {
                return GetValue(_menuReacNo_reacno_sel_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration _menuReacNo_reacno_lis_Property = CxvPropertyDeclaration.Register("_menuReacNo_reacno_lis", typeof(MMREquil_DB_Edit_ViewModel), new CxvAdvCollectionProperty
        { 
            DataPath = "@main.Input.COEF", 
            SelectedItemBinding = "_menuReacNo_reacno_sel.Value", 
            
            CreateNewPrompt = "Reaction No.:", 
            CreateNewPromptResourceKey = "MMREquil_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", 
            
            CompletePaths = 
            { 
                "RXNPSC", 
                "RXNPRO1", 
                "RXNPRO2", 
                "RXNRSC",
                "RXNREA1",
                "RXNREA2",
                "RXNEXT"
            } 
        });
        /// <summary>
        /// Get the menuReacNo_reacno_lis property
        /// </summary>
        public object _menuReacNo_reacno_lis
        {
            get
            {
                return GetValue(_menuReacNo_reacno_lis_Property);
            }
        }
        
        /// <summary>
        /// Two-option selector mapped onto one variable at OPT_EXT_DELT under the selected entry:
        /// choosing the first option writes EXTENT and the second writes DELT. The whole selector
        /// is disabled while RXNNO is null or empty.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrProdGen_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrProdGen_MultiMap", typeof(MMREquil_DB_Edit_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        Name = "ogrProdGen_extdelt",
                        DataPath = "@main.Input.OPT_EXT_DELT.@RXNNO",
                    }
                },
                
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display is the literal label, paired with a resource key for localized
                        // text; the option's own Value is only an identifier for the option, not
                        // the stored data.
                        Display = "Molar extent:",
                        DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_",

                        Value = "ogrProdGen_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                // This Value, not the option's Value above, is what the selection
                                // writes to ogrProdGen_extdelt.
                                Variable = "ogrProdGen_extdelt",
                                Value = "EXTENT",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature approach:",
                        DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_",

                        Value = "ogrProdGen_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable = "ogrProdGen_extdelt",
                                Value = "DELT",
                            },
                        },
                    },
                },
                
                IsEnabledCondition = new CxvLogicalTest { 
                    Parameter = "RXNNO", 
                    Operator = CxvLogicalOperator.IsNotNullOrEmpty
                },
            }
        );
        /// <summary>
        /// Get the ogrProdGen_MultiMap property
        /// </summary>
        public object ogrProdGen_MultiMap
        {
            get
            {
                return GetValue(ogrProdGen_MultiMap_Property);
            }
        }
        
        /// <summary>
        /// Field at EXT_EST for the selected entry; its enabling test reads the OPTTAP node under
        /// CC Nodes for that entry instead of checking RXNNO.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEstim_estimate_Property = CxvPropertyDeclaration.Register("lbtuEstim_estimate", typeof(MMREquil_DB_Edit_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Input.EXT_EST.@RXNNO", 
            
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.OPTTAP.@RXNNO"
            }
        });
        /// <summary>
        /// Get the lbtuEstim_estimate property
        /// </summary>
        public object lbtuEstim_estimate
        {
            get
            {
                return GetValue(lbtuEstim_estimate_Property);
            }
        }
        
        /// <summary>
        /// Shares its enabling test with lbtuEstim_estimate, so the DELT and EXT_EST fields are
        /// enabled and disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDelt_delt_Property = CxvPropertyDeclaration.Register("lbtuDelt_delt", typeof(MMREquil_DB_Edit_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Input.DELT.@RXNNO", 
            
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.OPTTAP.@RXNNO"
            }
        });
        /// <summary>
        /// Get the lbtuDelt_delt property
        /// </summary>
        public object lbtuDelt_delt
        {
            get
            {
                return GetValue(lbtuDelt_delt_Property);
            }
        }
        
        /// <summary>
        /// Tests the OPTEXT node instead of OPTTAP, so this field is enabled independently of the
        /// two fields above; with OPTEXT true and OPTTAP false, for example, only EXT_SPEC is
        /// editable.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuExtent_extent_Property = CxvPropertyDeclaration.Register("lbtuExtent_extent", typeof(MMREquil_DB_Edit_ViewModel), new CxvVariableProperty
        { 
            DataPath = "@main.Input.EXT_SPEC.@RXNNO", 
            
            IsEnabledCondition = new CxvLogicalTest {
                DataPath = "@main.CC Nodes.OPTEXT.@RXNNO"
            }
        });
        /// <summary>
        /// Get the lbtuExtent_extent property
        /// </summary>
        public object lbtuExtent_extent
        {
            get
            {
                return GetValue(lbtuExtent_extent_Property);
            }
        }

        /// <summary>
        /// Ignores the command parameter and calls CloseForm inherited from the base view model.
        /// </summary>
        private void cmdClose_1_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        
        public static readonly CxvPropertyDeclaration grdReac_GridData_Property =
            CxvPropertyDeclaration.Register("grdReac_GridData", typeof(MMREquil_DB_Edit_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis =
                        new CxvChildCountIndexBasis
                        {
                            Name = "_x_reac",
                            DataPath = "@main.Input.COEF.@RXNNO",
                            UseChildId = true,
                            ProxyRow = true,
                        },
                    ItemType = typeof(grdReac_GridData_ItemTemplate),
                }
            );
        /// <summary>
        /// Get the grdReac_GridData property
        /// </summary>
        public object grdReac_GridData
        {
            get
            {
                return GetValue(grdReac_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row view model for the first grid; each of its three fields is keyed by both RXNNO and
        /// _x_reac and is disabled while RXNNO is null or empty.
        /// </summary>
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Same COEF path as txtReacCoef_coef but exposed as a Selection, so one node feeds
            /// both the component picker and the coefficient field of a row.
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboReac_reac_comp_Property = CxvPropertyDeclaration.Register("_cboReac_reac_comp", typeof(grdReac_GridData_ItemTemplate), new CxvVariableProperty
            { 
                ExposeAs = CxvVariableTypeCode.Selection,
                DataPath = "@main.Input.COEF.@RXNNO.@_x_reac",
        
                IsEnabledCondition = new CxvLogicalTest {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotNullOrEmpty
                }
            });
            /// <summary>
            /// Get the _cboReac_reac_comp property
            /// </summary>
            public object _cboReac_reac_comp
            {
                get
                {
                    return GetValue(_cboReac_reac_comp_Property);
                }
            }
            
            /// <summary>
            /// Maps a No/Yes choice onto STOIC_PHASE for the row: No writes "*" and Yes writes "S".
            /// </summary>
            public static readonly CxvPropertyDeclaration cboReacsol_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboReacsol_MultiMap", typeof(grdReac_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "cboReacsol_reacsol",
                            DataPath = "@main.Input.STOIC_PHASE.@RXNNO.@_x_reac",
                        }
                    },
                    
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "No",
                            DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No",

                            Value = "cboReacsol_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboReacsol_reacsol",
                                    Value = "*",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Yes",
                            DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes",

                            Value = "cboReacsol_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboReacsol_reacsol",
                                    Value = "S",
                                },
                            },
                        },
                    },
                    
                    IsEnabledCondition = new CxvLogicalTest { 
                        Parameter = "RXNNO", 
                        Operator = CxvLogicalOperator.IsNotNullOrEmpty
                    },
                }
            );
            /// <summary>
            /// Get the cboReacsol_MultiMap property
            /// </summary>
            public object cboReacsol_MultiMap
            {
                get
                {
                    return GetValue(cboReacsol_MultiMap_Property);
                }
            }
            
            /// <summary>
            /// Plain variable on the same node as _cboReac_reac_comp; the two declarations differ
            /// only in the ExposeAs setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register("txtReacCoef_coef", typeof(grdReac_GridData_ItemTemplate), new CxvVariableProperty
            { 
                DataPath = "@main.Input.COEF.@RXNNO.@_x_reac", 
                
                IsEnabledCondition = new CxvLogicalTest {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotNullOrEmpty
                } 
            });
            /// <summary>
            /// Get the txtReacCoef_coef property
            /// </summary>
            public object txtReacCoef_coef
            {
                get
                {
                    return GetValue(txtReacCoef_coef_Property);
                }
            }
        }
        
        /// <summary>
        /// Mirrors grdReac_GridData but counts children of COEF1 and names its index _x_prod, so
        /// the two grids are indexed independently and can hold different numbers of rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProd_GridData_Property =
            CxvPropertyDeclaration.Register("grdProd_GridData", typeof(MMREquil_DB_Edit_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis =
                        new CxvChildCountIndexBasis
                        {
                            Name = "_x_prod",
                            DataPath = "@main.Input.COEF1.@RXNNO",
                            UseChildId = true,
                            ProxyRow = true,
                        },
                    ItemType = typeof(grdProd_GridData_ItemTemplate),
                }
            );
        /// <summary>
        /// Get the grdProd_GridData property
        /// </summary>
        public object grdProd_GridData
        {
            get
            {
                return GetValue(grdProd_GridData_Property);
            }
        }
        
        /// <summary>
        /// Row view model for the second grid, with the same three-field layout as
        /// grdReac_GridData_ItemTemplate but addressed through _x_prod under COEF1 and
        /// STOIC1_PHASE.
        /// </summary>
        public class grdProd_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposed as a Selection over the same COEF1 child that txtProdCoef_coef1 edits.
            /// </summary>
            public static readonly CxvPropertyDeclaration _cboProd_prod_comp_Property = CxvPropertyDeclaration.Register("_cboProd_prod_comp", typeof(grdProd_GridData_ItemTemplate), new CxvVariableProperty
            { 
                ExposeAs = CxvVariableTypeCode.Selection,
                DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod",
        
                IsEnabledCondition = new CxvLogicalTest {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotNullOrEmpty
                }
            });
            /// <summary>
            /// Get the _cboProd_prod_comp property
            /// </summary>
            public object _cboProd_prod_comp
            {
                get
                {
                    return GetValue(_cboProd_prod_comp_Property);
                }
            }
            
            /// <summary>
            /// Writes the same "*" and "S" values as cboReacsol_MultiMap, here to STOIC1_PHASE, and
            /// uses its own resource keys ending in _1.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboProdsol_MultiMap_Property =
                CxvPropertyDeclaration.Register("cboProdsol_MultiMap", typeof(grdProd_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            Name = "cboProdsol_prodsol",
                            DataPath = "@main.Input.STOIC1_PHASE.@RXNNO.@_x_prod",
                        }
                    },
                    
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "No",
                            DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_No_1",

                            Value = "cboProdsol_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboProdsol_prodsol",
                                    Value = "*",
                                },
                            },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Yes",
                            DisplayResourceKey = "MMREquil_DB_Edit_ViewModel__CxvMultiMapOption_Display_Yes_1",

                            Value = "cboProdsol_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboProdsol_prodsol",
                                    Value = "S",
                                },
                            },
                        },
                    },
                    
                    IsEnabledCondition = new CxvLogicalTest { 
                        Parameter = "RXNNO", 
                        Operator = CxvLogicalOperator.IsNotNullOrEmpty
                    },
                }
            );
            /// <summary>
            /// Get the cboProdsol_MultiMap property
            /// </summary>
            public object cboProdsol_MultiMap
            {
                get
                {
                    return GetValue(cboProdsol_MultiMap_Property);
                }
            }
            
            /// <summary>
            /// Shares its node with _cboProd_prod_comp, so editing either one changes the same
            /// COEF1 child for that row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register("txtProdCoef_coef1", typeof(grdProd_GridData_ItemTemplate), new CxvVariableProperty
            { 
                DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod", 
                
                IsEnabledCondition = new CxvLogicalTest {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotNullOrEmpty
                } 
            });
            /// <summary>
            /// Get the txtProdCoef_coef1 property
            /// </summary>
            public object txtProdCoef_coef1
            {
                get
                {
                    return GetValue(txtProdCoef_coef1_Property);
                }
            }
        }
    }
}
