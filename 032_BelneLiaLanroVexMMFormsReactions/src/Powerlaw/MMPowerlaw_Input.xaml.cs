/*
 * Builds the power-law reaction input screens: an outer tab template and an edit tab page whose
 * view model binds reaction data. The edit view model's static constructor registers one
 * reaction-number parameter, a collection of reactions under COEF, two grids for the product and
 * reactant sides, and a kinetic/equilibrium type selector. The grid rows come from two nested item
 * templates, each reading exponents and coefficients at paths keyed by the row index. Each public
 * property is a read-only wrapper over GetValue for a registered declaration, so the paths in the
 * static constructors decide what each control shows.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Powerlaw
{
    [ProgId("MMPowerlaw.MMPowerlaw_Input")]
    public partial class MMPowerlaw_Input : MMTabTemplate
    {
        /// <summary>
        /// The outer template only names its view model type and loads its markup.
        /// </summary>
        public MMPowerlaw_Input()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set when the markup is loaded.
            ViewModelType = typeof(MMPowerlaw_Input_ViewModel);

            InitializeComponent();
        }
    }

    [ProgId("MMPowerlaw.MMPowerlaw_Input_Edit")]
    public partial class MMPowerlaw_Input_Edit : MMTabPage
    {
        /// <summary>
        /// The edit page is set up in the same order as the template above: view model type first,
        /// then markup.
        /// </summary>
        public MMPowerlaw_Input_Edit()
        {
            ViewModelType = typeof(MMPowerlaw_Input_Edit_ViewModel);

            InitializeComponent();
        }

        /// <summary>
        /// Moves keyboard focus into the editable part of the reaction-type combo box once the base
        /// focusing logic has run.
        /// </summary>
        protected override void DoFocusFirstControl()
        {
            // The base call runs first, so the explicit focus below is the one that is left in
            // place.
            base.DoFocusFirstControl();

            // FindName looks up the named part inside the combo box's control template. The `as`
            // cast turns a missing part, or one that is not an IInputElement, into null.
            IInputElement evalElement = cboReactype.Template.FindName("PART_editControl", cboReactype) as IInputElement;

            // If the template has no such part, focus stays wherever the base call left it.
            if (evalElement != null)
            {
                Keyboard.Focus(evalElement);
            }
        }
    }

    /// <summary>
    /// All registrations are static and happen once per type in the static constructor. The
    /// instance getters only read values through those shared declarations.
    /// </summary>
    public class MMPowerlaw_Input_Edit_ViewModel : MMTabPageViewModel
    {
        #region Command Property Declarations

        /// <summary>
        /// Created lazily on first read of cmdClose_Command, then the same instance is reused.
        /// </summary>
        private ICommand _cmdClose_Command;
        /// <summary>
        /// Declarations are assigned only in the static constructor. Each getter below pairs with
        /// one of them by name.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbReactNo_passed_Property;
        public static readonly CxvPropertyDeclaration mnbReactNo_reacno_Property;
        public static readonly CxvPropertyDeclaration grdProd_GridData_Property;
        public static readonly CxvPropertyDeclaration grdReac_GridData_Property;
        public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property;

        /// <summary>
        /// The null check means repeated bindings get one shared command object for each view model
        /// instance.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        #endregion

        public object mnbReactNo_passed
        {
            get { return GetValue(mnbReactNo_passed_Property); }
        }

        public object mnbReactNo_reacno
        {
            get { return GetValue(mnbReactNo_reacno_Property); }
        }

        public object grdProd_GridData
        {
            get { return GetValue(grdProd_GridData_Property); }
        }

        public object grdReac_GridData
        {
            get { return GetValue(grdReac_GridData_Property); }
        }

        public object cboReactype_MultiMap
        {
            get { return GetValue(cboReactype_MultiMap_Property); }
        }

        #region Command Methods
        /// <summary>
        /// The command parameter is ignored. Executing the command just asks the base view model to
        /// close the form.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            base.CloseForm();
        }

        #endregion

        #region View Model Property Implementation
        /// <summary>
        /// Registration order matters where one declaration refers to another by name.
        /// mnbReactNo_reacno's SelectedItemBinding names mnbReactNo_passed, which is registered
        /// first.
        /// </summary>
        static MMPowerlaw_Input_Edit_ViewModel()
        {
            // Exposes the "reactno" parameter as a property. Its Value is what the reaction
            // collection below binds its selected item to.
            mnbReactNo_passed_Property =
                CxvPropertyDeclaration.Register(
                    "mnbReactNo_passed",
                    typeof(MMPowerlaw_Input_Edit_ViewModel),
                    new CxvParameterProperty
                        {
                            Parameter = "reactno"
                        });

            // Lists the entries under @main.Input.COEF as a collection. The selected entry is kept
            // in step with mnbReactNo_passed.Value, and CreateNewPrompt asks for a reaction number
            // when a new entry is added. CompletePaths lists twelve names: EXP1 to EXP8, then
            // TYPE, then EXP9 to EXP11.
            mnbReactNo_reacno_Property =
                CxvPropertyDeclaration.Register(
                    "mnbReactNo_reacno",
                    typeof(MMPowerlaw_Input_Edit_ViewModel),
                    new CxvAdvCollectionProperty
                        {
                            DataPath = "@main.Input.COEF",
                            SelectedItemBinding = "mnbReactNo_passed.Value",
                            CreateNewPrompt = "Reaction No.:",
                            CreateNewPromptResourceKey = "MMPowerlaw_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__",
                            CompletePaths = { "EXP1", "EXP2", "EXP3", "EXP4", "EXP5", "EXP6", "EXP7", "EXP8", "TYPE","EXP9","EXP10","EXP11" }
                        });

            // The product grid has one row per child under COEF1 for the current reaction, and
            // each row's position is published as _x_prod. For example, three children under
            // COEF1.@reactno give three rows with three _x_prod values, which the item template
            // uses in its own paths.
            grdProd_GridData_Property =
                CxvPropertyDeclaration.Register(
                    "grdProd_GridData",
                    typeof(MMPowerlaw_Input_Edit_ViewModel),
                    new CxvVectorProperty
                        {
                            ItemType = typeof(grdProd_GridData_ItemTemplate),
                            IndexBasis = new CxvChildCountIndexBasis
                                             {
                                                 DataPath = "@main.Input.COEF1.@reactno",
                                                 UseChildId = false,
                                                 Name = "_x_prod"
                                             }
                        });

            // Mirrors the product grid, but counts children under COEF instead of COEF1 and names
            // the row index _x_reac. The reactant and product sides therefore size independently.
            grdReac_GridData_Property =
                CxvPropertyDeclaration.Register(
                    "grdReac_GridData",
                    typeof(MMPowerlaw_Input_Edit_ViewModel),
                    new CxvVectorProperty
                        {
                            ItemType = typeof(grdReac_GridData_ItemTemplate),
                            IndexBasis = new CxvChildCountIndexBasis
                                             {
                                                 DataPath = "@main.Input.COEF.@reactno",
                                                 UseChildId = false,
                                                 Name = "_x_reac"
                                             }
                        });

            // Maps two display options onto one stored variable at REACTYPE.@reactno. Picking
            // "Kinetic" writes KINETIC, and picking "Equilibrium" writes EQUIL. Each display
            // string also has a resource key.
            cboReactype_MultiMap_Property =
               CxvPropertyDeclaration.Register(
                   "cboReactype_MultiMap",
                   typeof(MMPowerlaw_Input_Edit_ViewModel),
                    new CxvMultiMapProperty
                        {
                            Variables =
                            {
                                new CxvMultiMapVariable { Name = "cboReactype_var1" , DataPath = "@main.Input.REACTYPE.@reactno" }
                            },
                        Options =
                        {
                            new CxvMultiMapOption { Display = "Kinetic", DisplayResourceKey="MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", Value = "cboReactype_MultiMapOption_1" ,
                                Values = { new CxvMultiMapValue { Variable = "cboReactype_var1", Value = "KINETIC" } }
                            },
                            new CxvMultiMapOption { Display = "Equilibrium", DisplayResourceKey = "MMPowerlaw_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", Value = "cboReactype_MultiMapOption_2" ,
                                Values = { new CxvMultiMapValue { Variable = "cboReactype_var1", Value = "EQUIL" } }
                            },
                        },
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            Parameter = "reactno",
                            Operator = CxvLogicalOperator.DoesNotEqual
                        }
                    });
        }

        public class grdProd_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration compProd_Component_Property;
            public static readonly CxvPropertyDeclaration txtExponent1_var1_Property;
            public static readonly CxvPropertyDeclaration _compProd_comp_ss_Property;
            public static readonly CxvPropertyDeclaration compProd_location_Property;
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property;

            public object compProd_Component
            {
                get { return GetValue(compProd_Component_Property); }
            }

            public object txtExponent1_var1
            {
                get { return GetValue(txtExponent1_var1_Property); }
            }

            public object _compProd_comp_ss
            {
                get { return GetValue(_compProd_comp_ss_Property); }
            }

            public object compProd_location
            {
                get { return GetValue(compProd_location_Property); }
            }

            public object txtProdCoef_coef1
            {
                get { return GetValue(txtProdCoef_coef1_Property); }
            }

            /// <summary>
            /// All five row properties are registered here. Three of them also repeat the reactno
            /// enabling test used by the combo box.
            /// </summary>
            static grdProd_GridData_ItemTemplate()
            {
                // Binds the component choice to the stoichiometry node of the whole reaction, with
                // no row index, unlike _compProd_comp_ss below.
                compProd_Component_Property =
                    CxvPropertyDeclaration.Register(
                        "compProd_Component",
                        typeof(grdProd_GridData_ItemTemplate),
                        new CxvComponentSubstrmProperty
                            {
                                StoicDataPath = "@main.Input.COEF1.@reactno"
                            });

                // The product-side exponent comes from EXPONENT1, not EXPONENT. The trailing #0
                // selects the first element under this row's node.
                txtExponent1_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "txtExponent1_var1",
                        typeof(grdProd_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {                                
                                DataPath = "@main.Input.EXPONENT1.@reactno.@_x_prod.#0",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                         });

                // Same stoichiometry source as compProd_Component, but narrowed to this row's
                // _x_prod entry.
                _compProd_comp_ss_Property =
                    CxvPropertyDeclaration.Register(
                        "_compProd_comp_ss",
                        typeof(grdProd_GridData_ItemTemplate),
                        new CxvComponentSubstrmProperty
                            {
                                StoicDataPath = "@main.Input.COEF1.@reactno.@_x_prod"
                            });

                // Shows the row index itself (_x_prod) as text rather than reading a stored data
                // value.
                compProd_location_Property =
                    CxvPropertyDeclaration.Register(
                        "compProd_location",
                        typeof(grdProd_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {
                                ExposeAs = CxvVariableTypeCode.Text,
                                DataPath = "@_x_prod",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                            });

                // Uses the same COEF1 node that sizes the grid, so editing a coefficient writes to
                // the node whose child count sets the row count.
                txtProdCoef_coef1_Property =
                    CxvPropertyDeclaration.Register(
                        "txtProdCoef_coef1",
                        typeof(grdProd_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {                                
                                DataPath = "@main.Input.COEF1.@reactno.@_x_prod.#0",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                            });
            }
        }

        /// <summary>
        /// Row view model for the reactant grid. It mirrors the product template, but uses COEF,
        /// EXPONENT and _x_reac in place of COEF1, EXPONENT1 and _x_prod.
        /// </summary>
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration compReac_Component_Property;
            public static readonly CxvPropertyDeclaration txtExponent_var1_Property;
            public static readonly CxvPropertyDeclaration _compReac_comp_ss_Property;
            public static readonly CxvPropertyDeclaration compReac_location_Property;
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property;

            public object compReac_Component
            {
                get { return GetValue(compReac_Component_Property); }
            }

            public object txtExponent_var1
            {
                get { return GetValue(txtExponent_var1_Property); }
            }

            public object _compReac_comp_ss
            {
                get { return GetValue(_compReac_comp_ss_Property); }
            }

            public object compReac_location
            {
                get { return GetValue(compReac_location_Property); }
            }

            public object txtReacCoef_coef
            {
                get { return GetValue(txtReacCoef_coef_Property); }
            }

            /// <summary>
            /// Registers the five reactant-row properties in the same pattern as the product
            /// template.
            /// </summary>
            static grdReac_GridData_ItemTemplate()
            {
                // Whole-reaction stoichiometry on the reactant side, with no row index.
                compReac_Component_Property =
                    CxvPropertyDeclaration.Register(
                        "compReac_Component",
                        typeof(grdReac_GridData_ItemTemplate),
                        new CxvComponentSubstrmProperty
                            {
                                StoicDataPath = "@main.Input.COEF.@reactno"
                            });

                // Reads the reactant exponent from EXPONENT at this row's _x_reac entry, first
                // element.
                txtExponent_var1_Property =
                    CxvPropertyDeclaration.Register(
                        "txtExponent_var1",
                        typeof(grdReac_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {                                
                                DataPath = "@main.Input.EXPONENT.@reactno.@_x_reac.#0",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                            });

                // Row-level stoichiometry entry under COEF for this reactant.
                _compReac_comp_ss_Property =
                    CxvPropertyDeclaration.Register(
                        "_compReac_comp_ss",
                        typeof(grdReac_GridData_ItemTemplate),
                        new CxvComponentSubstrmProperty
                            {
                                StoicDataPath = "@main.Input.COEF.@reactno.@_x_reac"
                            });

                // Exposes the reactant row index as text, with the shared enabling test.
                compReac_location_Property =
                    CxvPropertyDeclaration.Register(
                        "compReac_location",
                        typeof(grdReac_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {
                                ExposeAs = CxvVariableTypeCode.Text,
                                DataPath = "@_x_reac",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                            });

                // Reads and writes the reactant coefficient under COEF, the same node whose
                // children set the reactant grid's row count and the collection's entries above.
                txtReacCoef_coef_Property =
                    CxvPropertyDeclaration.Register(
                        "txtReacCoef_coef",
                        typeof(grdReac_GridData_ItemTemplate),
                        new CxvVariableProperty
                            {                                
                                DataPath = "@main.Input.COEF.@reactno.@_x_reac.#0",
                                IsEnabledCondition = new CxvLogicalTest
                                {
                                    Parameter = "reactno",
                                    Operator = CxvLogicalOperator.DoesNotEqual
                                }
                            });
            }
        }
        #endregion
    }
}
