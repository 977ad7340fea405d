/*
 * Defines a form for editing one dissociating electrolyte entry, along with its view-model, which
 * exposes the data through registered property declarations rather than hand-written logic. The
 * RXNNO parameter picks the entry under @main.Input.DISS_COEF. A parameter property surfaces it, a
 * collection property lists the entries and binds its selection back to it, and a group box is
 * enabled only when it is not blank. A vector property builds grid rows indexed by _x_reac under
 * the selected entry. The form sets its view-model type and then loads its markup, and its only
 * command closes the form.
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
    /// View-model for <see cref="MMChemistry_Input_EditDiss"/> form
    /// </summary>
    public class MMChemistry_Input_EditDiss_ViewModel : MMTabPageViewModel
    {
        #region Build Property List


        public class grdReac_GridData_ItemTemplate : MMViewModel
        {

            public grdReac_GridData_ItemTemplate()
            { }

            /// <summary>
            /// The registered name must equal the CLR property below, because the getter reads its
            /// value through this declaration. The path resolves against the current RXNNO entry
            /// and the row's index.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(grdReac_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.DISS_COEF.@RXNNO.@_x_reac",
                });
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
            /// <summary>
            /// Uses the same data path as MMTextBox1_var1, so both columns of a row point at one
            /// node. Only this declaration sets ExposeAs to cxsInt.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComponentID_var1_Property = CxvPropertyDeclaration.Register(
                "cboComponentID_var1",
                typeof(grdReac_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.cxsInt,
                    DataPath = "@main.Input.DISS_COEF.@RXNNO.@_x_reac",
                });
            public object cboComponentID_var1 { get { return GetValue(cboComponentID_var1_Property); } }

        }


        /// <summary>
        /// Surfaces the RXNNO form parameter and has no data path of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEditDissociation_RXNNO_Property = CxvPropertyDeclaration.Register(
            "fraEditDissociation_RXNNO",
            typeof(MMChemistry_Input_EditDiss_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "RXNNO",
            });
        public object fraEditDissociation_RXNNO { get { return GetValue(fraEditDissociation_RXNNO_Property); } }
        /// <summary>
        /// A second handle on RXNNO. The collection property below names it in SelectedItemBinding
        /// as MMMenuButton1_var2.Value, so renaming this registration breaks that selection link.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var2",
            typeof(MMChemistry_Input_EditDiss_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "RXNNO",
            });
        public object MMMenuButton1_var2 { get { return GetValue(MMMenuButton1_var2_Property); } }
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property = CxvPropertyDeclaration.Register(
            "MMMenuButton1_var1",
            typeof(MMChemistry_Input_EditDiss_ViewModel),
            new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.DISS_COEF",
                SelectedItemBinding = "MMMenuButton1_var2.Value",
                CreateNewPrompt = "Dissociating electrolyte:",
                CreateNewPromptResourceKey = "MMChemistry_Input_EditDiss_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Dissociating_electrol",
                CompletePaths =
                {
                    "DISSREAC",
                }
            });
        public object MMMenuButton1_var1 { get { return GetValue(MMMenuButton1_var1_Property); } }
        /// <summary>
        /// Enabled only while RXNNO is not blank, so the reactant group stays disabled until an
        /// entry is chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraReactant_state_Property = CxvPropertyDeclaration.Register(
            "fraReactant_state",
            typeof(MMChemistry_Input_EditDiss_ViewModel),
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
            typeof(MMChemistry_Input_EditDiss_ViewModel),
            new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "_x_reac",
                    DataPath = "@main.Input.DISS_COEF.@RXNNO",
                    UseChildId = true,
                },
                ItemType = typeof(grdReac_GridData_ItemTemplate),
            });
        public object grdReac_GridData { get { return GetValue(grdReac_GridData_Property); } }

        #endregion
        #region Command Definitions


        /// <summary>
        /// Backing field that stays null until the getter first runs.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                // The command is created on first read and cached, so every later read returns the
                // same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(
                        new Action<object>(cmdClose_CommandExecute));
                }
                return _cmdClose_Command;
            }
        }
        #endregion
        #region Command Implementations


        /// <summary>
        /// Ignores its parameter and closes the form through the base class.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion
    }


    /// <summary>
    /// Interaction logic for MMChemistry_Input_EditDiss.xaml
    /// </summary>
	[ProgId("MMChemistry.MMChemistry_Input_EditDiss")]
    public partial class MMChemistry_Input_EditDiss : MMTabPage
    {
        #region Initialization

        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set while
        /// the markup loads.
        /// </summary>
        public MMChemistry_Input_EditDiss()
        {
            this.ViewModelType = typeof(MMChemistry_Input_EditDiss_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
