/*
 * Backs the salt edit tab with a selector over entries under @main.Input.SALT_COEF, a grid with
 * one row template per child of SALT_COEF.@RXNNO, and a close command. Each bindable property
 * pairs a static CxvPropertyDeclaration, registered against its owning type, with a read-only
 * getter that returns GetValue for that declaration. Two properties read the same RXNNO parameter.
 * The selector names one of them in its SelectedItemBinding string. The grid's row paths extend
 * the same SALT_COEF.@RXNNO path.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    public class MMReactdist_Input_EditSalt_ViewModel : MMTabPageViewModel
    {
        
        #region Constructors
        
        
        public MMReactdist_Input_EditSalt_ViewModel()
        {
        }
        #endregion Constructors
        #region Public Properties
        
        
        /// <summary>
        /// Built on the first read and kept in this field, so later reads return the same command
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
        /// Exposes the RXNNO parameter under this name; mnbSaltID_passed is declared with the same
        /// parameter, so the two properties read one source.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraContainerEdit_RXNNO_Property = CxvPropertyDeclaration.Register(
                    "fraContainerEdit_RXNNO", 
                    typeof(MMReactdist_Input_EditSalt_ViewModel), 
                    new CxvParameterProperty {
                            Parameter = "RXNNO", 
                        });
        
        public object fraContainerEdit_RXNNO
        {
            get
            {
                return GetValue(fraContainerEdit_RXNNO_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
                    "grdReac_GridData", 
                    typeof(MMReactdist_Input_EditSalt_ViewModel), 
                    new CxvVectorProperty {
                            ItemType = typeof(grdReac_GridData_ItemTemplate), 
                            IndexBasis = new CxvChildCountIndexBasis {
                                    Name = "_x_reac", 
                                    DataPath = "@main.Input.SALT_COEF.@RXNNO", 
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
        
        /// <summary>
        /// Carries the RXNNO parameter for the selector; mnbSaltID_reacno refers to this property
        /// by the string mnbSaltID_passed.Value, which must be updated if this property is renamed.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbSaltID_passed_Property = CxvPropertyDeclaration.Register(
                    "mnbSaltID_passed", 
                    typeof(MMReactdist_Input_EditSalt_ViewModel), 
                    new CxvParameterProperty {
                            Parameter = "RXNNO", 
                        });
        
        public object mnbSaltID_passed
        {
            get
            {
                return GetValue(mnbSaltID_passed_Property);
            }
        }
        
        public static readonly CxvPropertyDeclaration mnbSaltID_reacno_Property = CxvPropertyDeclaration.Register(
                    "mnbSaltID_reacno", 
                    typeof(MMReactdist_Input_EditSalt_ViewModel), 
                    new CxvAdvCollectionProperty {
                            DataPath = "@main.Input.SALT_COEF", 
                            SelectedItemBinding = "mnbSaltID_passed.Value", 
                            CreateNewPrompt = "Salt ID:", 
                            CreateNewPromptResourceKey = "MMReactdist_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Salt_ID_", 
                            CompletePaths = {"S1", "S2"}, 
                            EnteredPaths = {"SALED1"}, 
                        });
        
        public object mnbSaltID_reacno
        {
            get
            {
                return GetValue(mnbSaltID_reacno_Property);
            }
        }
        #endregion Public Properties
        #region Protected / Internal / Private Properties
        #endregion Protected / Internal / Private Properties
        #region Protected / Internal / Private Methods
        
        
        /// <summary>
        /// Reached through cmdClose_Command; it ignores its parameter and leaves closing to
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
            /// Enabled only while _x_reac is not empty; this row gates on the row index rather than
            /// on RXNNO.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
                        "txtReacCoef_coef", 
                        typeof(grdReac_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.SALT_COEF.@RXNNO.@_x_reac", 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "_x_reac", 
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
            
            /// <summary>
            /// Same data path and enabled test as txtReacCoef_coef; only ExposeAs StringList
            /// differs, and it sets how this same value is exposed.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComponent_var1_Property = CxvPropertyDeclaration.Register(
                        "cboComponent_var1", 
                        typeof(grdReac_GridData_ItemTemplate), 
                        new CxvVariableProperty {
                                DataPath = "@main.Input.SALT_COEF.@RXNNO.@_x_reac", 
                                ExposeAs = CxvVariableTypeCode.StringList, 
                                IsEnabledCondition = new CxvLogicalTest {
                                        Parameter = "_x_reac", 
                                        Operator = CxvLogicalOperator.IsNotEmpty, 
                                    }, 
                            });
            
            public object cboComponent_var1
            {
                get
                {
                    return GetValue(cboComponent_var1_Property);
                }
            }
        }
        #endregion Public Nested Classes
    }
}
