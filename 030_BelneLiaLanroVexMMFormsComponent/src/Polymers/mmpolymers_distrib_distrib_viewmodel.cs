/*
 * Backs the polymer distribution page, which has a checkbox, two numeric inputs and a
 * distribution-type list. A parameter property holds a POLYDIS value, and the list's selected item
 * is bound to that parameter's Value. The checkbox and numeric paths each end in the @POLYDIS
 * qualifier. A logical property reports whether the distribution-type node has children.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
	public class MMPolymers_Distrib_Distrib_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// The checkbox maps to the strings YES and NO in FUNCLOG, not to a boolean.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkGPC_var1_Property = CxvPropertyDeclaration.Register("chkGPC_var1", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvBooleanProperty() { DataPath = @"@main.Input.FUNCLOG.@POLYDIS", TrueValue = "YES", FalseValue = "NO" });
		public object chkGPC_var1 { get { return this.GetValue(chkGPC_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration lbtuNpoints_var1_Property = CxvPropertyDeclaration.Register("lbtuNpoints_var1", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.NPOINTS.@POLYDIS" });
		public object lbtuNpoints_var1 { get { return this.GetValue(lbtuNpoints_var1_Property); } }
		
		public static readonly CxvPropertyDeclaration lbtuUpper_var1_Property = CxvPropertyDeclaration.Register("lbtuUpper_var1", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Input.UPPER.@POLYDIS" });
		public object lbtuUpper_var1 { get { return this.GetValue(lbtuUpper_var1_Property); } }
		
		/// <summary>
		/// Its Value is the target of the list's SelectedItemBinding.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuPolymer_Save_Property = CxvPropertyDeclaration.Register("mnuPolymer_Save", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvParameterProperty() { Parameter = "POLYDIS" });
		public object mnuPolymer_Save { get { return this.GetValue(mnuPolymer_Save_Property); } }
		
		/// <summary>
		/// Each list entry reports its complete state through the relative path DISTRI and its
		/// entered state through ENTDIS. The selected entry is bound to mnuPolymer_Save.Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuPolymer_List_Property = CxvPropertyDeclaration.Register("mnuPolymer_List", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvAdvCollectionProperty() { DataPath = @"@main.Input.DISTTYPE", SelectedItemBinding = @"mnuPolymer_Save.Value", CompletePaths = { @"DISTRI" }, EnteredPaths = { @"ENTDIS" } });
		public object mnuPolymer_List { get { return this.GetValue(mnuPolymer_List_Property); } }
		/// <summary>
		/// True only when DISTTYPE's has_children attribute equals the string 1. With IsEqual, any
		/// other value, such as 0, gives false.
		/// </summary>
		public static readonly CxvPropertyDeclaration GPEnabled_Property = CxvPropertyDeclaration.Register("GPEnabled", typeof(MMPolymers_Distrib_Distrib_ViewModel), new CxvLogicalProperty() { DataPath = @"@main.Input.DISTTYPE", DataAttribute = "has_children", Operator = CxvLogicalOperator.IsEqual, Value = "1" });
		public object GPEnabled { get { return this.GetValue(GPEnabled_Property); } }

	}
}
