/*
 * Backs the single distribution tab of the polymer form with three CC Nodes variables and a
 * POLYDIS parameter. The tab-item declaration cites the variables by their registered names with
 * an @ prefix. EXPOL has two roles: it is the tab's accessible path, and it is the visibility test
 * for both the DISTRI and ENTDIS bindings.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
	public class MMPolymers_Distrib_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Hidden unless the EXPOL test holds. ENTDis below shares this same test.
		/// </summary>
		public static readonly CxvPropertyDeclaration CCDistr_Property = CxvPropertyDeclaration.Register("CCDistr", typeof(MMPolymers_Distrib_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DISTRI", IsVisibleCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.EXPOL" } });
		public object CCDistr { get { return this.GetValue(CCDistr_Property); } }
		
		public static readonly CxvPropertyDeclaration EXPOL_Property = CxvPropertyDeclaration.Register("EXPOL", typeof(MMPolymers_Distrib_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.EXPOL" });
		public object EXPOL { get { return this.GetValue(EXPOL_Property); } }
		
		/// <summary>
		/// Supplies the POLYDIS parameter, which the distribution page's paths also name.
		/// </summary>
		public static readonly CxvPropertyDeclaration POLYDIS_Property = CxvPropertyDeclaration.Register("POLYDIS", typeof(MMPolymers_Distrib_ViewModel), new CxvParameterProperty() { Parameter = "POLYDIS" });
		public object POLYDIS { get { return this.GetValue(POLYDIS_Property); } }
		
		/// <summary>
		/// Visibility follows EXPOL just like CCDistr, so the two appear and disappear together.
		/// </summary>
		public static readonly CxvPropertyDeclaration ENTDis_Property = CxvPropertyDeclaration.Register("ENTDis", typeof(MMPolymers_Distrib_ViewModel), new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTDIS", IsVisibleCondition = new CxvLogicalTest() { DataPath = @"@main.CC Nodes.EXPOL" } });
		public object ENTDis { get { return this.GetValue(ENTDis_Property); } }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPolymers_Distrib_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { @"@CCDistr",  }, AccessibleDataPaths = { @"@EXPOL",  }, EnteredDataPaths = { @"@ENTDis",  } });
		public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
		
	}
}
