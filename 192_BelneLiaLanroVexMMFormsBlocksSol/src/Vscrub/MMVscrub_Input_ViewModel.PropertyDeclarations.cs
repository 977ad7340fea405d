/*
 * Registers the view model's properties with CxvPropertyDeclaration, one static declaration per
 * property, each keyed by a name string and the owning type. Seven are variable properties bound
 * to data paths under "@main.CC Nodes.", and each path ends in the upper-case form of the
 * property's name. Three are tab-item properties that refer to other properties as "@" followed by
 * the registered name, grouped as complete, entered or accessible paths. The getters in the other
 * part of this class read these declarations through GetValue.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    public partial class MMVscrub_Input_ViewModel
    {
		#region Property: spec
		public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC",
		});
		#endregion
		#region Property: operate
		public static readonly CxvPropertyDeclaration operate_Property = CxvPropertyDeclaration.Register("operate", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OPERATE",
		});
		#endregion
		#region Property: entoper
		public static readonly CxvPropertyDeclaration entoper_Property = CxvPropertyDeclaration.Register("entoper", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTOPER",
		});
		#endregion
		#region Property: outfladis
		public static readonly CxvPropertyDeclaration outfladis_Property = CxvPropertyDeclaration.Register("outfladis", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OUTFLADIS",
		});
		#endregion
		#region Property: outspec
		public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OUTSPEC",
		});
		#endregion
		#region Property: nscuten
		public static readonly CxvPropertyDeclaration nscuten_Property = CxvPropertyDeclaration.Register("nscuten", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.NSCUTEN",
		});
		#endregion
		#region Property: entoufl
		public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMVscrub_Input_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTOUFL",
		});
		#endregion
		#region Property: tab0_var
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMVscrub_Input_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				 "@spec",
				 "@outspec",				 
			},
		});
		#endregion
		#region Property: tab1_var
		/// <summary>
		/// This is the only tab item that uses all three lists: entoper as entered, nscuten as
		/// accessible and operate as complete.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMVscrub_Input_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				 "@entoper",				 
			},
			AccessibleDataPaths = 
			{
				 "@nscuten",				 
			},
			CompleteDataPaths = 
			{
				 "@operate",				 
			},
		});
		#endregion
		#region Property: tab2_var
		/// <summary>
		/// This lists only entoufl, as an entered path. tab2_var has no complete or accessible
		/// list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMVscrub_Input_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				 "@entoufl",				 
			},
		});
		#endregion
    }
}
