/*
 * A tab-page view model for solubility input on a crystallization form. Each bindable property is
 * registered once in the static constructor with a descriptor that maps it to a path in the
 * "@main" data tree, often with visibility or enabled conditions read from "CC Nodes" flags. Two
 * solute lists write their chosen item into selectedSoluteParameter, whose parameter name is the
 * same "selectedSolute" token used in most data paths. A nested item template supplies one view
 * model per row of the solubility table, and DeleteCommand removes rows from that table after the
 * user confirms.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;
using System.Windows.Input;
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
	/// <summary>
	/// Exposes solubility inputs to the view only through descriptor-backed getters; values are
	/// read with GetValue and never stored in fields here.
	/// </summary>
	public class MMCrystallization_Input_Solubility_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Declarations are assigned in the static constructor, so they are set before any instance
		/// property is read.
		/// </summary>
		public static readonly CxvPropertyDeclaration saturationCalcMethod_Property;
		public static readonly CxvPropertyDeclaration solubilityBasis_Property;
		public static readonly CxvPropertyDeclaration solvent_Property;
		public static readonly CxvPropertyDeclaration Data_state_Property;
		public static readonly CxvPropertyDeclaration avl_solutes_Property;
		public static readonly CxvPropertyDeclaration solubilityDataType_Property;
		public static readonly CxvPropertyDeclaration solubilityData_GridData_Property;
		public static CxvPropertyDeclaration TempUnits_Property;
		public static CxvPropertyDeclaration ConcUnits_Property;
		public static CxvPropertyDeclaration concen_test_Property;
		public static CxvPropertyDeclaration ratio_test_Property;
		public static readonly CxvPropertyDeclaration Func_state_Property;
		public static readonly CxvPropertyDeclaration avl_solutes_fnc_Property;
		public static readonly CxvPropertyDeclaration solubilityFunctionType_Property;
		public static readonly CxvPropertyDeclaration CUnit_function_Property;
		public static readonly CxvPropertyDeclaration solubilityA_Property;
		public static readonly CxvPropertyDeclaration solubilityB_Property;
		public static readonly CxvPropertyDeclaration solubilityC_Property;
		public static readonly CxvPropertyDeclaration solubilityD_Property;
		private static readonly CxvPropertyDeclaration FormulaC_Property;
		private static readonly CxvPropertyDeclaration FormulaR_Property;
		/// <summary>
		/// Backing field for DeleteCommand; it stays null until the getter first runs.
		/// </summary>
		public ICommand _deleteCommand;
		public static CxvPropertyDeclaration DeleteCommand_CanExecute_Property;
		/// <summary>
		/// Stays null until the view assigns SelectedRowIndexes; DeleteCommand_Execute checks for
		/// null and for an empty collection.
		/// </summary>
		private ObservableCollection<int> _selectedRowIndexes = null;
		public static readonly CxvPropertyDeclaration selectedSoluteParameter_Property;
		public static readonly CxvPropertyDeclaration selectedSoluteParameterID_Property;
		/// <summary>
		/// Each getter returns the untyped object that GetValue yields for its declaration;
		/// bindings work with that object directly.
		/// </summary>
		public object saturationCalcMethod{get{return GetValue(saturationCalcMethod_Property);}}
		public object solubilityBasis{get{return GetValue(solubilityBasis_Property);}}
		public object solvent{get{return GetValue(solvent_Property);}}
		public object Data_state{get{return GetValue(Data_state_Property);}}
		public object avl_solutes{get{return GetValue(avl_solutes_Property);}}
		public object solubilityDataType{get{return GetValue(solubilityDataType_Property);}}
		public object solubilityData_GridData{get{return GetValue(solubilityData_GridData_Property);}}
		public object TempUnits{get{return GetValue(TempUnits_Property);}}
		public object ConcUnits{get{return GetValue(ConcUnits_Property);}}
		public object concen_test{get{return GetValue(concen_test_Property);}}
		public object ratio_test{get{return GetValue(ratio_test_Property);}}
		public object Func_state{get{return GetValue(Func_state_Property);}}
		public object avl_solutes_fnc{get{return GetValue(avl_solutes_fnc_Property);}}
		public object solubilityFunctionType{get{return GetValue(solubilityFunctionType_Property);}}
		public object CUnit_function{get{return GetValue(CUnit_function_Property);}}
		public object solubilityA{get{return GetValue(solubilityA_Property);}}
		public object solubilityB{get{return GetValue(solubilityB_Property);}}
		public object solubilityC{get{return GetValue(solubilityC_Property);}}
		public object solubilityD{get{return GetValue(solubilityD_Property);}}
		public object FormulaC{get{return GetValue(FormulaC_Property);}}
		public object FormulaR{get{return GetValue(FormulaR_Property);}}
		public  ICommand DeleteCommand
		{
			// Created on first read and then reused, so every binding sees the same command
			// instance.
			get { return _deleteCommand ?? (_deleteCommand = new CxvDelegateCommand<object>(DeleteCommand_Execute)); }
		}
		public CxvLogicalPropertyData DeleteCommand_CanExecute
		{
			// The "as" cast yields null when the stored value is not a CxvLogicalPropertyData.
			get{return GetValue(DeleteCommand_CanExecute_Property) as CxvLogicalPropertyData;}
		}





		/// <summary>
		/// Builds the list of row ids to delete, asks for confirmation, then deletes those children
		/// from the selected solute's temperature node. An explicit parameter wins over the grid
		/// selection.
		/// </summary>
		private void DeleteCommand_Execute(object parameter)
		{
			// Starts empty, so with no parameter and no selection the confirmation still appears
			// and the delete call receives an empty list.
			var indexes = new List<string>();
			if (parameter != null)
			{
				// A single row from the command parameter, e.g. parameter 3 gives the list ["3"].
				indexes = new List<string> { parameter.ToString() };
			}
			else if (_selectedRowIndexes != null && _selectedRowIndexes.Count > 0)
			{
				var sortedIndexes = _selectedRowIndexes.ToList();
				
				// Orders the copy from highest to lowest, e.g. {1, 4, 2} becomes {4, 2, 1}.
				sortedIndexes.Sort((p, q) => q.CompareTo(p));
				// Each selected index is added in string form, e.g. 0 and 2 become "0" and "2".
				foreach (var i in _selectedRowIndexes)
				{
					indexes.Add(i.ToString());
				}
			}
			
			// DialogResult is preset to OK before the box is shown, and its value is read back
			// from these same args afterwards.
			var ea = new ShowMMMessageBoxEventArgs
			{
				Title = Localization.Properties.Resources.MsgBox_Title_Confirm,
				Message = "Delete?",
                MsgBoxButton = LepMessageBoxButton.OKCancel,
                MsgBoxImage = LepMessageBoxImage.Question,
                DialogResult = LepMessageBoxResult.OK
			};
			ShowMMMessageBox(ea);
			
			// Only a result that has a value other than OK cancels; a null result falls through
			// and the deletion goes ahead.
			if (ea.DialogResult.HasValue && ea.DialogResult.Value != LepMessageBoxResult.OK)
			{
				return;
			}
            // Same path as the grid's index basis, so the row ids refer to children of that node;
            // ExpandDataPath resolves the "@" tokens in the path first.
            DeleteChildrenByRowIndex(ExpandDataPath("@main.Input.SOLUB_TEMP.@selectedSolute"), indexes, true, "");

            return;
		}
		/// <summary>
		/// Set by the view; the setter only swaps the reference when it differs and raises no
		/// change notification.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes
		{
			get 
			{ 
				return _selectedRowIndexes;
			}
			set 
			{ 
				if (value != _selectedRowIndexes) 
				{
					 _selectedRowIndexes = value;
				} 
			}
		}

		/// <summary>
		/// Both overrides only forward to the base class and add no handling.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName) { base.OnPropertyChanged(propertyName);} 

		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName) { base.OnSubPropertyDataChanged(pd, subPropertyName); } 

		public object selectedSoluteParameter{get{return GetValue(selectedSoluteParameter_Property);}}
		public object selectedSoluteParameterID{get{return GetValue(selectedSoluteParameterID_Property);}}
		public MMCrystallization_Input_Solubility_ViewModel()
		{
		}
		/// <summary>
		/// Registers every descriptor. Each call takes the property name, the owning type and a
		/// descriptor that says where the value lives and when it is visible or enabled.
		/// </summary>
		static MMCrystallization_Input_Solubility_ViewModel()
		{
			// Maps SOL_METHOD to three options: "SOLUBILITY" → solubility data, "SOLUB-FUN" →
			// solubility function, "CHEMISTRY" → chemistry. For example, a stored "SOLUB-FUN"
			// shows the SolubilityFunction option, and picking it writes "SOLUB-FUN" back.
			saturationCalcMethod_Property = CxvPropertyDeclaration.Register("saturationCalcMethod", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable {Name = "saturationCalcMethod_MultiMap", DataPath = "@main.Input.SOL_METHOD"}}, Options = {new CxvMultiMapOption {Value = "saturationCalcMethod_SolubilityData", Values = {new CxvMultiMapValue {Variable = "saturationCalcMethod_MultiMap", Value = "SOLUBILITY"}}, Display = TormedorResources.MMCrystallization_Input_Solubility_SolubilityData, DisplayResourceKey = "saturationCalcMethod_SolubilityData_DisplayKey"}, new CxvMultiMapOption {Value = "saturationCalcMethod_SolubilityFunction", Values = {new CxvMultiMapValue {Variable = "saturationCalcMethod_MultiMap", Value = "SOLUB-FUN"}}, Display = TormedorResources.MMCrystallization_Input_Solubility_SolubilityFunction, DisplayResourceKey = "saturationCalcMethod_SolubilityFunction_DisplayKey"}, new CxvMultiMapOption {Value = "saturationCalcMethod_SolubilityChemistry", Values = {new CxvMultiMapValue {Variable = "saturationCalcMethod_MultiMap", Value = "CHEMISTRY"}}, Display = TormedorResources.MMCrystallization_Input_Solubility_Chemistry, DisplayResourceKey = "saturationCalcMethod_SolubilityChemistry_DisplayKey"}}});
			// Shown only while the NOCHEM flag holds; SOL_BASIS takes "SOLVENT" or "SOLUTION". The
			// grid's ratio prompt also depends on this value.
			solubilityBasis_Property = CxvPropertyDeclaration.Register("solubilityBasis", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvMultiMapProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.NOCHEM"}, Variables = {new CxvMultiMapVariable {Name = "solubilityBasis_MultiMap", DataPath = "@main.Input.SOL_BASIS"}}, Options = {new CxvMultiMapOption {Display = TormedorResources.MMCrystallization_Input_Solubility_Solvent, DisplayResourceKey = "solubilityBasis_Solvent_DisplayKey", Values = {new CxvMultiMapValue {Variable = "solubilityBasis_MultiMap", Value = "SOLVENT"}}, Value = "solubilityBasis_Solvent"}, new CxvMultiMapOption {Display = TormedorResources.MMCrystallization_Input_Solubility_Solution, DisplayResourceKey = "solubilityBasis_Solution_DisplayKey", Values = {new CxvMultiMapValue {Variable = "solubilityBasis_MultiMap", Value = "SOLUTION"}}, Value = "solubilityBasis_Solution"}}});
			// The solvent id at SOLVENT_CID is editable only while the CC Nodes SOLVENT flag
			// holds.
			solvent_Property = CxvPropertyDeclaration.Register("solvent", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SOLVENT"}, DataPath = "@main.Input.SOLVENT_CID"});
			// The data group box is visible only while SOLUBI holds; it carries no data path of
			// its own.
			Data_state_Property = CxvPropertyDeclaration.Register("Data_state", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvGroupBoxProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SOLUBI"}});
			// Solute list for the data table. Entries come from two completion paths, AllowChange
			// is false, and the selected item goes into selectedSoluteParameter.Value, which
			// drives every "@selectedSolute" path.
			avl_solutes_Property = CxvPropertyDeclaration.Register("avl_solutes", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvAdvCollectionProperty {AllowChange = false, CompletePaths = { "@main.CC Nodes.SOLDATACMP", "@main.CC Nodes.SOLDATACMP2"}, DataPath = "@main.Input.SOL_TYPE", SelectedItemBinding = "selectedSoluteParameter.Value", DisplayValues = false, AllowDuplicateDisplayValues = false});
			// Per-solute data type at SOL_TYPE: "CONCEN" maps to Concentration and "RATIO" to
			// Ratio.
			solubilityDataType_Property = CxvPropertyDeclaration.Register("solubilityDataType", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable {Name = "cboSolubilityType_var", DataPath = "@main.Input.SOL_TYPE.@selectedSolute"}}, Options = {new CxvMultiMapOption {Display = "Concentration", DisplayResourceKey = "MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Concentration", Values = {new CxvMultiMapValue {Variable = "cboSolubilityType_var", Value = "CONCEN"}}, Value = "cboSolubilityType_MultiMapOption_Concen"}, new CxvMultiMapOption {Display = "Ratio", DisplayResourceKey = "MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_Sol_Type_Ratio", Values = {new CxvMultiMapValue {Variable = "cboSolubilityType_var", Value = "RATIO"}}, Value = "cboSolubilityType_MultiMapOption_Ratio"}}});
			// One grid row per child of the selected solute's SOLUB_TEMP node, with the child id
			// used as "index" and ProxyRow set. The grid is enabled only while the solute's
			// SOL_TYPE is not the empty string.
			solubilityData_GridData_Property = CxvPropertyDeclaration.Register("solubilityData_GridData", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVectorProperty {IndexBasis = new CxvChildCountIndexBasis {DataPath = "@main.Input.SOLUB_TEMP.@selectedSolute", UseChildId = true, Name = "index", ProxyRow = true}, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.Input.SOL_TYPE.@selectedSolute", Value = "", Operator = CxvLogicalOperator.IsNotEqualTo}, ItemType = typeof(solubilityData_GridData_ItemTemplate)});
			// Without an "@index" segment, the unit properties bind to the solute-level
			// temperature and concentration nodes rather than to single rows.
			TempUnits_Property = CxvPropertyDeclaration.Register("TempUnits", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_TEMP.@selectedSolute"});
			ConcUnits_Property = CxvPropertyDeclaration.Register("ConcUnits", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_CONCEN.@selectedSolute"});
			// Logical flags for the selected solute, read from SOLCON and SOLRAT.
			concen_test_Property = CxvPropertyDeclaration.Register("concen_test", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvLogicalProperty {DataPath = "@main.CC Nodes.SOLCON.@selectedSolute"});
			ratio_test_Property = CxvPropertyDeclaration.Register("ratio_test", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvLogicalProperty {DataPath = "@main.CC Nodes.SOLRAT.@selectedSolute"});
			// The function group box is visible only while SOLFUN holds.
			Func_state_Property = CxvPropertyDeclaration.Register("Func_state", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvGroupBoxProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SOLFUN"}});
			// Function-side solute list with its own completion path, but it writes to the same
			// selection binding, so both lists share one selected solute.
			avl_solutes_fnc_Property = CxvPropertyDeclaration.Register("avl_solutes_fnc", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvAdvCollectionProperty {AllowChange = false, CompletePaths = { "@main.CC Nodes.SOLFUNCMP"}, DataPath = "@main.Input.SOL_TYPE", SelectedItemBinding = "selectedSoluteParameter.Value", DisplayValues = false, AllowDuplicateDisplayValues = false});
			// The function type lives in SOLUB and uses "CONC", not the "CONCEN" that the data
			// table's SOL_TYPE uses; "RATIO" is the same in both.
			solubilityFunctionType_Property = CxvPropertyDeclaration.Register("solubilityFunctionType", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable {Name = "cbosolubilityFunctionType_var", DataPath = "@main.Input.SOLUB.@selectedSolute"}}, Options = {new CxvMultiMapOption {Display = "Concentration", DisplayResourceKey = "MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Concentration", Values = {new CxvMultiMapValue {Variable = "cbosolubilityFunctionType_var", Value = "CONC"}}, Value = "cbosolubilityFunctionType_MultiMapOption_Concen"}, new CxvMultiMapOption {Display = "Ratio", DisplayResourceKey = "MMCrystallization_Input_Solubility_ViewModel__CxvMultiMapOption_SOLUB_Ratio", Values = {new CxvMultiMapValue {Variable = "cbosolubilityFunctionType_var", Value = "RATIO"}}, Value = "cbosolubilityFunctionType_MultiMapOption_Ratio"}}});
			// Concentration units for the function are editable only while SOLCON2 holds for the
			// selected solute.
			CUnit_function_Property = CxvPropertyDeclaration.Register("CUnit_function", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SOLCON2.@selectedSolute"}, DataPath = "@main.Input.CONC_UNITS.@selectedSolute"});
			// Coefficients A to D are stored per solute under SOLUB_A through SOLUB_D.
			solubilityA_Property = CxvPropertyDeclaration.Register("solubilityA", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_A.@selectedSolute"});
			solubilityB_Property = CxvPropertyDeclaration.Register("solubilityB", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_B.@selectedSolute"});
			solubilityC_Property = CxvPropertyDeclaration.Register("solubilityC", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_C.@selectedSolute"});
			solubilityD_Property = CxvPropertyDeclaration.Register("solubilityD", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_D.@selectedSolute"});
			// FormulaC is shown only when SOLUB equals "CONC" and FormulaR only when it equals
			// "RATIO", so at most one of them is visible at a time.
			FormulaC_Property = CxvPropertyDeclaration.Register("FormulaC", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.Input.SOLUB.@selectedSolute", Value = "CONC", Operator = CxvLogicalOperator.IsEqualTo}, IsReadOnly = false});
			FormulaR_Property = CxvPropertyDeclaration.Register("FormulaR", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvVariableProperty {IsVisibleCondition = new CxvLogicalTest {DataPath = "@main.Input.SOLUB.@selectedSolute", Value = "RATIO", Operator = CxvLogicalOperator.IsEqualTo}, IsReadOnly = false});
			// Logical property with a default descriptor and no data path.
			DeleteCommand_CanExecute_Property = CxvPropertyDeclaration.Register("DeleteCommand_CanExecute", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvLogicalProperty());
			// Parameter properties for "selectedSolute" and "selectedSoluteID"; the solute lists
			// fill the first through their SelectedItemBinding.
			selectedSoluteParameter_Property = CxvPropertyDeclaration.Register("selectedSoluteParameter", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvParameterProperty {Parameter = "selectedSolute"});
			selectedSoluteParameterID_Property = CxvPropertyDeclaration.Register("selectedSoluteParameterID", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvParameterProperty {Parameter = "selectedSoluteID"});
		}
		internal class solubilityData_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration soluteT_Property;
			public static readonly CxvPropertyDeclaration soluteC_Property;
			public static readonly CxvPropertyDeclaration soluteR_Property;
			public static readonly CxvPropertyDeclaration hasSoluteData_Property;
			public object soluteT{get{return GetValue(soluteT_Property);}}
			public object soluteC{get{return GetValue(soluteC_Property);}}
			public object soluteR{get{return GetValue(soluteR_Property);}}
			public object hasSoluteData{get{return GetValue(hasSoluteData_Property);}}
			public solubilityData_GridData_ItemTemplate()
			{
			}
			static solubilityData_GridData_ItemTemplate()
			{
				// Temperature and concentration cells for one row of the selected solute.
				soluteT_Property = CxvPropertyDeclaration.Register("soluteT", typeof(solubilityData_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_TEMP.@selectedSolute.@index"});
				soluteC_Property = CxvPropertyDeclaration.Register("soluteC", typeof(solubilityData_GridData_ItemTemplate), new CxvVariableProperty {DataPath = "@main.Input.SOLUB_CONCEN.@selectedSolute.@index"});
				// Both choices bind the same SOLUB_RATIO cell and differ only in prompt: SOL_BASIS
				// "SOLVENT" uses the ratio prompt, and any other value, empty included, uses the
				// ratio-limit prompt.
				soluteR_Property = CxvPropertyDeclaration.Register("soluteR", typeof(solubilityData_GridData_ItemTemplate), new CxvPropertySelector {Choices = {new CxvPropertyChoice {Conditions = {new CxvLogicalTest {DataPath = "@main.Input.SOL_BASIS", Value = "SOLVENT", Operator = CxvLogicalOperator.IsEqualTo}}, Property = new CxvVariableProperty {DataPath = "@main.Input.SOLUB_RATIO.@selectedSolute.@index", VariablePrompt = TormedorResources.MMCrystallization_Input_Solubility_RatioPrompt}}, new CxvPropertyChoice {Conditions = {new CxvLogicalTest {DataPath = "@main.Input.SOL_BASIS", Value = "SOLVENT", Operator = CxvLogicalOperator.IsNotEqualTo}}, Property = new CxvVariableProperty {DataPath = "@main.Input.SOLUB_RATIO.@selectedSolute.@index", VariablePrompt = TormedorResources.MMCrystallization_Input_Solubility_RatioLimitPrompt}}}});
				// Visible when the row's temperature is non-empty, or its concentration is
				// non-empty with type "CONCEN", or its ratio is non-empty with type "RATIO". For
				// example, an empty temperature and a filled ratio under type "CONCEN" leave it
				// hidden.
				hasSoluteData_Property = CxvPropertyDeclaration.Register("hasSoluteData", typeof(MMCrystallization_Input_Solubility_ViewModel), new CxvCmdButtonProperty {IsVisibleCondition = new CxvLogicalTest {SubConditions = {new CxvLogicalTest {DataPath = "@main.Input.SOLUB_TEMP.@selectedSolute.@index", Value = "", Operator = CxvLogicalOperator.IsNotEqualTo}, new CxvLogicalTest {SubConditions = {new CxvLogicalTest {DataPath = "@main.Input.SOLUB_CONCEN.@selectedSolute.@index", Value = "", Operator = CxvLogicalOperator.IsNotEqualTo}, new CxvLogicalTest {DataPath = "@main.Input.SOL_TYPE.@selectedSolute", Value = "CONCEN", Operator = CxvLogicalOperator.IsEqualTo}}, Operator = CxvLogicalOperator.And}, new CxvLogicalTest {SubConditions = {new CxvLogicalTest {DataPath = "@main.Input.SOLUB_RATIO.@selectedSolute.@index", Value = "", Operator = CxvLogicalOperator.IsNotEqualTo}, new CxvLogicalTest {DataPath = "@main.Input.SOL_TYPE.@selectedSolute", Value = "RATIO", Operator = CxvLogicalOperator.IsEqualTo}}, Operator = CxvLogicalOperator.And}}, Operator = CxvLogicalOperator.Or}});
			}
		}
	}
}
