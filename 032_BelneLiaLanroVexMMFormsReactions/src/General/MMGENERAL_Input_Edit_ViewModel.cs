/*
 * Declares the view model for a reaction edit form, binding its controls to data paths that mostly
 * carry an @RXNNO segment. The RXNNO parameter feeds mnbReactNo_passed, which the reaction number
 * selector uses as its selected item. Two vector properties build the reactant and product grids
 * from the children under COEF and COEF1. Each row template then addresses its own child through
 * the index name set in the vector's index basis. Checkboxes, a name text field and a reaction
 * type combo map single values, and a lazily built command closes the form.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.General;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
	/// <summary>
	/// Every bindable value is a static CxvPropertyDeclaration registered against this type, paired
	/// with a read-only property that returns GetValue for it; there are no setters here.
	/// </summary>
	public class MMGENERAL_Input_Edit_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Row template for the reactant grid; grdReac_GridData creates one instance per child and
		/// supplies the _x_reac index its paths use.
		/// </summary>
		public class grdReac_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration compReac_Component_Property = CxvPropertyDeclaration.Register("compReac_Component", typeof(grdReac_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF.@RXNNO" });
			public object compReac_Component
			{
				get { return GetValue(compReac_Component_Property); }
			}

			public static readonly CxvPropertyDeclaration txtReacCoef_coef_Property = CxvPropertyDeclaration.Register("txtReacCoef_coef", typeof(grdReac_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COEF.@RXNNO.@_x_reac.#0", IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEqual, } });
			public object txtReacCoef_coef
			{
				get { return GetValue(txtReacCoef_coef_Property); }
			}

			public static readonly CxvPropertyDeclaration _compReac_comp_ss_Property = CxvPropertyDeclaration.Register("_compReac_comp_ss", typeof(grdReac_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF.@RXNNO.@_x_reac" });
			public object _compReac_comp_ss
			{
				get { return GetValue(_compReac_comp_ss_Property); }
			}

			/// <summary>
			/// Unlike the other row paths, this one is relative and names only the row index, so it
			/// exposes the row's location in the collection as a variable.
			/// </summary>
			public static readonly CxvPropertyDeclaration compReac_location_Property = CxvPropertyDeclaration.Register("compReac_location", typeof(grdReac_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@_x_reac", IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEqual, } });
			public object compReac_location
			{
				get { return GetValue(compReac_location_Property); }
			}
		}

		/// <summary>
		/// Product counterpart of the reactant template, identical in shape but reading from COEF1
		/// and indexing rows by _x_prod.
		/// </summary>
		public class grdProd_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration compProd_Component_Property = CxvPropertyDeclaration.Register("compProd_Component", typeof(grdProd_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF1.@RXNNO" });
			public object compProd_Component
			{
				get { return GetValue(compProd_Component_Property); }
			}

			/// <summary>
			/// Same layout as the reactant coefficient path: COEF1.@RXNNO, then the current _x_prod
			/// row, then its first entry.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtProdCoef_coef1_Property = CxvPropertyDeclaration.Register("txtProdCoef_coef1", typeof(grdProd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.COEF1.@RXNNO.@_x_prod.#0", IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEqual, } });
			public object txtProdCoef_coef1
			{
				get { return GetValue(txtProdCoef_coef1_Property); }
			}

			public static readonly CxvPropertyDeclaration _compProd_comp_ss_Property = CxvPropertyDeclaration.Register("_compProd_comp_ss", typeof(grdProd_GridData_ItemTemplate), new CxvComponentSubstrmProperty { StoicDataPath = "@main.Input.COEF1.@RXNNO.@_x_prod" });
			public object _compProd_comp_ss
			{
				get { return GetValue(_compProd_comp_ss_Property); }
			}

			public static readonly CxvPropertyDeclaration compProd_location_Property = CxvPropertyDeclaration.Register("compProd_location", typeof(grdProd_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Variable, DataPath = "@_x_prod", IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEqual, } });
			public object compProd_location
			{
				get { return GetValue(compProd_location_Property); }
			}
		}

		/// <summary>
		/// Stores the strings YES or NO rather than a boolean and shows unchecked when no value is
		/// present; the same KIN path controls both whether it can be edited and whether it
		/// appears.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.REVERSIBLE.@RXNNO", TrueValue = "YES", FalseValue = "NO", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.KIN.@RXNNO" }, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.KIN.@RXNNO" } });
		public object MMCheckBox1_var1
		{
			get { return GetValue(MMCheckBox1_var1_Property); }
		}

		/// <summary>
		/// The field name ends in _MultiMap, but the registered name is MMCheckBox2_var2, which
		/// matches the property below; it writes ON or OFF to the STATUS entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var2_MultiMap_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var2", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.STATUS.@RXNNO", TrueValue = "ON", FalseValue = "OFF", DefaultValue = false, IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.YESRXN" } });
		public object MMCheckBox2_var2
		{
			get { return GetValue(MMCheckBox2_var2_MultiMap_Property); }
		}

		/// <summary>
		/// Backing field for the close command, null until the getter first runs.
		/// </summary>
		private ICommand _cmdClose_Command;
		public ICommand cmdClose_Command
		{
			get
			{
				// The command is built on first access and cached, so every binding gets the same
				// instance.
				if (_cmdClose_Command == null)
				{
					_cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
				}
				return _cmdClose_Command;
			}
		}

		/// <summary>
		/// Ignores the parameter and calls the base form's CloseForm.
		/// </summary>
		private void cmdClose_CommandExecute(object parameter)
		{
			CloseForm();
		}

		/// <summary>
		/// The reaction name is displayed in upper case.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMGENERAL_Input_Edit_ViewModel),new CxvVariableProperty { DataPath = "@main.Input.REACNAME.@RXNNO", DisplayedCase = CxsDisplayedCase.Upper });
		public object MMLBUText1_var1
		{
			get { return GetValue(MMLBUText1_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration grdReac_GridData_Property = CxvPropertyDeclaration.Register("grdReac_GridData", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvVectorProperty { ItemType = typeof(grdReac_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "_x_reac", DataPath = "@main.Input.COEF.@RXNNO", UseChildId = false } });
		public object grdReac_GridData
		{
			get { return GetValue(grdReac_GridData_Property); }
		}

		/// <summary>
		/// Builds the product grid the same way from the children of COEF1.@RXNNO, naming the row
		/// index _x_prod.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdProd_GridData_Property = CxvPropertyDeclaration.Register("grdProd_GridData", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvVectorProperty { ItemType = typeof(grdProd_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "_x_prod", DataPath = "@main.Input.COEF1.@RXNNO", UseChildId = false } });
		public object grdProd_GridData
		{
			get { return GetValue(grdProd_GridData_Property); }
		}

		/// <summary>
		/// Exposes the RXNNO form parameter as a property so other declarations can bind to it.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnbReactNo_passed_Property = CxvPropertyDeclaration.Register("mnbReactNo_passed", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvParameterProperty { Parameter = "RXNNO" });
		public object mnbReactNo_passed
		{
			get { return GetValue(mnbReactNo_passed_Property); }
		}

		/// <summary>
		/// Collection selector over the COEF entries. Its selected item is bound to
		/// mnbReactNo_passed.Value, so choosing an entry follows the RXNNO parameter. New entries
		/// are created after the "No:" prompt, and the nine CompletePaths are listed for each
		/// entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnbReactNo_reacno_Property = CxvPropertyDeclaration.Register("mnbReactNo_reacno", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.COEF", SelectedItemBinding = "mnbReactNo_passed.Value", CreateNewPrompt = "No:", CreateNewPromptResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_No_", CompletePaths = { "EXP1", "EXP2", "EXP3", "EXP4", "EXP5", "EXP6", "EXP7", "EXP8", "NAME", } });
		public object mnbReactNo_reacno
		{
			get { return GetValue(mnbReactNo_reacno_Property); }
		}

		/// <summary>
		/// Combo box mapping one of five display options to the single variable at
		/// REAC_CLASS.@RXNNO. The option Value strings are internal keys, and the CxvMultiMapValue
		/// is what gets written. Choosing the LHHW option, for example, stores "LHHW" in
		/// cboReactype_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboReactype_MultiMap_Property = CxvPropertyDeclaration.Register("cboReactype_MultiMap", typeof(MMGENERAL_Input_Edit_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboReactype_var1", DataPath = "@main.Input.REAC_CLASS.@RXNNO", } , }, Options = { new CxvMultiMapOption { Display = "GLHHW-1", DisplayResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_GLHHW_1", Value = "cboReactype_MultiMapOption_1", Values = 
			{
				new CxvMultiMapValue {
					Variable = "cboReactype_var1", Value = "GLHHW", 
				}
				, 
			}
			 }, new CxvMultiMapOption { Display = "LHHW", DisplayResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_LHHW", Value = "cboReactype_MultiMapOption_2", Values = 
			{
				new CxvMultiMapValue {
					Variable = "cboReactype_var1", Value = "LHHW", 
				}
				, 
			}
			 }, new CxvMultiMapOption { Display = "POWERLAW", DisplayResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_POWERLAW", Value = "cboReactype_MultiMapOption_3", Values = 
			{
				new CxvMultiMapValue {
					Variable = "cboReactype_var1", Value = "POWERLAW", 
				}
				, 
			}
			 }, new CxvMultiMapOption { Display = "EQUILIBRIUM", DisplayResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_EQUILIBRIUM", Value = "cboReactype_MultiMapOption_4", Values = 
			{
				new CxvMultiMapValue {
					Variable = "cboReactype_var1", Value = "EQUILIBRIUM", 
				}
				, 
			}
			 }, new CxvMultiMapOption { Display = "CUSTOM", DisplayResourceKey = "MMGENERAL_Input_Edit_ViewModel__CxvMultiMapOption_Display_CUSTOM", Value = "cboReactype_MultiMapOption_5", Values = 
			{
				new CxvMultiMapValue {
					Variable = "cboReactype_var1", Value = "CUSTOM", 
				}
				, 
			}
			 }, } , IsEnabledCondition = new CxvLogicalTest { Parameter = "RXNNO", Operator = CxvLogicalOperator.IsNotEqual, } });
		/// <summary>
		/// Returns the multi-map state for the reaction type combo box.
		/// </summary>
		public object cboReactype_MultiMap
		{
			get { return GetValue(cboReactype_MultiMap_Property); }
		}
	}
}
