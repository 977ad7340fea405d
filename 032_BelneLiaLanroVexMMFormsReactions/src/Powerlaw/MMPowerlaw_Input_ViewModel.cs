using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Powerlaw
{
	/// <summary>
	/// Implementation of tab MMPowerlaw_Input_ViewModel.
	/// </summary>
	public class MMPowerlaw_Input_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// View property for variable @reactnoe.
		/// </summary>
		public object reactnoe
		{
			// Parameter-backed, not a data path: the value comes from a page parameter named
			// "reactnoe" rather than from the model tree.
			get { return GetValue(reactnoe_Property); }
		}

		/// <summary>
		/// View property for variable @stoi.
		/// </summary>
		public object stoi
		{
			// Read-only; the value is whatever the declaration bound to "@main.CC Nodes.STOI"
			// resolves to, and tab0_var uses it as its only completeness input.
			get { return GetValue(stoi_Property); }
		}

		/// <summary>
		/// View property for variable @rc1.
		/// </summary>
		public object rc1
		{
			// RC1 is listed in the completeness paths of both tab1_var and tab2_var, so a missing
			// value leaves both tabs incomplete.
			get { return GetValue(rc1_Property); }
		}

		/// <summary>
		/// View property for variable @rc2.
		/// </summary>
		public object rc2
		{
			// Like rc1, RC2 counts toward the completeness of both the kinetics tab and the
			// equilibrium tab.
			get { return GetValue(rc2_Property); }
		}

		/// <summary>
		/// View property for variable @kinet.
		/// </summary>
		public object kinet
		{
			// Required for tab1_var to count as complete, together with rc1 and rc2.
			get { return GetValue(kinet_Property); }
		}

		/// <summary>
		/// View property for variable @equil.
		/// </summary>
		public object equil
		{
			// Required for tab2_var to count as complete, together with rc1 and rc2.
			get { return GetValue(equil_Property); }
		}

		/// <summary>
		/// View property for variable @reactnok.
		/// </summary>
		public object reactnok
		{
			// Parameter-backed like reactnoe, read from the page parameter "reactnok".
			get { return GetValue(reactnok_Property); }
		}

		/// <summary>
		/// View property for variable @kinl.
		/// </summary>
		public object kinl
		{
			// Listed only under tab1_var's accessible paths, so it affects whether that tab can be
			// reached, not whether it is complete.
			get { return GetValue(kinl_Property); }
		}

		/// <summary>
		/// View property for variable @equl.
		/// </summary>
		public object equl
		{
			// Listed only under tab2_var's accessible paths, not its completeness paths.
			get { return GetValue(equl_Property); }
		}

		/// <summary>
		/// View property for variable @eque.
		/// </summary>
		public object eque
		{
			// Listed under tab2_var's entered paths, separate from the values that make the tab
			// complete.
			get { return GetValue(eque_Property); }
		}

		/// <summary>
		/// View property for variable @act.
		/// </summary>
		public object act
		{
			// Sole completeness input for tab3_var.
			get { return GetValue(act_Property); }
		}

		/// <summary>
		/// View property for variable @entact.
		/// </summary>
		public object entact
		{
			// Listed under tab3_var's entered paths, separate from its completeness input act.
			get { return GetValue(entact_Property); }
		}

		/// <summary>
		/// View property for variable @tab0_var.
		/// </summary>
		public object tab0_var
		{
			// Tab state derived from "@stoi"; the "@" names refer to properties of this view
			// model, not model paths.
			get { return GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// View property for variable @tab1_var.
		/// </summary>
		public object tab1_var
		{
			// Tab state derived from kinet, rc1 and rc2 for completeness and from kinl for
			// accessibility.
			get { return GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// View property for variable @tab2_var.
		/// </summary>
		public object tab2_var
		{
			// Tab state combining completeness (equil, rc1, rc2), accessibility (equl) and entered
			// (eque) paths.
			get { return GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// View property for variable @tab3_var.
		/// </summary>
		public object tab3_var
		{
			// Tab state combining completeness (act) and entered (entact) paths.
			get { return GetValue(tab3_var_Property); }
		}


		/// <summary>
		/// Routed property reactnoe_Property for property reactnoe.
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnoe_Property = CxvPropertyDeclaration.Register("reactnoe", typeof(MMPowerlaw_Input_ViewModel), new CxvParameterProperty() { Parameter = "reactnoe" });

		/// <summary>
		/// Routed property stoi_Property for property stoi.
		/// </summary>
		public static readonly CxvPropertyDeclaration stoi_Property = CxvPropertyDeclaration.Register("stoi", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.STOI" });

		/// <summary>
		/// Routed property rc1_Property for property rc1.
		/// </summary>
		public static readonly CxvPropertyDeclaration rc1_Property = CxvPropertyDeclaration.Register("rc1", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RC1" });

		/// <summary>
		/// Routed property rc2_Property for property rc2.
		/// </summary>
		public static readonly CxvPropertyDeclaration rc2_Property = CxvPropertyDeclaration.Register("rc2", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RC2" });

		/// <summary>
		/// Routed property kinet_Property for property kinet.
		/// </summary>
		public static readonly CxvPropertyDeclaration kinet_Property = CxvPropertyDeclaration.Register("kinet", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KINET" });

		/// <summary>
		/// Routed property equil_Property for property equil.
		/// </summary>
		public static readonly CxvPropertyDeclaration equil_Property = CxvPropertyDeclaration.Register("equil", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUIL" });

		/// <summary>
		/// Routed property reactnok_Property for property reactnok.
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnok_Property = CxvPropertyDeclaration.Register("reactnok", typeof(MMPowerlaw_Input_ViewModel), new CxvParameterProperty() { Parameter = "reactnok" });

		/// <summary>
		/// Routed property kinl_Property for property kinl.
		/// </summary>
		public static readonly CxvPropertyDeclaration kinl_Property = CxvPropertyDeclaration.Register("kinl", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KINL" });

		/// <summary>
		/// Routed property equl_Property for property equl.
		/// </summary>
		public static readonly CxvPropertyDeclaration equl_Property = CxvPropertyDeclaration.Register("equl", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUL" });

		/// <summary>
		/// Routed property eque_Property for property eque.
		/// </summary>
		public static readonly CxvPropertyDeclaration eque_Property = CxvPropertyDeclaration.Register("eque", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUE" });

		/// <summary>
		/// Routed property act_Property for property act.
		/// </summary>
		public static readonly CxvPropertyDeclaration act_Property = CxvPropertyDeclaration.Register("act", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ACT" });

		/// <summary>
		/// Routed property entact_Property for property entact.
		/// </summary>
		public static readonly CxvPropertyDeclaration entact_Property = CxvPropertyDeclaration.Register("entact", typeof(MMPowerlaw_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTACT" });

		/// <summary>
		/// Routed property tab0_var_Property for property tab0_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPowerlaw_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@stoi" } });

		/// <summary>
		/// Routed property tab1_var_Property for property tab1_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPowerlaw_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@kinet", "@rc1", "@rc2" }, AccessibleDataPaths = { "@kinl" } });

		/// <summary>
		/// Routed property tab2_var_Property for property tab2_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPowerlaw_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@equil", "@rc1", "@rc2" }, AccessibleDataPaths = { "@equl" }, EnteredDataPaths = { "@eque" } });

		/// <summary>
		/// Routed property tab3_var_Property for property tab3_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPowerlaw_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@act" }, EnteredDataPaths = { "@entact" } });

		/// <summary>
		/// Initialize a new instance of the class MMPowerlaw_Input_ViewModel.
		/// </summary>
		public MMPowerlaw_Input_ViewModel()
		{
		}
	}
}
