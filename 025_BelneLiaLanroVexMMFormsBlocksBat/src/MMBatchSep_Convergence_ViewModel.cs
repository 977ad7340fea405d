/*
 * Declares the view model behind the convergence page. It has three read-only properties, each
 * registered against a data path under @main.CC Nodes. It also has two tab properties that refer
 * back to those registrations by name with an @ prefix, listing which values count as entered or
 * complete for each tab. Every public property only reads its registered declaration through
 * GetValue, and none has a setter.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
	public class MMBatchSep_Convergence_ViewModel : MMTabPageViewModel
	{
public static readonly CxvPropertyDeclaration ENTCONV1_Property = CxvPropertyDeclaration.Register("ENTCONV1", typeof(MMBatchSep_Convergence_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCONV1" });
		public object ENTCONV1
		{
			get { return GetValue(ENTCONV1_Property); }
		}

public static readonly CxvPropertyDeclaration ENTCONV2_Property = CxvPropertyDeclaration.Register("ENTCONV2", typeof(MMBatchSep_Convergence_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCONV2" });
		public object ENTCONV2
		{
			get { return GetValue(ENTCONV2_Property); }
		}

public static readonly CxvPropertyDeclaration VARSIZE_Property = CxvPropertyDeclaration.Register("VARSIZE", typeof(MMBatchSep_Convergence_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.VARSIZE" });
		public object VARSIZE
		{
			get { return GetValue(VARSIZE_Property); }
		}

/// <summary>
/// The first tab lists ENTCONV1 as entered data and VARSIZE as complete data.
/// </summary>
public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_Convergence_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@ENTCONV1" }, CompleteDataPaths = { "@VARSIZE" } });
		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

/// <summary>
/// The second tab lists only entered data and has no complete paths.
/// </summary>
public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_Convergence_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@ENTCONV2" } });
		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}
		}
}
