/*
 * Defines the view model for editing one reaction's data, chosen by the RXNNO parameter. A number
 * selector binds to the collection at "@main.Input.COEF" and follows the passed parameter. Two
 * grids size their rows from the child counts under "@main.Input.COEF1.@RXNNO" and
 * "@main.Input.COEF.@RXNNO". Each row's nested item template resolves its own paths through the
 * index name its grid declares. A multi-map combo stores one of two strings in the REACTYPE entry
 * for the same reaction, and a lazily created command closes the form.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	public class MMUserdef_Input_Edit_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for the close command. It stays null until cmdClose_Command is first read.
		/// </summary>
		private System.Windows.Input.ICommand _cmdClose_Command;
		
		/// <summary>
		/// Exposed as mnbReactNo_passed but bound to the parameter RXNNO, so the two names differ.
		/// Other descriptors use "RXNNO" for the parameter and "mnbReactNo_passed" for this
		/// property.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration mnbReactNo_passed_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("mnbReactNo_passed", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "RXNNO" });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration mnbReactNo_reacno_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("mnbReactNo_reacno", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { DataPath = "@main.Input.COEF", SelectedItemBinding = "mnbReactNo_passed.Value", CreateNewPrompt = "Reaction No.:", CreateNewPromptResourceKey = "MMUserdef_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Reaction_No__", CompletePaths = { "STOI1", "STOI2", "STOI3", "TYPE", "STOI4" } });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdProd_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdProd_GridData", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() { ItemType = typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdProd_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() { DataPath = "@main.Input.COEF1.@RXNNO", UseChildId = true, Name = "_x_prod" } });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdReac_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdReac_GridData", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() { ItemType = typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdReac_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() { DataPath = "@main.Input.COEF.@RXNNO", UseChildId = true, Name = "_x_reac" } });
		
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration cboReactype_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("cboReactype_MultiMap", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty() { Variables = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable() { Name = "cboReactype_var1", DataPath = "@main.Input.REACTYPE.@RXNNO" } }, Options = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Kinetic", DisplayResourceKey = "MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Kinetic", Value = "cboReactype_MultiMapOption_1", Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboReactype_var1", Value = "KINETIC" } } }, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption() { Display = "Equilibrium", DisplayResourceKey = "MMUserdef_Input_Edit_ViewModel__CxvMultiMapOption_Display_Equilibrium", Value = "cboReactype_MultiMapOption_2", Values = { new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue() { Variable = "cboReactype_var1", Value = "EQUIL" } } } }, IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { Parameter = "RXNNO", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo } });
		
        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same command
        /// instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                if ((this._cmdClose_Command == null))
                {
                    this._cmdClose_Command = new BelneLia.CydaRa.CxsViewModel.CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }
                return this._cmdClose_Command;
            }
        }
        /// <summary>
        /// Getters forward to GetValue with their declaration and return object. No setters are
        /// declared.
        /// </summary>
        public object mnbReactNo_passed
        {
            get
            {
                return this.GetValue(mnbReactNo_passed_Property);
            }
        }
        public object mnbReactNo_reacno
        {
            get
            {
                return this.GetValue(mnbReactNo_reacno_Property);
            }
        }
        public object grdProd_GridData
        {
            get
            {
                return this.GetValue(grdProd_GridData_Property);
            }
        }
        public object grdReac_GridData
        {
            get
            {
                return this.GetValue(grdReac_GridData_Property);
            }
        }
        public object cboReactype_MultiMap
        {
            get
            {
                return this.GetValue(cboReactype_MultiMap_Property);
            }
        }
        /// <summary>
        /// Closes the form through the base CloseForm. The parameter is ignored.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }
        /// <summary>
        /// Per-row view model for the products grid. Its paths extend the grid root with
        /// ".@_x_prod", so each row addresses its own child of COEF1 for the current reaction.
        /// </summary>
        public class grdProd_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
			/// <summary>
			/// Has the same StoicDataPath as compProd_Component below, so both point at the row's
			/// child of COEF1.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _compProd_comp_ss_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_compProd_comp_ss", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdProd_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.COEF1.@RXNNO.@_x_prod" });
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration compProd_location_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("compProd_location", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdProd_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ReadOnly, DataPath = "@_x_prod", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { Parameter = "RXNNO", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo } });
			
			/// <summary>
			/// Editable value at "#0" under the row's COEF1 child. The path repeats the grid root,
			/// so changing the grid's DataPath means changing this one too.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtProdCoef_coef1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtProdCoef_coef1", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdProd_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod.#0", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { Parameter = "RXNNO", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo } });
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration compProd_Component_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("compProd_Component", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdProd_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.COEF1.@RXNNO.@_x_prod" });
			
            public object _compProd_comp_ss
            {
                get
                {
                    return this.GetValue(_compProd_comp_ss_Property);
                }
            }
            public object compProd_location
            {
                get
                {
                    return this.GetValue(compProd_location_Property);
                }
            }
            public object txtProdCoef_coef1
            {
                get
                {
                    return this.GetValue(txtProdCoef_coef1_Property);
                }
            }
            public object compProd_Component
            {
                get
                {
                    return this.GetValue(compProd_Component_Property);
                }
            }
        }
		
        /// <summary>
        /// Mirrors the product template for reactants. It has the same four properties, with COEF
        /// in place of COEF1 and "_x_reac" in place of "_x_prod".
        /// </summary>
        public class grdReac_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
        {
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _compReac_comp_ss_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_compReac_comp_ss", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdReac_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.COEF.@RXNNO.@_x_reac" });
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration compReac_location_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("compReac_location", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdReac_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.ReadOnly, DataPath = "@_x_reac", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { Parameter = "RXNNO", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo } });
			
			/// <summary>
			/// Reactant value at "#0" under the row's COEF child, enabled by the RXNNO test. Keep
			/// its root matched to grdReac_GridData.
			/// </summary>
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtReacCoef_coef_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtReacCoef_coef", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdReac_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.COEF.@RXNNO.@_x_reac.#0", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { Parameter = "RXNNO", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.EqualTo } });
			
			public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration compReac_Component_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("compReac_Component", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.User_define.MMUserdef_Input_Edit_ViewModel.grdReac_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvComponentSubstrmProperty() { StoicDataPath = "@main.Input.COEF.@RXNNO.@_x_reac" });
			
            public object _compReac_comp_ss
            {
                get
                {
                    return this.GetValue(_compReac_comp_ss_Property);
                }
            }
            public object compReac_location
            {
                get
                {
                    return this.GetValue(compReac_location_Property);
                }
            }
            public object txtReacCoef_coef
            {
                get
                {
                    return this.GetValue(txtReacCoef_coef_Property);
                }
            }
            public object compReac_Component
            {
                get
                {
                    return this.GetValue(compReac_Component_Property);
                }
            }
        }
    }
}
