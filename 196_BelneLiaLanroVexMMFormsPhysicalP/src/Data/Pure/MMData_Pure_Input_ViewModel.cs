/*
 * Declares the view model for a tab page as static property declarations, and each property getter
 * returns GetValue of its matching declaration. Two declarations take their value from named
 * parameters. Three are bound to data paths under @main.CC Nodes. The two tab-item declarations
 * list @SETUPTAB and @DATATAB as their complete data paths.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using Microsoft.Win32;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Pure
{
	public class MMData_Pure_Input_ViewModel : MMTabPageViewModel
	{
		#region Properties

		public object SUBSTRID { get { return GetValue(SUBSTRID_Property); } }
		/// <summary>
		/// A parameter declaration takes its value from the named parameter, here SUBSTRID, not
		/// from a data path. VARVALUE below is declared the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration SUBSTRID_Property = CxvPropertyDeclaration.Register("SUBSTRID", typeof(MMData_Pure_Input_ViewModel), new CxvParameterProperty { Parameter = "SUBSTRID" });

		public object DATA_ID { get { return GetValue(DATA_ID_Property); } }
		public static readonly CxvPropertyDeclaration DATA_ID_Property = CxvPropertyDeclaration.Register("DATA_ID", typeof(MMData_Pure_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

		public object VARVALUE { get { return GetValue(VARVALUE_Property); } }
		public static readonly CxvPropertyDeclaration VARVALUE_Property = CxvPropertyDeclaration.Register("VARVALUE", typeof(MMData_Pure_Input_ViewModel), new CxvParameterProperty { Parameter = "VARVALUE" });

		public object DATATAB { get { return GetValue(DATATAB_Property); } }
		public static readonly CxvPropertyDeclaration DATATAB_Property = CxvPropertyDeclaration.Register("DATATAB", typeof(MMData_Pure_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.DATATAB" });

		public object SETUPTAB { get { return GetValue(SETUPTAB_Property); } }
		public static readonly CxvPropertyDeclaration SETUPTAB_Property = CxvPropertyDeclaration.Register("SETUPTAB", typeof(MMData_Pure_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SETUPTAB" });

		public object tab0_var { get { return GetValue(tab0_var_Property); } }
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMData_Pure_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@SETUPTAB" } });

		public object tab1_var { get { return GetValue(tab1_var_Property); } }
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMData_Pure_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@DATATAB" } });
		#endregion
	}
}
