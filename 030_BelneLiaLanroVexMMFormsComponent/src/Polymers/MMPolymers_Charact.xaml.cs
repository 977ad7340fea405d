/*
 * Exposes data for a tabbed form as view-model properties: most are bound to data paths under
 * "@main.CC Nodes", two read the parameters POLYCOM and OLIGD, and five tab descriptors list those
 * properties by "@"-prefixed name as complete, accessible or entered paths. Every property is
 * registered once, statically, with its name and this view-model type, and each getter reads its
 * registered value through GetValue. The form class points its ViewModelType at this view model,
 * and the view model resolves two parameters only on its first data update.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
	/// <summary>
	/// The view model behind the form class below. All of its public properties are read-only and
	/// typed as object, so bindings see whatever value GetValue returns for the registered
	/// declaration.
	/// </summary>
	public class MMPolymers_Charact_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration CCSeg_Property = CxvPropertyDeclaration.Register("CCSeg", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SEGS"
		});

		public static readonly CxvPropertyDeclaration CCPolym_Property = CxvPropertyDeclaration.Register("CCPolym", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CATTS"
		});

		public static readonly CxvPropertyDeclaration CCOlig_Property = CxvPropertyDeclaration.Register("CCOlig", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.OLID"
		});

		public static readonly CxvPropertyDeclaration CCAtt_Property = CxvPropertyDeclaration.Register("CCAtt", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CAID"
		});

		public static readonly CxvPropertyDeclaration ENOlig_Property = CxvPropertyDeclaration.Register("ENOlig", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.EXOLI"
		});

		public static readonly CxvPropertyDeclaration ENPol_Property = CxvPropertyDeclaration.Register("ENPol", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.EXPOL"
		});

		public static readonly CxvPropertyDeclaration POLYCOM_Property = CxvPropertyDeclaration.Register("POLYCOM", typeof(MMPolymers_Charact_ViewModel), new CxvParameterProperty
		{
			Parameter = "POLYCOM"
		});

		public static readonly CxvPropertyDeclaration ENTOli_Property = CxvPropertyDeclaration.Register("ENTOli", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTOLI"
		});

		public static readonly CxvPropertyDeclaration ENTCat_Property = CxvPropertyDeclaration.Register("ENTCat", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTCAT"
		});

		public static readonly CxvPropertyDeclaration OLIGD_Property = CxvPropertyDeclaration.Register("OLIGD", typeof(MMPolymers_Charact_ViewModel), new CxvParameterProperty
		{
			Parameter = "OLIGD"
		});

		public static readonly CxvPropertyDeclaration OLIG_Property = CxvPropertyDeclaration.Register("OLIG", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPOL"
		});

		public static readonly CxvPropertyDeclaration CCSUB_Property = CxvPropertyDeclaration.Register("CCSUB", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CATTS.@POLYCOM"
		});

		/// <summary>
		/// Like CCSUB, the last path segment is "@"-prefixed, so the node read under CAID depends
		/// on the value of CATID, not on a fixed name.
		/// </summary>
		public static readonly CxvPropertyDeclaration CCSUBC_Property = CxvPropertyDeclaration.Register("CCSUBC", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.CAID.@CATID"
		});

		public static readonly CxvPropertyDeclaration ACCSEGD_Property = CxvPropertyDeclaration.Register("ACCSEGD", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ACCSEGD"
		});

		public static readonly CxvPropertyDeclaration ENTOpti_Property = CxvPropertyDeclaration.Register("ENTOpti", typeof(MMPolymers_Charact_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTOPTI"
		});

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPolymers_Charact_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = {
				"@CCSeg"
			},
			AccessibleDataPaths = {
				"@ACCSEGD"
			}
		});

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPolymers_Charact_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = {
				"@CCPolym"
			},
			AccessibleDataPaths = {
				"@ENPol"
			}
		});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPolymers_Charact_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = {
				"@CCOlig"
			},
			AccessibleDataPaths = {
				"@ACCSEGD"
			},
			EnteredDataPaths = {
				"@ENTOli"
			}
		});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPolymers_Charact_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = {
				"@CCAtt"
			},
			AccessibleDataPaths = {
				"@ENPol"
			},
			EnteredDataPaths = {
				"@ENTCat"
			}
		});

		/// <summary>
		/// Unlike tabs 0 to 3, this tab lists only an entered path and no complete or accessible
		/// paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPolymers_Charact_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = {
				"@ENTOpti"
			}
		});

		public object CCSeg => GetValue(CCSeg_Property);

		public object CCPolym => GetValue(CCPolym_Property);

		public object CCOlig => GetValue(CCOlig_Property);

		public object CCAtt => GetValue(CCAtt_Property);

		public object ENOlig => GetValue(ENOlig_Property);

		public object ENPol => GetValue(ENPol_Property);

		public object POLYCOM => GetValue(POLYCOM_Property);

		public object ENTOli => GetValue(ENTOli_Property);

		public object ENTCat => GetValue(ENTCat_Property);

		public object OLIGD => GetValue(OLIGD_Property);

		public object OLIG => GetValue(OLIG_Property);

		public object CCSUB => GetValue(CCSUB_Property);

		public object CCSUBC => GetValue(CCSUBC_Property);

		public object ACCSEGD => GetValue(ACCSEGD_Property);

		public object ENTOpti => GetValue(ENTOpti_Property);

		public object tab0_var => GetValue(tab0_var_Property);

		public object tab1_var => GetValue(tab1_var_Property);

		public object tab2_var => GetValue(tab2_var_Property);

		public object tab3_var => GetValue(tab3_var_Property);

		public object tab4_var => GetValue(tab4_var_Property);

		/// <summary>
		/// Base processing runs first, so IsInitialUpdate reflects the base class's state for this
		/// pass.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			// Guarded so the two parameters are resolved once, on the first update, and not again
			// on later data refreshes.
			if (base.IsInitialUpdate)
			{
				ResolveUpdateParameter("NotNeedName", "NotNull");
				ResolveUpdateParameter("NotNeedType", "NotNull");
			}
		}
	}

	[ProgId("MMPolymers.MMPolymers_Charact")]
	public partial class MMPolymers_Charact : MMTabTemplate
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the type is already set while
		/// the markup is loaded.
		/// </summary>
		public MMPolymers_Charact()
		{
			base.ViewModelType = typeof(MMPolymers_Charact_ViewModel);
			InitializeComponent();
		}
	}
}
