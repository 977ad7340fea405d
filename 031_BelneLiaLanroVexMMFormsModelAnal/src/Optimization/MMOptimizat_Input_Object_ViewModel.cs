/*
 * Provides the view model for an optimization objective input page. It exposes a constraint-ID
 * list, an active flag, a maximize/minimize choice and an expression line. The active flag is read
 * from the bits of @main's status_code, and a property watch raises change notices for it when
 * that source changes.
 */
using System;
using System.Windows.Controls;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Optimization
{
	public class MMOptimizat_Input_Object_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Binds Input.CONID with sorting turned off, and gives the title and prompt text for
		/// entering a new constraint ID.
		/// </summary>
		public static readonly CxvPropertyDeclaration lspConid_var1_Property = CxvPropertyDeclaration.Register("lspConid_var1", typeof(MMOptimizat_Input_Object_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.UnresolvedReferences, DataPath = @"@main.Input.CONID", AllowSort = false, CreateNewPrompt = @"Enter a new constraint ID and define it later", CreateNewPromptResourceKey = "MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewPrompt_Enter_a_new_constraint_ID_an", CreateNewTitle = @"New Constraint ID", CreateNewTitleResourceKey = "MMOptimizat_Input_Object_ViewModel__CxvVariableProperty_CreateNewTitle_New_Constraint_ID" });
		public object lspConid_var1		 		{ get { return GetValue(lspConid_var1_Property); } }

		/// <summary>
		/// Caches the last known state, starting as true; status codes with neither flag bit keep
		/// whatever value was cached before.
		/// </summary>
		private bool _isBlockActive = true;
		private const int HAP_DISABLED = 0x1000;
		private const int HAP_ENABLED = 0x2000;
		private readonly CxvPropertyWatch statusWatch = new CxvPropertyWatch();

		public bool IsBlockActive
		{
			get
			{
				// The handler is detached before Clear and re-attached only if the watch is
				// non-empty, so repeated reads never stack duplicate subscriptions.
				statusWatch.PropertyDependencyChanged -= statusWatch_PropertyDependencyChanged;
				statusWatch.Clear();
				int? status = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "status_code", null, statusWatch));
				// HAP_ENABLED is checked first: 0x3000 gives true, 0x1000 gives false, and 0 or a
				// null status returns the cached value.
				if (status != null && (status & HAP_ENABLED) != 0)
				{
					_isBlockActive = true;
				}
				else if (status != null && (status & HAP_DISABLED) != 0)
				{
					_isBlockActive = false;
				}
				if (!statusWatch.IsEmpty)
				{
					statusWatch.PropertyDependencyChanged += statusWatch_PropertyDependencyChanged;
				}
				return _isBlockActive; 
			}
			set
			{
				// The block node is changed first, then the cache is updated and a change notice
				// is raised, so listeners read the new value.
				ActivateOrDeactivateBlockNode(ExpandDataPath("@main"), value);
				_isBlockActive = value;
				OnPropertyChanged("IsBlockActive");
			}
		}

		private void statusWatch_PropertyDependencyChanged(object sender, System.EventArgs e)
		{
			OnPropertyChanged("IsBlockActive");
		}

		/// <summary>
		/// The Maximize and Minimize options write MAXIMIZE or MINIMIZE into the single mapped
		/// variable, which is bound to Input.MAX_MIN.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMOptimizat_Input_Object_ViewModel), new CxvMultiMapProperty {Variables = {new CxvMultiMapVariable { Name = @"MMOptionGroup1_var1", DataPath = @"@main.Input.MAX_MIN" }}, Options = { new CxvMultiMapOption{Display = "Maximize", DisplayResourceKey = "MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Maximize", Value = "MMOptionGroup1_MultiMapOption_1", Values = { new CxvMultiMapValue{Variable = @"MMOptionGroup1_var1", Value = @"MAXIMIZE"} }},new CxvMultiMapOption{Display = "Minimize", DisplayResourceKey = "MMOptimizat_Input_Object_ViewModel__CxvMultiMapOption_Display_Minimize", Value = "MMOptionGroup1_MultiMapOption_2", Values = { new CxvMultiMapValue{Variable = @"MMOptionGroup1_var1", Value = @"MINIMIZE"} }}} });
		public object MMOptionGroup1_MultiMap		 		{ get { return GetValue(MMOptionGroup1_MultiMap_Property); } }

		public static readonly CxvPropertyDeclaration MMFortranLine1_var1_Property = CxvPropertyDeclaration.Register("MMFortranLine1_var1", typeof(MMOptimizat_Input_Object_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.EXPR1" });
		public object MMFortranLine1_var1		 		{ get { return GetValue(MMFortranLine1_var1_Property); } }

	}
}
