/*
 * Holds the state behind a salt-editing tab page. Each public property reads its value through
 * GetValue from a static CxvPropertyDeclaration registered against this class. The RXNNO parameter
 * ties the pieces together: it is exposed directly, it serves as the selected item of the
 * SALT_COEF collection menu, it enables the reactant group box only when non-empty, and it picks
 * the SALT_COEF entry whose children become grid rows. Each row binds its coefficient and
 * component to the child named by the row index _x_reac.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    public class MMChemistry_Input_EditSalt_ViewModel : MMTabPageViewModel
    {
        #region Constructor

        public MMChemistry_Input_EditSalt_ViewModel()
        {
        }

        #endregion

        #region Command Handling

        /// <summary>
        /// Built lazily by the getter below, so the same command instance is returned on every
        /// later read.
        /// </summary>
        ICommand _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Ignores the parameter and only closes the form.
        /// </summary>
        void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
            return;
        }


        #endregion

        #region Ordinary Property Definitions

        #endregion

        #region State Property Definitions

        /// <summary>
        /// Exposes the RXNNO parameter unchanged. MMMenuButton1_var2 below is declared with the
        /// same parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraEditSalt_RXNNO_Property =
            CxvPropertyDeclaration.Register(
                "fraEditSalt_RXNNO",
                typeof(MMChemistry_Input_EditSalt_ViewModel),
                new CxvParameterProperty { Parameter = "RXNNO" }
                );

        public object fraEditSalt_RXNNO
        {
            get { return GetValue(fraEditSalt_RXNNO_Property); }
        }

        /// <summary>
        /// The menu collection below reads its SelectedItemBinding from this property's Value, so
        /// the RXNNO parameter marks the selected salt entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property =
            CxvPropertyDeclaration.Register(
                "MMMenuButton1_var2",
                typeof(MMChemistry_Input_EditSalt_ViewModel),
                new CxvParameterProperty { Parameter = "RXNNO" }
                );

        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMMenuButton1_var1",
                typeof(MMChemistry_Input_EditSalt_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Input.SALT_COEF",
                    SelectedItemBinding = "MMMenuButton1_var2.Value",
                    CreateNewPrompt = "Precipitating salt:",
                    CreateNewPromptResourceKey = "MMChemistry_Input_EditSalt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Precipitating_salt_",
                    CompletePaths = { "SALTREAC" }
                }
                );

        public object MMMenuButton1_var1
        {
            get { return GetValue(MMMenuButton1_var1_Property); }
        }

        /// <summary>
        /// The group box is enabled only while RXNNO is not empty. With no salt chosen, the
        /// reactant controls stay disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraReactant_state_Property =
            CxvPropertyDeclaration.Register(
                "fraReactant_state",
                typeof(MMChemistry_Input_EditSalt_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEmpty }
                }
                );

        public object fraReactant_state
        {
            get { return GetValue(fraReactant_state_Property); }
        }

        public static readonly CxvPropertyDeclaration grdReac_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdReac_GridData",
                typeof(MMChemistry_Input_EditSalt_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdReac_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "_x_reac",
                        DataPath = "@main.Input.SALT_COEF.@RXNNO",
                        UseChildId = true
                    }
                }
                );

        public object grdReac_GridData
        {
            get { return GetValue(grdReac_GridData_Property); }
        }

        #endregion

        /// <summary>
        /// Row template for grdReac. Both of its properties resolve their paths against the current
        /// row's "_x_reac" index.
        /// </summary>
        public class grdReac_GridData_ItemTemplate : MMViewModel
        {
            public object txtReacCoef_coef
            {
                get { return GetValue(txtReacCoef_coef_Property); }
            }

            public object cboComponent_var1
            {
                get { return GetValue(cboComponent_var1_Property); }
            }

            #region Ordinary Property Definitions

            #endregion

            #region State Property Definitions

            /// <summary>
            /// Binds the row's coefficient to the child of the selected SALT_COEF entry that this
            /// row indexes.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property =
                CxvPropertyDeclaration.Register(
                    "txtReacCoef_coef",
                    typeof(grdReac_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.SALT_COEF.@RXNNO.@_x_reac"
                    }
                    );

            /// <summary>
            /// Uses the same path as the coefficient, but exposes the value as a string for the
            /// component combo box.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComponent_var1_Property =
                CxvPropertyDeclaration.Register(
                    "cboComponent_var1",
                    typeof(grdReac_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Input.SALT_COEF.@RXNNO.@_x_reac"
                    }
                    );

            #endregion
        }
    }
}
