/*
 * Binds an output tab page to @main.Estimate.Output data, showing one selected group ID at a time.
 * The combo collection over PARANAME4 ties its selection to the local parameter choice, which
 * OnUpdateData also sets on the first update. The grid makes one row for each child of
 * PARANAME4.@choice. Each row reads the parameter name and value through registered declarations.
 * The method comes through a hand-written getter that watches its data path and raises a change
 * notice when that data changes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
	public class MMPropEsti_Out_Unif_ViewModel : MMTabPageViewModel
	{
		#region Properties

		public object mbComponentID_var2 { get { return GetValue(mbComponentID_var2_Property); } }
		/// <summary>
		/// Here the combo and the grid both work on PARANAME4: the combo lists its entries, and the
		/// grid counts the children of the chosen entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration mbComponentID_var2_Property = CxvPropertyDeclaration.Register("mbComponentID_var2", typeof(MMPropEsti_Out_Unif_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Estimate.Output.PARANAME4", SelectedItemBinding = "mbComponentID_var1.Value", CreateNewPrompt = "Group ID:", CreateNewPromptResourceKey = "MMPropEsti_Out_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_" });
		// Dependent Data Path(s): [@main.Estimate.Output.PARANAME4]

		public object grdPure_GridData { get { return GetValue(grdPure_GridData_Property); } }
		/// <summary>
		/// Example: choice G1 with children a, b and c under PARANAME4.G1 gives three rows. The
		/// second row reads PARANAME4.G1.b, ESTVALUE5.G1.b and ESTMETHOD6.G1.b.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdPure_GridData_Property = CxvPropertyDeclaration.Register("grdPure_GridData", typeof(MMPropEsti_Out_Unif_ViewModel), new CxvVectorProperty { ItemType = typeof(grdPure_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main.Estimate.Output.PARANAME4.@choice", UseChildId = true } });
		// Dependent Data Path(s): [@main.Estimate.Output.PARANAME4.@choice.@y; @main.Estimate.Output.ESTVALUE5.@choice.@y; @main.Estimate.Output.ESTMETHOD6.@choice.@y; @main.Estimate.Output.PARANAME4.@choice; @main.Estimate.Output.ESTVALUE5.@choice]

		public object mbComponentID_var1 { get { return GetValue(mbComponentID_var1_Property); } }
		public static readonly CxvPropertyDeclaration mbComponentID_var1_Property = CxvPropertyDeclaration.Register("mbComponentID_var1", typeof(MMPropEsti_Out_Unif_ViewModel), new CxvParameterProperty { Parameter = "choice", IsLocal = true });
		// Depends on 'Value' of Parent Control
		#endregion

		protected override void OnUpdateData()
		{
			base.OnUpdateData();

			if (IsInitialUpdate)
			{
				// Only on the first update, choice is set to the first child ID found under
				// PARANAME4. With no IDs, choice stays unset.
				ReadOnlyCollection<string> idList = CxsConverter.ValueToOptionsCollection(ExpandDataPathAndGet("@main.Estimate.Output.PARANAME4", "child_ids"));
				if (idList != null && idList.Count > 0)
				{
					ResolveUpdateParameter("choice", idList[0]);
				}
			}
		}

		public class grdPure_GridData_ItemTemplate : MMViewModel
		{
			#region Properties

			public object txtParamName_var1 { get { return GetValue(txtParamName_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtParamName_var1_Property = CxvPropertyDeclaration.Register("txtParamName_var1", typeof(MMPropEsti_Out_Unif_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.PARANAME4.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.PARANAME4.@choice.@y]

			public object txtEstValue_var1 { get { return GetValue(txtEstValue_var1_Property); } }
			public static readonly CxvPropertyDeclaration txtEstValue_var1_Property = CxvPropertyDeclaration.Register("txtEstValue_var1", typeof(MMPropEsti_Out_Unif_ViewModel.grdPure_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Estimate.Output.ESTVALUE5.@choice.@y" });
			// Dependent Data Path(s): [@main.Estimate.Output.ESTVALUE5.@choice.@y]

			public object txtMethod_var1
			{
				// Each read clears the watch and records its dependency again from this one path,
				// so the watch follows the path as resolved for the current choice and row.
				get {
					dataWatch.Clear();

					// The method text is trimmed. When the conversion gives null, the ?. operator
					// keeps the result null instead of throwing.
					var rv = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Estimate.Output.ESTMETHOD6.@choice.@y", "value", null, dataWatch))?.Trim();

					// The handler is attached after the read has recorded the dependency, so a
					// later change to that data reaches this row's txtMethod_var1 notice.
					dataWatch.PropertyDependencyChanged += dataWatch_PropertyDependencyChanged;

					// The value is returned as manual variable data marked read-only, so the
					// method column is shown but not edited.
					return new CxvManualVariableData { Value = rv, IsReadOnly = true };
				}
			}
			// Dependent Data Path(s): [@main.Estimate.Output.ESTMETHOD6.@choice.@y]
			private void dataWatch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				OnPropertyChanged("txtMethod_var1");
			}

			/// <summary>
			/// The watch is shared by the getter, which fills it, and the handler, which turns its
			/// change event into a txtMethod_var1 property change. Each row instance has its own
			/// watch.
			/// </summary>
			private CxvPropertyWatch dataWatch = new CxvPropertyWatch();
			#endregion
		}
	}
}
