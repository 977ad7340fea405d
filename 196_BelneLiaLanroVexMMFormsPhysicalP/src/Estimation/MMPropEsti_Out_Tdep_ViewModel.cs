/*
 * Binds an output tab page to data under @main.Estimate.Output, showing one component at a time.
 * The selected component is held in the local parameter choice. The combo collection over COMPID2
 * ties its selection to that parameter, and OnUpdateData gives it the first child ID on the first
 * update. The grid then builds one row for each child of PARANAME2 under that choice. Each row's
 * nested view model reads the name, parameter, value, unit and method entries at the same
 * @choice.@y position.
 */
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
	public class MMPropEsti_Out_Tdep_ViewModel : MMTabPageViewModel
	{
		#region Properties

		public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
		/// <summary>
		/// The label text reads the COMPID2 entry for the current choice and shows it with
		/// LanguageKeyCase display.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPropEsti_Out_Tdep_ViewModel), new CxvVariableProperty { DataPath = "@main.Estimate.Output.COMPID2.@choice", DisplayedCase = CxsDisplayedCase.LanguageKeyCase });
		// Dependent Data Path(s): [@main.Estimate.Output.COMPID2.@choice]

		public object mbComponentID_var2 { get { return GetValue(mbComponentID_var2_Property); } }
		public static readonly CxvPropertyDeclaration mbComponentID_var2_Property = CxvPropertyDeclaration.Register("mbComponentID_var2", typeof(MMPropEsti_Out_Tdep_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Estimate.Output.COMPID2", SelectedItemBinding = "mbComponentID_var1.Value", CreateNewPrompt = "Component:", CreateNewPromptResourceKey = "MMPropEsti_Out_Tdep_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Component_" });
		// Dependent Data Path(s): [@main.Estimate.Output.COMPID2]

		public object grdPure_GridData { get { return GetValue(grdPure_GridData_Property); } }
		/// <summary>
		/// The row count comes only from the children of PARANAME2.@choice, and with UseChildId
		/// set, y names each child by its ID. Example: if choice is A and PARANAME2.A has children
		/// p1 and p2, the grid has two rows. Row two then reads PROPNAME2.A.p2, ESTVALUE2.A.p2 and
		/// the other columns at the same position.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPure_GridData_Property = CxvPropertyDeclaration.Register("grdPure_GridData", typeof(MMPropEsti_Out_Tdep_ViewModel), new CxvVectorProperty { ItemType = typeof(grdPure_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Estimate.Output.PARANAME2.@choice", UseChildId = true } });
		// Dependent Data Path(s): [@main.Estimate.Output.PROPNAME2.@choice.@y; @main.Estimate.Output.PARANAME2.@choice.@y; @main.Estimate.Output.ESTVALUE2.@choice.@y; @main.Estimate.Output.VAR_UNIT2.@choice.@y; @main.Estimate.Output.PARANAME2.@choice; @main.Estimate.Output.ESTMETHOD3.@choice.@y; @main.Estimate.Output.PROPNAME2.@choice; @main.Estimate.Output.ESTVALUE2.@choice; @main.Estimate.Output.VAR_UNIT2.@choice]

		public object mbComponentID_var1 { get { return GetValue(mbComponentID_var1_Property); } }
		/// <summary>
		/// choice is declared local to this page. It is the one parameter that both the combo
		/// selection and OnUpdateData set.
		/// </summary>
		public static readonly CxvPropertyDeclaration mbComponentID_var1_Property = CxvPropertyDeclaration.Register("mbComponentID_var1", typeof(MMPropEsti_Out_Tdep_ViewModel), new CxvParameterProperty { Parameter = "choice", IsLocal = true });
		// Depends on 'Value' of Parent Control
		#endregion

		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			// Only the first update picks a default, so later refreshes do not overwrite a
			// component chosen after that.
			if (IsInitialUpdate)
			{
				// The child_ids of COMPID2 are turned into a list of ID strings. A null result or
				// an empty list leaves choice unset; otherwise the first ID is used, so IDs [X, Y]
				// give choice = X.
				ReadOnlyCollection<string> idList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Estimate.Output.COMPID2", "child_ids"));
				if (idList != null && idList.Count > 0)
				{
					ResolveUpdateParameter("choice", idList[0]);
				}
			}
		}

		public class grdPure_GridData_ItemTemplate : MMViewModel
		{
			#region Properties

			public object txtPropname_var1 { get { return GetValue(txtPropname_var1_Property); } }
			/// <summary>
			/// The property name, like the label above, uses LanguageKeyCase display. The other
			/// columns set no DisplayedCase.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtPropname_var1_Property = CxvPropertyDeclaration.Register("txtPropname_var1", typeof(MMPropEsti_Out_Tdep_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.PROPNAME2.@choice.@y", DisplayedCase = CxsDisplayedCase.LanguageKeyCase });
			// Dependent Data Path(s): [@main.Estimate.Output.PROPNAME2.@choice.@y]

			public object txtParamName_var1 { get { return GetValue(txtParamName_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtParamName_var1_Property = CxvPropertyDeclaration.Register("txtParamName_var1", typeof(MMPropEsti_Out_Tdep_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.PARANAME2.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.PARANAME2.@choice.@y]

			public object txtEstValue_var1 { get { return GetValue(txtEstValue_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtEstValue_var1_Property = CxvPropertyDeclaration.Register("txtEstValue_var1", typeof(MMPropEsti_Out_Tdep_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.ESTVALUE2.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.ESTVALUE2.@choice.@y]

			public object txtUnits_var1 { get { return GetValue(txtUnits_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtUnits_var1_Property = CxvPropertyDeclaration.Register("txtUnits_var1", typeof(MMPropEsti_Out_Tdep_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.VAR_UNIT2.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.VAR_UNIT2.@choice.@y]

			public object txtMethod_var1 { get { return GetValue(txtMethod_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtMethod_var1_Property = CxvPropertyDeclaration.Register("txtMethod_var1", typeof(MMPropEsti_Out_Tdep_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.ESTMETHOD3.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.ESTMETHOD3.@choice.@y]
			#endregion
		}
	}
}
