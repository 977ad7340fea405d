/*
 * Declares the view model for an edit tab whose static property declarations map controls onto
 * data paths under @main.Input, with plain getters exposing each declaration to XAML through
 * GetValue. The reaction number arrives as the RXNNO form parameter, and the selector's selected
 * item is bound to it. Both grids, the type combo and every enable test are keyed by RXNNO, so the
 * form works on one reaction at a time. grdReac reads COEF and grdProd reads COEF1, and each
 * builds its rows from a nested item template whose paths reuse the grid's index name. A combo
 * maps the value at REACTYPE, and a lazily created command closes the form.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;

    public class MMLHHW_Input_Edit_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing field for cmdClose_Command; it stays null until the getter first runs and then
        /// holds the one instance that getter created.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;
        public static readonly CxvPropertyDeclaration mnbReactNo_passed_Property = CxvPropertyDeclaration.Register(
                                "mnbReactNo_passed", 
                                typeof(MMLHHW_Input_Edit_ViewModel), 
                                new CxvParameterProperty()
                                {
                                    Parameter = @"RXNNO"});
        public static readonly CxvPropertyDeclaration mnbReactNo_reacno_Property = CxvPropertyDeclaration.Register(
                                "mnbReactNo_reacno", 
                                typeof(MMLHHW_Input_Edit_ViewModel), 
                                new CxvAdvCollectionProperty()
                                {
                                    DataPath = @"@main.Input.COEF", 
                                    SelectedItemBinding = @"mnbReactNo_passed.Value",
                                    CreateNewPrompt = @"Reaction No.:",
                                    CreateNewPromptResourceKey = @"MMLHHW_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__",
                                    CompletePaths = {
                                            "EXP1", 
                                            "EXP2", 
                                            "EXP3", 
                                            "EXP4", 
                                            "EXP5", 
                                            "EXP6", 
                                            "TYPE", 
                                            "EXP7", 
                                            "EXP8"}});
        public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register(
                                "grdProd_GridData", 
                                typeof(MMLHHW_Input_Edit_ViewModel), 
                                new CxvVectorProperty()
                                {
                                    ItemType = typeof(grdProd_GridData_ItemTemplate), 
                                    IndexBasis = new CxvChildCountIndexBasis()
                                    {
                                        Name = @"_x_prod", 
                                        DataPath = @"@main.Input.COEF1.@RXNNO", 
                                        UseChildId = false
                                    }
                                });
        public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
                                "grdReac_GridData", 
                                typeof(MMLHHW_Input_Edit_ViewModel), 
                                new CxvVectorProperty()
                                {
                                    ItemType = typeof(grdReac_GridData_ItemTemplate), 
                                    IndexBasis = new CxvChildCountIndexBasis()
                                    {
                                        Name = @"_x_reac", 
                                        DataPath = @"@main.Input.COEF.@RXNNO", 
                                        UseChildId = false
                                    }
                                });
        public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property = CxvPropertyDeclaration.Register(
                                "cboReactype_MultiMap", 
                                typeof(MMLHHW_Input_Edit_ViewModel), 
                                new CxvMultiMapProperty()
                                {
                                    Variables = { 
                                    new CxvMultiMapVariable()
                                    {
                                        // Each option's Values entry names this variable, so a
                                        // rename here must be repeated in every CxvMultiMapValue
                                        // below.
                                        Name = @"cboReactype_var1", 
                                        DataPath = @"@main.Input.REACTYPE.@RXNNO"
                                    }                                }, 
                                    Options = { 
                                    new CxvMultiMapOption()
                                    {
                                        // Example: picking Kinetic selects option
                                        // cboReactype_MultiMapOption_1, which pairs
                                        // cboReactype_var1 with KINETIC; the option's Value is
                                        // only a key for the option, not the text at the data
                                        // path.
                                        Display = @"Kinetic", 
                                        DisplayResourceKey = @"MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", 
                                        Value = @"cboReactype_MultiMapOption_1", 
                                        Values = { 
                                        new CxvMultiMapValue()
                                        {
                                            Variable = @"cboReactype_var1", 
                                            Value = @"KINETIC"
                                        }                                        }
                                    }, 
                                    new CxvMultiMapOption()
                                    {
                                        Display = @"Equilibrium", 
                                        DisplayResourceKey = @"MMLHHW_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", 
                                        Value = @"cboReactype_MultiMapOption_2", 
                                        Values = { 
                                        new CxvMultiMapValue()
                                        {
                                            // Equilibrium maps to EQUIL rather than to its label.
                                            // The combo's enablement is a test on RXNNO with
                                            // operator Is and no comparison value.
                                            Variable = @"cboReactype_var1", 
                                            Value = @"EQUIL"
                                        }                                        }
                                    }
                                }, 
                                    IsEnabledCondition = new CxvLogicalTest()
                                    {
                                        Parameter = @"RXNNO", 
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Is
                                    }
                                });
        /// <summary>
        /// Exposes the command to execute when clicking the "Close" button.
        /// </summary>
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                // Created on the first read and cached, so repeated reads by bindings share one
                // command object.
                if ((this._cmdClose_Command == null))
                {
                    // The delegate is cmdClose_CommandExecute, which ignores the parameter it
                    // receives.
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        /// <summary>
        /// Exposes the "mnbReactNo_passed" property for XAML bindings.
        /// </summary>
        public object mnbReactNo_passed
        {
            get
            {
                // Getter only; the value comes from the declaration above through GetValue, and
                // this property declares no setter.
                return this.GetValue(mnbReactNo_passed_Property);
            }
        }
        /// <summary>
        /// Exposes the "mnbReactNo_reacno" property for XAML bindings.
        /// </summary>
        public object mnbReactNo_reacno
        {
            get
            {
                // Same pattern as mnbReactNo_passed: the selector's collection and selection come
                // from the declaration through GetValue.
                return this.GetValue(mnbReactNo_reacno_Property);
            }
        }
        /// <summary>
        /// Exposes the "grdProd_GridData" property for XAML bindings.
        /// </summary>
        public object grdProd_GridData
        {
            get
            {
                // Returns the row set built from the _x_prod index basis for grdProd to bind to.
                return this.GetValue(grdProd_GridData_Property);
            }
        }
        /// <summary>
        /// Exposes the "grdReac_GridData" property for XAML bindings.
        /// </summary>
        public object grdReac_GridData
        {
            get
            {
                // Returns the row set built from the _x_reac index basis for grdReac to bind to.
                return this.GetValue(grdReac_GridData_Property);
            }
        }
        /// <summary>
        /// Exposes the "cboReactype_MultiMap" property for XAML bindings.
        /// </summary>
        public object cboReactype_MultiMap
        {
            get
            {
                // Returns the option mapping for the reaction-type combo.
                return this.GetValue(cboReactype_MultiMap_Property);
            }
        }
        /// <summary>
        /// Defines the action to take when the "Close" button is clicked.
        /// </summary>
        /// <param name="parameter">
        /// Custom parameter that can be passed from SendCommand.
        /// </param>
        private void cmdClose_CommandExecute(object parameter)
        {
            // CloseForm is the whole action; nothing here saves or checks the edited values first.
            this.CloseForm();
        }
        public class grdProd_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration compProd_Component_Property = CxvPropertyDeclaration.Register(
                                "compProd_Component", 
                                typeof(grdProd_GridData_ItemTemplate), 
                                new CxvComponentSubstrmProperty()
                                {
                                    StoicDataPath = @"@main.Input.COEF1.@RXNNO"
                                });
            public static readonly CxvPropertyDeclaration _compProd_comp_ss_Property = CxvPropertyDeclaration.Register(
                                "_compProd_comp_ss", 
                                typeof(grdProd_GridData_ItemTemplate), 
                                new CxvComponentSubstrmProperty()
                                {
                                    StoicDataPath = @"@main.Input.COEF1.@RXNNO.@_x_prod"
                                });
            public static readonly CxvPropertyDeclaration compProd_location_Property = CxvPropertyDeclaration.Register(
                                "compProd_location", 
                                typeof(grdProd_GridData_ItemTemplate), 
                                new CxvVariableProperty()
                                {
                                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Output, 
                                    DataPath = @"@_x_prod", 
                                    IsEnabledCondition = new CxvLogicalTest()
                                    {
                                        Parameter = @"RXNNO", 
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Is
                                    }
                                });
            /// <summary>
            /// Coefficient cell: the row path extended by the #0 segment, enabled by the RXNNO
            /// test.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register(
                                "txtProdCoef_coef1", 
                                typeof(grdProd_GridData_ItemTemplate), 
                                new CxvVariableProperty()
                                {
                                    DataPath = @"@main.Input.COEF1.@RXNNO.@_x_prod.#0", 
                                    IsEnabledCondition = new CxvLogicalTest()
                                    {
                                        Parameter = @"RXNNO", 
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Is
                                    }
                                });
            /// <summary>
            /// Exposes the "compProd_Component" property for XAML bindings.
            /// </summary>
            public object compProd_Component
            {
                get
                {
                    // Each getter in this template returns its declaration's value through
                    // GetValue, with no setter.
                    return this.GetValue(compProd_Component_Property);
                }
            }
            /// <summary>
            /// Exposes the "_compProd_comp_ss" property for XAML bindings.
            /// </summary>
            public object _compProd_comp_ss
            {
                get
                {
                    return this.GetValue(_compProd_comp_ss_Property);
                }
            }
            /// <summary>
            /// Exposes the "compProd_location" property for XAML bindings.
            /// </summary>
            public object compProd_location
            {
                get
                {
                    return this.GetValue(compProd_location_Property);
                }
            }
            /// <summary>
            /// Exposes the "txtProdCoef_coef1" property for XAML bindings.
            /// </summary>
            public object txtProdCoef_coef1
            {
                get
                {
                    return this.GetValue(txtProdCoef_coef1_Property);
                }
            }
        }
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration compReac_Component_Property = CxvPropertyDeclaration.Register(
                                "compReac_Component", 
                                typeof(grdReac_GridData_ItemTemplate), 
                                new CxvComponentSubstrmProperty()
                                {
                                    StoicDataPath = @"@main.Input.COEF.@RXNNO"
                                });
            public static readonly CxvPropertyDeclaration _compReac_comp_ss_Property = CxvPropertyDeclaration.Register(
                                "_compReac_comp_ss", 
                                typeof(grdReac_GridData_ItemTemplate), 
                                new CxvComponentSubstrmProperty()
                                {
                                    StoicDataPath = @"@main.Input.COEF.@RXNNO.@_x_reac"
                                });
            public static readonly CxvPropertyDeclaration compReac_location_Property = CxvPropertyDeclaration.Register(
                                "compReac_location", 
                                typeof(grdReac_GridData_ItemTemplate), 
                                new CxvVariableProperty()
                                {
                                    ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Output, 
                                    DataPath = @"@_x_reac", 
                                    IsEnabledCondition = new CxvLogicalTest()
                                    {
                                        Parameter = @"RXNNO", 
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Is
                                    }
                                });
            /// <summary>
            /// Coefficient cell at the row path plus #0, enabled by the RXNNO test.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
                                "txtReacCoef_coef", 
                                typeof(grdReac_GridData_ItemTemplate), 
                                new CxvVariableProperty()
                                {
                                    DataPath = @"@main.Input.COEF.@RXNNO.@_x_reac.#0", 
                                    IsEnabledCondition = new CxvLogicalTest()
                                    {
                                        Parameter = @"RXNNO", 
                                        Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Is
                                    }
                                });
            /// <summary>
            /// Exposes the "compReac_Component" property for XAML bindings.
            /// </summary>
            public object compReac_Component
            {
                get
                {
                    return this.GetValue(compReac_Component_Property);
                }
            }
            /// <summary>
            /// Exposes the "_compReac_comp_ss" property for XAML bindings.
            /// </summary>
            public object _compReac_comp_ss
            {
                get
                {
                    return this.GetValue(_compReac_comp_ss_Property);
                }
            }
            /// <summary>
            /// Exposes the "compReac_location" property for XAML bindings.
            /// </summary>
            public object compReac_location
            {
                get
                {
                    return this.GetValue(compReac_location_Property);
                }
            }
            /// <summary>
            /// Exposes the "txtReacCoef_coef" property for XAML bindings.
            /// </summary>
            public object txtReacCoef_coef
            {
                get
                {
                    // Read by the coefficient column of grdReac; like the other getters it returns
                    // the declaration's value through GetValue.
                    return this.GetValue(txtReacCoef_coef_Property);
                }
            }
        }
    }
}
