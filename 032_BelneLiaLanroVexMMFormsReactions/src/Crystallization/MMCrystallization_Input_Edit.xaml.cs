/*
 * Code-behind and view model for the crystallization reaction edit tab. The view model declares
 * each bound value as a registered property whose data path runs under @main.Input: the phase,
 * solute and salt keys, plus reactant and product grids read from the COEF and COEF1 branches.
 * Nearly every path is keyed by @reactionNoPassed, the same parameter name that reactionNo reads,
 * so all fields follow the reaction passed to the form. A lazily built close command lets the page
 * dismiss itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Presentation.Commands;
using static BelneLia.LanroVex.MMControls.MMCmdButton;
using BelneLia.LanroVex.Localization;
using System.Linq.Expressions;
using System.Windows.Markup;
using BelneLia.WpfControls.Engineering;
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Crystallization
{
	[ProgId("MMCrystallization.MMCrystallization_Input_Edit")]
    public partial class MMCrystallization_Input_Edit : MMTabPage
    {
        /// <summary>
        /// InitializeComponent builds the XAML layout before ViewModelType is set, which tells the
        /// MMTabPage base which view model class this page uses.
        /// </summary>
        public MMCrystallization_Input_Edit()
        {
			InitializeComponent();
			ViewModelType = typeof(MMCrystallization_Input_Edit_ViewModel);
		}
    }
	/// <summary>
	/// Each public property only returns GetValue on its declaration, so reading and writing data
	/// goes through the registered declarations, not through fields in this class.
	/// </summary>
	public class MMCrystallization_Input_Edit_ViewModel : MMTabPageViewModel
	{
 		/// <summary>
 		/// Lists the entries under Input.PHASE and binds the selected item to reactionNo.Value,
 		/// tying this selector to the reactionNo parameter property.
 		/// </summary>
 		public static readonly CxvPropertyDeclaration rxnNo_Property = CxvPropertyDeclaration.Register("rxnNo", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvAdvCollectionProperty {DataPath = @"@main.Input.PHASE", SelectedItemBinding = @"reactionNo.Value"});
		public object rxnNo
		{
			get { return GetValue(rxnNo_Property); }
		}
 		/// <summary>
 		/// Pairs three display choices with codes for the variable at PHASE.@reactionNoPassed; for
 		/// example, the option shown as Liquid2 carries MultiValue_Liquid2 and pairs phase_variable
 		/// with "L2", while Liquid and Liquid1 pair it with "L" and "L1".
 		/// </summary>
 		public static readonly CxvPropertyDeclaration phase_Property = CxvPropertyDeclaration.Register("phase", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvMultiMapProperty() {Variables = {new CxvMultiMapVariable {Name = @"phase_variable", DataPath = @"@main.Input.PHASE.@reactionNoPassed"}}, Options = {new CxvMultiMapOption() {Display = @"Liquid", DisplayResourceKey = @"MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid", Value = @"MultiValue_Liquid", Values = {new CxvMultiMapValue() {Variable = @"phase_variable", Value = @"L"}}}, new CxvMultiMapOption() {Display = @"Liquid1", DisplayResourceKey = @"MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid1", Value = @"MultiValue_Liquid1", Values = {new CxvMultiMapValue() {Variable = @"phase_variable", Value = @"L1"}}}, new CxvMultiMapOption() {Display = @"Liquid2", DisplayResourceKey = @"MMCrystallization_Input_Crystallization_ViewModel_CxvMultiMapOption_Display_Liquid2", Value = @"MultiValue_Liquid2", Values = {new CxvMultiMapValue() {Variable = @"phase_variable", Value = @"L2"}}}}});
		public object phase
		{
			get { return GetValue(phase_Property); }
		}
 		public static readonly CxvPropertyDeclaration solute_Property = CxvPropertyDeclaration.Register("solute", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.KEY_CID.@reactionNoPassed"});
		public object solute
		{
			get { return GetValue(solute_Property); }
		}
 		public static readonly CxvPropertyDeclaration salt_Property = CxvPropertyDeclaration.Register("salt_Property", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvVariableProperty {DataPath = @"@main.Input.RP_SALT.@reactionNoPassed"});
		public object salt
		{
			get { return GetValue(salt_Property); }
		}
 		public static readonly CxvPropertyDeclaration reactants_GridData_Property = CxvPropertyDeclaration.Register("reactants_GridData", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvVectorProperty {ItemType = typeof(reactants_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = @"reactantsNo", DataPath = @"@main.Input.COEF.@reactionNoPassed", UseChildId = false}});
		public object reactants_GridData
		{
			get { return GetValue(reactants_GridData_Property); }
		}
 		/// <summary>
 		/// Mirrors the reactants grid but reads COEF1 and names its index basis productsNo, which
 		/// products_GridData_ItemTemplate references.
 		/// </summary>
 		public static readonly CxvPropertyDeclaration products_GridData_Property = CxvPropertyDeclaration.Register("products_GridData", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvVectorProperty {ItemType = typeof(products_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis {Name = @"productsNo", DataPath = @"@main.Input.COEF1.@reactionNoPassed", UseChildId = false}});
		public object products_GridData
		{
			get { return GetValue(products_GridData_Property); }
		}
		ICommand _cmdClose_Command = null;
		/// <summary>
		/// Created on first read and cached, so bindings get the same command instance on every
		/// later read.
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

		/// <summary>
		/// The parameter is ignored; closing goes through the base CloseForm.
		/// </summary>
		void cmdClose_CommandExecute(Object parameter)
		{
			CloseForm();
		}
 		/// <summary>
 		/// Registered under "reactionNo", the property name itself.
 		/// </summary>
 		public static readonly CxvPropertyDeclaration reactionNo_Property = CxvPropertyDeclaration.Register("reactionNo", typeof(MMCrystallization_Input_Edit_ViewModel), new CxvParameterProperty {Parameter = @"reactionNoPassed"});
		public object reactionNo
		{
			get { return GetValue(reactionNo_Property); }
		}
		/// <summary>
		/// Row view model for the reactants grid, whose paths use the reactantsNo index.
		/// </summary>
		internal class reactants_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration component_Property = CxvPropertyDeclaration.Register("component", typeof(reactants_GridData_ItemTemplate), new CxvComponentSubstrmProperty {StoicDataPath = @"@main.Input.COEF.@reactionNoPassed.@reactantsNo"});
			public object component
			{
				get { return GetValue(component_Property); }
			}
			/// <summary>
			/// Reads the #0 child under the same row path that component uses as its StoicDataPath,
			/// so both columns point at one reactant entry.
			/// </summary>
			public static readonly CxvPropertyDeclaration coefficient_Property = CxvPropertyDeclaration.Register("coefficient", typeof(reactants_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.COEF.@reactionNoPassed.@reactantsNo.#0"});
			public object coefficient
			{
				get { return GetValue(coefficient_Property); }
			}
		}
		/// <summary>
		/// Row view model for the products grid, built like the reactants row but over COEF1 with
		/// the productsNo index.
		/// </summary>
		internal class products_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration component1_Property = CxvPropertyDeclaration.Register("component1", typeof(products_GridData_ItemTemplate), new CxvComponentSubstrmProperty {StoicDataPath = @"@main.Input.COEF1.@reactionNoPassed.@productsNo"});
			public object component1
			{
				get { return GetValue(component1_Property); }
			}
			/// <summary>
			/// Like the reactants coefficient, reads #0 under the row path that component1 uses.
			/// </summary>
			public static readonly CxvPropertyDeclaration coefficient1_Property = CxvPropertyDeclaration.Register("coefficient1", typeof(products_GridData_ItemTemplate), new CxvVariableProperty {DataPath = @"@main.Input.COEF1.@reactionNoPassed.@productsNo.#0"});
			public object coefficient1
			{
				get { return GetValue(coefficient1_Property); }
			}
		}
	}
}
