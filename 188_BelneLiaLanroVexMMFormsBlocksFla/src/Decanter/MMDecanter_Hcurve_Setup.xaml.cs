/*
 * Backs a tab page with a view model whose eight read-only properties each read a value registered
 * under a "_123…" parameter name. On the first data update only, the view model pairs each of
 * those names with a fixed text value such as "INDEP_VAR" or "HCURVE". It also pairs "_VfracIncl"
 * with "0", then defers to the base update. The page class only selects that view model type and
 * loads its XAML content, so the parameter names are what tie the page to its data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Resources;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ConfigurationViews;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
	public class MMDecanter_Hcurve_Setup_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Each declaration registers a property name on this type with a CxvParameterProperty. Its
		/// Parameter string must match a name resolved in OnUpdateData. For example, this one reads
		/// "_123Indvar", which OnUpdateData pairs with "INDEP_VAR". Renaming only one side breaks
		/// that pairing.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Indvar" });
		public object MMGeneric_Hcurve_Setup1_123Indvar
		{
			// There is only a getter, so the value comes from GetValue on the static declaration
			// and cannot be assigned through this property.
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Indvar_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Npoint" });
		public object MMGeneric_Hcurve_Setup1_123Npoint
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Npoint_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Incr" });
		public object MMGeneric_Hcurve_Setup1_123Incr
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Incr_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123List" });
		public object MMGeneric_Hcurve_Setup1_123List
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123List_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Presprofile" });
		public object MMGeneric_Hcurve_Setup1_123Presprofile
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Presdrop" });
		public object MMGeneric_Hcurve_Setup1_123Presdrop
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Optrg" });
		public object MMGeneric_Hcurve_Setup1_123Optrg
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Optrg_Property); }
		}
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMDecanter_Hcurve_Setup_ViewModel), new CxvParameterProperty() { Parameter = "_123Results" });
		public object MMGeneric_Hcurve_Setup1_123Results
		{
			get { return GetValue(MMDecanter_Hcurve_Setup_ViewModel.MMGeneric_Hcurve_Setup1_123Results_Property); }
		}
		/// <summary>
		/// The parameter resolutions run before base.OnUpdateData within the same call, so on the
		/// first pass they come ahead of whatever the base update does.
		/// </summary>
		protected override void OnUpdateData()
		{
			// This guard makes the nine pairings once, on the initial update. Later updates go
			// straight to the base call.
			if (this.IsInitialUpdate)
			{
				this.ResolveUpdateParameter("_123Indvar", "INDEP_VAR");
				this.ResolveUpdateParameter("_123Npoint", "NPOINT");
				this.ResolveUpdateParameter("_123Incr", "INCR");
				this.ResolveUpdateParameter("_123List", "LIST");
				this.ResolveUpdateParameter("_123Presprofile", "PRES_PROFILE");
				this.ResolveUpdateParameter("_123Presdrop", "PDROP");
				this.ResolveUpdateParameter("_123Optrg", "OPT_RANGE");
				this.ResolveUpdateParameter("_123Results", "HCURVE");
				// Unlike the eight names above, "_VfracIncl" has no matching property in this
				// class, and its value is the text "0" rather than a name.
				this.ResolveUpdateParameter("_VfracIncl", "0");
			}
			base.OnUpdateData();
		}
	}

	[System.Runtime.InteropServices.ProgId("MMDecanter.MMDecanter_Hcurve_Setup")]
	public partial class MMDecanter_Hcurve_Setup : MMTabPage
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the type is already set when
		/// the XAML-declared content is built.
		/// </summary>
		public MMDecanter_Hcurve_Setup() : base()
		{
			this.ViewModelType = typeof(MMDecanter_Hcurve_Setup_ViewModel);
			this.InitializeComponent();
		}
	}
}
