/*
 * Backs the reaction edit tab with a selector over entries under @main.Input.COEF, a reactant grid
 * counted under COEF.@RXNNO, a product grid counted under COEF1.@RXNNO, a three-way combo over
 * REACTYPE.@RXNNO, and a close command. Each bindable property is a static CxvPropertyDeclaration
 * registered against its owning type and read back by a getter through GetValue. The RXNNO
 * parameter ties the pieces together: mnbReactNo_passed reads it, the selector binds its selection
 * to that property, every grid and combo path contains @RXNNO, and every enabled test asks that
 * RXNNO is not empty. Each grid has its own nested MMViewModel row template.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    public class MMReactdist_Input_Edit_ViewModel : MMTabPageViewModel
    {
        
        #region Constructors
        
        
        public MMReactdist_Input_Edit_ViewModel()
        {
        }
        #endregion Constructors
        #region Public Properties
        
        /// <summary>
        /// Created on the first read and cached, so every later read returns the same command
        /// object, which wraps cmdClose_CommandExecute.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        
        /// <summary>
        /// Reads the RXNNO parameter; mnbReactNo_reacno points its SelectedItemBinding at this
        /// property by the text mnbReactNo_passed.Value, so the property name and that string must
        /// stay in step.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbReactNo_passed_Property = CxvPropertyDeclaration.Register(
                    "mnbReactNo_passed", 
                    typeof(MMReactdist_Input_Edit_ViewModel), 
                    new CxvParameterProperty {
                            Parameter = "RXNNO", 
                        });
        
        public object mnbReactNo_passed
        {
            get
            {
                return GetValue(mnbReactNo_passed_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration mnbReactNo_reacno_Property = CxvPropertyDeclaration.Register(
                    "mnbReactNo_reacno", 
                    typeof(MMReactdist_Input_Edit_ViewModel), 
                    new CxvAdvCollectionProperty {
                            DataPath = "@main.Input.COEF", 
                            SelectedItemBinding = "mnbReactNo_passed.Value", 
                            CreateNewPrompt = "Reaction No.:", 
                            CreateNewPromptResourceKey = "MMReactdist_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", 
                            CompletePaths = {"EXP1", "EXP2", "EXP3", "EXP4", "EXP5", "EXP6", "EXP7", "TYPE"}, 
                            Prompt = "Displays the reaction number", 
                            PromptResourceKey = "MMReactdist_Input_Edit_ViewModel__mnbReactNo_reacno_Prompt", 
                        });
        
        public object mnbReactNo_reacno
        {
            get
            {
                return GetValue(mnbReactNo_reacno_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register(
                    "grdProd_GridData", 
                    typeof(MMReactdist_Input_Edit_ViewModel), 
                    new CxvVectorProperty {
                            ItemType = typeof(grdProd_GridData_ItemTemplate), 
                            IndexBasis = new CxvChildCountIndexBasis {
                                    Name = "_x_prod", 
                                    DataPath = "@main.Input.COEF1.@RXNNO", 
                                    UseChildId = true, 
                                }, 
                        });
        
        public object grdProd_GridData
        {
            get
            {
                return GetValue(grdProd_GridData_Property);
            }
        }
        
        /// <summary>
        /// The index basis counts under COEF only. Each row's EXPONENT field reuses the same
        /// _x_reac name in its own path, so COEF and EXPONENT entries line up by that index while
        /// only COEF sets the count.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
                    "grdReac_GridData", 
                    typeof(MMReactdist_Input_Edit_ViewModel), 
                    new CxvVectorProperty {
                            ItemType = typeof(grdReac_GridData_ItemTemplate), 
                            IndexBasis = new CxvChildCountIndexBasis {
                                    Name = "_x_reac", 
                                    DataPath = "@main.Input.COEF.@RXNNO", 
                                    UseChildId = true, 
                                }, 
                        });
        
        public object grdReac_GridData
        {
            get
            {
                return GetValue(grdReac_GridData_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property = CxvPropertyDeclaration.Register(
                    "cboReactype_MultiMap", 
                    typeof(MMReactdist_Input_Edit_ViewModel), 
                    new CxvMultiMapProperty {
                            Variables = {
                                    new CxvMultiMapVariable {
                                            // Renaming this variable also requires changing the
                                            // three Variable strings in the options.
                                            Name = "cboReactype_var1", 
                                            DataPath = "@main.Input.REACTYPE.@RXNNO", 
                                        }, 
                                }, 
                            Options = {
                                    new CxvMultiMapOption {
                                            // Example: Kinetic is cboReactype_MultiMapOption_1 and
                                            // pairs cboReactype_var1 with KINETIC; Equilibrium
                                            // pairs it with EQUIL and Conversion with CONV, and
                                            // each label keeps its own resource key.
                                            Display = "Kinetic", 
                                            DisplayResourceKey = "MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", 
                                            Value = "cboReactype_MultiMapOption_1", 
                                            Values = {
                                                    new CxvMultiMapValue {
                                                            Variable = "cboReactype_var1", 
                                                            Value = "KINETIC", 
                                                        }, 
                                                }, 
                                        }, 
                                    new CxvMultiMapOption {
                                            Display = "Equilibrium", 
                                            DisplayResourceKey = "MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", 
                                            Value = "cboReactype_MultiMapOption_2", 
                                            Values = {
                                                    new CxvMultiMapValue {
                                                            Variable = "cboReactype_var1", 
                                                            Value = "EQUIL", 
                                                        }, 
                                                }, 
                                        }, 
                                    new CxvMultiMapOption {
                                            Display = "Conversion", 
                                            DisplayResourceKey = "MMReactdist_Input_Edit_ViewModel__CxvMultiMapOption_Display_Conversion", 
                                            Value = "cboReactype_MultiMapOption_3", 
                                            Values = {
                                                    new CxvMultiMapValue {
                                                            Variable = "cboReactype_var1", 
                                                            Value = "CONV", 
                                                        }, 
                                                }, 
                                        }, 
                                }, 
                            IsEnabledCondition = new CxvLogicalTest {
                                    Parameter = "RXNNO", 
                                    Operator = CxvLogicalOperator.IsNotEmpty, 
                                }, 
                        });
        
        public object cboReactype_MultiMap
        {
            get
            {
                return GetValue(cboReactype_MultiMap_Property);
            }
        }
        #endregion Public Properties
        #region Protected / Internal / Private Properties
        #endregion Protected / Internal / Private Properties
        #region Protected / Internal / Private Methods
        
        
        /// <summary>
        /// Reached through cmdClose_Command; the parameter is unused and closing is delegated to
        /// CloseForm from the base view model.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion Protected / Internal / Private Methods
        #region Public Delegate/Event Handlers
        #endregion Public Delegate/Event Handlers
        #region Public Nested Classes
        
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Shares its data path with txtReacCoef_coef, so both fields refer to the same stored
            /// entry and differ only by ExposeAs StringList.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompReact_var1_Property = CxvPropertyDeclaration.Register(
                        "cboCompReact_var1", 
                        typeof(grdReac_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.COEF.@RXNNO.@_x_reac", 
                                ExposeAs = CxvVariableTypeCode.StringList, 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object cboCompReact_var1
            {
                get
                {
                    return GetValue(cboCompReact_var1_Property);
                }
            }
            
            /// <summary>
            /// The exponent at the same RXNNO and _x_reac position as the row's COEF entry; the
            /// grid's row count does not depend on EXPONENT.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExponReact_var1_Property = CxvPropertyDeclaration.Register(
                        "txtExponReact_var1", 
                        typeof(grdReac_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.EXPONENT.@RXNNO.@_x_reac", 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object txtExponReact_var1
            {
                get
                {
                    return GetValue(txtExponReact_var1_Property);
                }
            }
            
            /// <summary>
            /// Plain variable on the same COEF path that the grid counts under, one level deeper by
            /// the row index _x_reac.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
                        "txtReacCoef_coef", 
                        typeof(grdReac_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.COEF.@RXNNO.@_x_reac", 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object txtReacCoef_coef
            {
                get
                {
                    return GetValue(txtReacCoef_coef_Property);
                }
            }
        }
        
        /// <summary>
        /// Product row that mirrors the reactant row on the COEF1 and EXPONENT1 paths, indexed by
        /// _x_prod instead of _x_reac.
        /// </summary>
        public class grdProd_GridData_ItemTemplate : MMViewModel
        {
            
            /// <summary>
            /// Same path as txtProdCoef_coef1 but exposed as a string list; enabled while RXNNO is
            /// not empty.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboCompProd_var1_Property = CxvPropertyDeclaration.Register(
                        "cboCompProd_var1", 
                        typeof(grdProd_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod", 
                                ExposeAs = CxvVariableTypeCode.StringList, 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object cboCompProd_var1
            {
                get
                {
                    return GetValue(cboCompProd_var1_Property);
                }
            }
            
            /// <summary>
            /// Exponent read from EXPONENT1 at the row's _x_prod index, parallel to the coefficient
            /// in COEF1.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExponProd_var1_Property = CxvPropertyDeclaration.Register(
                        "txtExponProd_var1", 
                        typeof(grdProd_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.EXPONENT1.@RXNNO.@_x_prod", 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object txtExponProd_var1
            {
                get
                {
                    return GetValue(txtExponProd_var1_Property);
                }
            }
            
            /// <summary>
            /// Coefficient field; the 1 suffix in both its name and the COEF1 path separates
            /// product entries from the reactant entries kept under COEF.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register(
                        "txtProdCoef_coef1", 
                        typeof(grdProd_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod", 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "RXNNO", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object txtProdCoef_coef1
            {
                get
                {
                    return GetValue(txtProdCoef_coef1_Property);
                }
            }
        }
        #endregion Public Nested Classes
    }
}
