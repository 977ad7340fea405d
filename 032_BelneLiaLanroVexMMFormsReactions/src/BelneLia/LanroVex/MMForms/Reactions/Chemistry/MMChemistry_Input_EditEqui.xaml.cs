/*
 * Defines a form for editing one equilibrium reaction, along with its view-model, built from
 * registered property declarations. The RXNNO parameter selects a reaction: a collection property
 * lists entries under @main.Input.COEF and binds its selection to RXNNO, and two group boxes are
 * enabled only when RXNNO is not blank. Two vector properties supply the grid rows. Reactant rows
 * are indexed by _x_reac under @main.Input.COEF.@RXNNO, and product rows by _x_prod under
 * @main.Input.COEF1.@RXNNO. Reactants and products therefore sit in two separate trees keyed by
 * the same RXNNO, and the form's one command closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    /// <summary>
    /// View-model for <see cref="MMChemistry_Input_EditEqui"/> form
    /// </summary>
    public class MMChemistry_Input_EditEqui_ViewModel : MMTabPageViewModel
    {
        #region Build Property List


        public class grdProd_GridData_ItemTemplate : MMViewModel
        {

            public grdProd_GridData_ItemTemplate()
            { }

            /// <summary>
            /// Points at the same path as txtProdCoef_coef1, so both columns of a product row read
            /// one node. The two differ only in this ExposeAs cxsInt setting.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox2_var1",
                typeof(grdProd_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.cxsInt,
                    DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod",
                });
            public object MMComboBox2_var1 { get { return GetValue(MMComboBox2_var1_Property); } }
            /// <summary>
            /// This declaration has no ExposeAs, so its column gets the value without the cxsInt
            /// exposure its sibling requests.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register(
                "txtProdCoef_coef1",
                typeof(grdProd_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod",
                });
            public object txtProdCoef_coef1 { get { return GetValue(txtProdCoef_coef1_Property); } }

        }


        public class grdReac_GridData_ItemTemplate : MMViewModel
        {

            public grdReac_GridData_ItemTemplate()
            { }

            /// <summary>
            /// Shares its path with txtReacCoef_coef, and only this one of the pair sets ExposeAs
            /// to cxsInt.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMComboBox1_var1",
                typeof(grdReac_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.cxsInt,
                    DataPath = "@main.Input.COEF.@RXNNO.@_x_reac",
                });
            public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
            /// <summary>
            /// The registered name must equal the CLR property below, because the getter reads its
            /// value through this declaration.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register(
                "txtReacCoef_coef",
                typeof(grdReac_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COEF.@RXNNO.@_x_reac",
                });
            public object txtReacCoef_coef { get { return GetValue(txtReacCoef_coef_Property); } }

        }


        /// <summary>
        /// Surfaces the RXNNO parameter and carries no data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEquilibrium_RXNNO_Property = CxvPropertyDeclaration.Register(
            "fraEquilibrium_RXNNO",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "RXNNO",
            });
        public object fraEquilibrium_RXNNO { get { return GetValue(fraEquilibrium_RXNNO_Property); } }
        /// <summary>
        /// Also reads RXNNO. The collection property refers to it by its registered name in
        /// SelectedItemBinding, so the string MMMenuButton1_passed must stay in step with this
        /// registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_passed_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_passed",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "RXNNO",
            });
        public object MMMenuButton1_passed { get { return GetValue(MMMenuButton1_passed_Property); } }
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.COEF",
                SelectedItemBinding = "MMMenuButton1_passed.Value",
                CreateNewPrompt = "Reaction number:",
                CreateNewPromptResourceKey = "MMChemistry_Input_EditEqui_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_number_",
                CompletePaths =
                {
                    "EQREAC1",
                    "EQREAC2",
                    "EQREAC3",
                    "EQREAC4",
                }
            });
        public object MMMenuButton1_var1 { get { return GetValue(MMMenuButton1_var1_Property); } }
        /// <summary>
        /// Disabled while RXNNO is blank, that is, before a reaction is chosen. fraReactant_state
        /// applies the same test.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProduct_state_Property = CxvPropertyDeclaration.Register(
            "fraProduct_state",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition =
                new CxvLogicalTest()
                {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotBlank,
                },
            });
        public object fraProduct_state { get { return GetValue(fraProduct_state_Property); } }


        public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register(
            "grdProd_GridData",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "_x_prod",
                    DataPath = "@main.Input.COEF1.@RXNNO",
                    UseChildId = true,
                },
                ItemType = typeof(grdProd_GridData_ItemTemplate),
            });
        public object grdProd_GridData { get { return GetValue(grdProd_GridData_Property); } }
        /// <summary>
        /// Uses the same enablement rule as fraProduct_state, keyed on RXNNO not being blank.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraReactant_state_Property = CxvPropertyDeclaration.Register(
            "fraReactant_state",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvGroupBoxProperty()
            {
                IsEnabledCondition =
                new CxvLogicalTest()
                {
                    Parameter = "RXNNO",
                    Operator = CxvLogicalOperator.IsNotBlank,
                },
            });
        public object fraReactant_state { get { return GetValue(fraReactant_state_Property); } }


        public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register(
            "grdReac_GridData",
            typeof(MMChemistry_Input_EditEqui_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "_x_reac",
                    DataPath = "@main.Input.COEF.@RXNNO",
                    UseChildId = true,
                },
                ItemType = typeof(grdReac_GridData_ItemTemplate),
            });
        public object grdReac_GridData { get { return GetValue(grdReac_GridData_Property); } }

        #endregion
        #region Command Definitions


        /// <summary>
        /// Backing field that stays null until cmdClose_Command is first read.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first read, and the same instance is returned on every
                // later read.
                if (_cmdClose_Command == null)
                {
                    // Wraps the private handler, and no can-execute delegate is passed here.
                    _cmdClose_Command = new CxvDelegateCommand<object>(
                        new Action<object>(cmdClose_CommandExecute));
                }
                return _cmdClose_Command;
            }
        }
        #endregion
        #region Command Implementations


        /// <summary>
        /// The parameter is unused, and closing goes through the base class's CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion
    }


    /// <summary>
    /// Interaction logic for MMChemistry_Input_EditEqui.xaml
    /// </summary>
	[ProgId("MMChemistry.MMChemistry_Input_EditEqui")]
    public partial class MMChemistry_Input_EditEqui : MMTabPage
    {
        #region Initialization

        /// <summary>
        /// ViewModelType is assigned first, so it is already set when InitializeComponent loads the
        /// markup.
        /// </summary>
        public MMChemistry_Input_EditEqui()
        {
            this.ViewModelType = typeof(MMChemistry_Input_EditEqui_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
