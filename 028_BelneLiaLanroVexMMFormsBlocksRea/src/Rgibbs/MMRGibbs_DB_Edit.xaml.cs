/*
 * Backs a reactor edit tab with a view model made of registered property declarations, each read
 * back through GetValue, which tie the form's controls to data paths under @main.Input and
 * @main.CC Nodes. A reaction-number selector chooses from the collection at @main.Input.COEF and
 * holds the RXNNO parameter. Most other data paths carry a matching @RXNNO segment, so the
 * extent-or-temperature-approach option, the extent and temperature values and both coefficient
 * grids follow the chosen reaction. The reactant and product grids build rows from the children of
 * COEF.@RXNNO and COEF1.@RXNNO, and each row's fields extend that path with the row's index name.
 * The page class only names this view model type and loads its XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Runtime.InteropServices;


//MMControls
using BelneLia.LanroVex.MMControls;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    /// <summary>
    /// Each bound value is a static declaration registered against this type with a name string
    /// equal to the property's own name, paired with a read-only object property that returns
    /// GetValue of that declaration; nothing here has a setter.
    /// </summary>
    public class MMRGibbs_DB_Edit_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// When Close button is clicked, close the form.
        /// </summary>
        #region cmdClose Command Block

        #region Command Member Variable(s)
        private ICommand _cmdClose_Command;
        #endregion

        #region Command ICommand Property

        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built on the first read and kept in the field, so every later
                // read returns the same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return _cmdClose_Command;
            }
        }

        #endregion

        #region Command Method(s)
        /// <summary>
        /// Defines what action happens when the cmdClose_Command is executed.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            // Delegates to the base CloseForm; the command parameter is not used.
            this.CloseForm();
        }
        #endregion

        #endregion
        #region ogrProdGen_MultiMap Declaration Block

        /// <summary>
        /// One variable, ogrProdGen_extdelt, bound to OPT_EXT_DELT of the selected reaction, with
        /// two options that each pair it with a value: picking the "Molar extent:" option
        /// corresponds to EXTENT, and picking "Temperature approach:" corresponds to DELT.
        /// Enablement depends on a logical test against the RXNNO parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrProdGen_MultiMap_Property = CxvPropertyDeclaration.Register(
            "ogrProdGen_MultiMap",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable 
                    {
                        Name = "ogrProdGen_extdelt", 
                        DataPath = "@main.Input.OPT_EXT_DELT.@RXNNO"
                    }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display is the literal label, DisplayResourceKey names the localized
                        // label, and Value identifies the option itself, which is separate from
                        // the EXTENT value the option pairs with the variable.
                        Display = "Molar extent:", DisplayResourceKey = "MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Molar_extent_", Value = "ogrProdGen_MultiMapOption_1",
                        Values =
						{
                            new CxvMultiMapValue {Variable = "ogrProdGen_extdelt", Value = "EXTENT"}
						}
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Temperature approach:", DisplayResourceKey = "MMRGibbs_DB_Edit_ViewModel__CxvMultiMapOption_Display_Temperature_approach_", Value = "ogrProdGen_MultiMapOption_2",
                        Values =
						{
                            new CxvMultiMapValue {Variable = "ogrProdGen_extdelt", Value = "DELT"}
						}
                    }
                },
                IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.Equal }
            }
            );
        public object ogrProdGen_MultiMap
        {
            get { return GetValue(ogrProdGen_MultiMap_Property); }
        }

        #endregion

        #region _lbtuTempApp_ext_delt Declaration Block

        /// <summary>
        /// Bound to EXT_DELT of the selected reaction, with DELT of the same reaction listed as an
        /// extra path. Enablement follows the OPTTAP node, the same condition lbtuTempApp_delt
        /// uses.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuTempApp_ext_delt_Property = CxvPropertyDeclaration.Register(
            "_lbtuTempApp_ext_delt",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.EXT_DELT.@RXNNO",
                ExtraDataPaths =
                {
                    "@main.Input.DELT.@RXNNO"
                },
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.OPTTAP.@RXNNO"
                }
            }
            );
        public object _lbtuTempApp_ext_delt
        {
            get { return GetValue(_lbtuTempApp_ext_delt_Property); }
        }

        #endregion

        #region lbtuTempApp_delt Declaration Block

        /// <summary>
        /// Temperature-approach value at DELT of the selected reaction, enabled by the OPTTAP node,
        /// like the field above.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTempApp_delt_Property = CxvPropertyDeclaration.Register(
            "lbtuTempApp_delt",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.DELT.@RXNNO",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.OPTTAP.@RXNNO"
                }
            }
            );
        public object lbtuTempApp_delt
        {
            get { return GetValue(lbtuTempApp_delt_Property); }
        }

        #endregion

        #region lbtuExtent_extent Declaration Block

        /// <summary>
        /// Extent value at EXT_SPEC of the selected reaction; unlike the temperature-approach
        /// fields, its enablement follows the OPTEXT node rather than OPTTAP.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuExtent_extent_Property = CxvPropertyDeclaration.Register(
            "lbtuExtent_extent",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.EXT_SPEC.@RXNNO",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.OPTEXT.@RXNNO"
                }
            }
            );
        public object lbtuExtent_extent
        {
            get { return GetValue(lbtuExtent_extent_Property); }
        }

        #endregion

        #region _menuReacNo_reacno_sel Declaration Block

        public static readonly CxvPropertyDeclaration _menuReacNo_reacno_sel_Property = CxvPropertyDeclaration.Register(
            "_menuReacNo_reacno_sel",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvParameterProperty 
            { 
                Parameter = "RXNNO"
            }
            );
        public object _menuReacNo_reacno_sel
        {
            get { return GetValue(_menuReacNo_reacno_sel_Property); }
        }

        #endregion

        #region _menuReacNo_reacno_lis Declaration Block

        public static readonly CxvPropertyDeclaration _menuReacNo_reacno_lis_Property = CxvPropertyDeclaration.Register(
            "_menuReacNo_reacno_lis",
            typeof(MMRGibbs_DB_Edit_ViewModel),
            new CxvAdvCollectionProperty 
            {
                DataPath = "@main.Input.COEF",
                SelectedItemBinding = "_menuReacNo_reacno_sel.Value",
                CreateNewPrompt = "Reaction No.:", 
                CreateNewPromptResourceKey = "MMRGibbs_DB_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", 
                CompletePaths =
                {
                    "RXNRSC",
                    "RXNPSC",
                    "RXNPRO1",
                    "RXNPRO2",
                    "RXNREA1",
                    "RXNREA2",
                    "EXTENT"
                }
            }
            );
        public object _menuReacNo_reacno_lis
        {
            get { return GetValue(_menuReacNo_reacno_lis_Property); }
        }

        #endregion

        #region grdReac_GridData Declaration Block

        /// <summary>
        /// Row view model for the reactant grid; both fields address COEF.@RXNNO.@_x_reac, that is,
        /// one child of the selected reaction's COEF entry picked by the row's _x_reac index.
        /// </summary>
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Component id of the reactant row, exposed as a String, enabled by the RXNNO
            /// parameter test.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboReacCid_compid_Property = CxvPropertyDeclaration.Register(
                "cboReacCid_compid",
                typeof(MMRGibbs_DB_Edit_ViewModel.grdReac_GridData_ItemTemplate), 
                new CxvVariableProperty 
                { 
                    ExposeAs = CxvVariableTypeCode.String,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "RXNNO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DataPath = "@main.Input.COEF.@RXNNO.@_x_reac"
                }
            );
            public object cboReacCid_compid
            {
                get { return GetValue(cboReacCid_compid_Property); }
            }

            /// <summary>
            /// Coefficient of the reactant row; it shares its data path with cboReacCid_compid and
            /// differs only in not being exposed as a String.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
                "txtReacCoef_coef",
                typeof(MMRGibbs_DB_Edit_ViewModel.grdReac_GridData_ItemTemplate), 
                new CxvVariableProperty 
                { 
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "RXNNO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DataPath = "@main.Input.COEF.@RXNNO.@_x_reac"
                }
            );
            public object txtReacCoef_coef
            {
                get { return GetValue(txtReacCoef_coef_Property); }
            }
        }

        public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
            "grdReac_GridData",
            typeof(MMRGibbs_DB_Edit_ViewModel),

            new CxvVectorProperty
            {
                ItemType = typeof(MMRGibbs_DB_Edit_ViewModel.grdReac_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "_x_reac", DataPath = "@main.Input.COEF.@RXNNO", UseChildId = true }
            }
        );
        public object grdReac_GridData
        {
            get { return GetValue(grdReac_GridData_Property); }
        }

        #endregion

        #region grdProd_GridData Declaration Block

        /// <summary>
        /// Product-row counterpart of the reactant template, reading COEF1 instead of COEF and
        /// indexing by _x_prod instead of _x_reac.
        /// </summary>
        public class grdProd_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration cboProdCid_compid_Property = CxvPropertyDeclaration.Register(
                "cboProdCid_compid",
                typeof(MMRGibbs_DB_Edit_ViewModel.grdProd_GridData_ItemTemplate), 
                new CxvVariableProperty 
                { 
                    ExposeAs = CxvVariableTypeCode.String,
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "RXNNO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod"
                }
            );
            public object cboProdCid_compid
            {
                get { return GetValue(cboProdCid_compid_Property); }
            }

            /// <summary>
            /// Product coefficient sharing its path with cboProdCid_compid; only the component id
            /// is exposed as a String.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register(
                "txtProdCoef_coef1",
                typeof(MMRGibbs_DB_Edit_ViewModel.grdProd_GridData_ItemTemplate), 
                new CxvVariableProperty 
                { 
                    IsEnabledCondition = new CxvLogicalTest
                    {
                        Parameter = "RXNNO",
                        Operator = CxvLogicalOperator.Equal
                    },
                    DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod"
                }
            );
            public object txtProdCoef_coef1
            {
                get { return GetValue(txtProdCoef_coef1_Property); }
            }
        }

        /// <summary>
        /// Vector of product rows over the children of COEF1.@RXNNO, indexed by _x_prod with
        /// UseChildId set, mirroring grdReac_GridData.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register(
            "grdProd_GridData",
            typeof(MMRGibbs_DB_Edit_ViewModel),

            new CxvVectorProperty
            {
                ItemType = typeof(MMRGibbs_DB_Edit_ViewModel.grdProd_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis { Name = "_x_prod", DataPath = "@main.Input.COEF1.@RXNNO", UseChildId = true }
            }
        );
        public object grdProd_GridData
        {
            get { return GetValue(grdProd_GridData_Property); }
        }

        #endregion
    }


    [ProgId("MMRGibbs.MMRGibbs_DB_Edit")]
    public partial class MMRGibbs_DB_Edit : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent loads the XAML content.
        /// </summary>
        public MMRGibbs_DB_Edit()
        {
            // Associate the ViewModel with this instance of the page
            this.ViewModelType = typeof(MMRGibbs_DB_Edit_ViewModel);

            this.InitializeComponent();
        }


    }
}
