using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	/// <summary>
	/// View model for the internal column stream heating and cooling curve setup page. Each
	/// property reads a parameter slot by its registered name, so the slot names here must match
	/// the names resolved in OnUpdateData.
	/// </summary>
	public class MMMultifrac_ICSHcu_Setup_ViewModel : MMTabPageViewModel
	{
		// MMGeneric_Hcurve_Setup1_123Indvar parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Indvar", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Indvar" });

		/// <summary>
		/// Read-only on the view model; the value comes from the "_123Indvar" slot, which is bound
		/// only after OnUpdateData resolves it.
		/// </summary>
		public object MMGeneric_Hcurve_Setup1_123Indvar
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Indvar_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Npoint parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Npoint", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Npoint" });

		/// <summary>
		/// Backed by the "_123Npoint" slot, which is resolved to "ICHT_NPOINTS" on the initial
		/// update.
		/// </summary>
		public object MMGeneric_Hcurve_Setup1_123Npoint
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Npoint_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Incr parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Incr", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Incr" });

		public object MMGeneric_Hcurve_Setup1_123Incr
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Incr_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123List parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123List", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123List" });

		public object MMGeneric_Hcurve_Setup1_123List
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123List_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Presprofile parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Presprofile", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Presprofile" });

		public object MMGeneric_Hcurve_Setup1_123Presprofile
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Presprofile_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Presdrop parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Presdrop", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Presdrop" });

		public object MMGeneric_Hcurve_Setup1_123Presdrop
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Presdrop_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Optrg parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Optrg", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Optrg" });

		/// <summary>
		/// Backed by the "_123Optrg" slot, which is resolved to "OPT_RANGE3" rather than a name
		/// sharing the ICHTR prefix.
		/// </summary>
		public object MMGeneric_Hcurve_Setup1_123Optrg
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Optrg_Property);
			}
		}

		// MMGeneric_Hcurve_Setup1_123Results parameter, setup by other code do not insert any code NO ATTRIBUTE TAG
		public static readonly CxvPropertyDeclaration
			MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register (
			"MMGeneric_Hcurve_Setup1_123Results", typeof (MMMultifrac_ICSHcu_Setup_ViewModel),
			new CxvParameterProperty { Parameter = "_123Results" });

		public object MMGeneric_Hcurve_Setup1_123Results
		{
			get
			{
				return GetValue (MMGeneric_Hcurve_Setup1_123Results_Property);
			}
		}

		/// <summary>
		/// Binds the generic curve slots to this block's internal column stream names, so a generic
		/// heating curve page can be reused for this block.
		/// </summary>
		protected override void OnUpdateData ()
		{
			// The base update runs first, so base.IsInitialUpdate and any base state are set
			// before the slots are resolved.
			base.OnUpdateData ();

			// Resolution runs only on the initial update. Later updates keep the first mapping, so
			// a slot name added here takes effect only when a new page is created.
			if (base.IsInitialUpdate) {
				// Each pair maps a slot name used in a property declaration to the data name it
				// stands for here. A misspelled slot name leaves its property unresolved.
				ResolveUpdateParameter ("_123Indvar", "ICHTR_INDVAR");
				ResolveUpdateParameter ("_123Npoint", "ICHT_NPOINTS");
				ResolveUpdateParameter ("_123Incr", "ICHTR_INCR");
				ResolveUpdateParameter ("_123List", "ICHTR_LISTS");
				ResolveUpdateParameter ("_123Presprofile", "ICHT_PR_PROF");
				ResolveUpdateParameter ("_123Presdrop", "ICHTR_PDROP");
				ResolveUpdateParameter ("_123Optrg", "OPT_RANGE3");
				ResolveUpdateParameter ("_123Results", "ICH_HCUR");
				// "_InterStream" has no property on this view model. It is still resolved, to the
				// literal "1", so that other code reading that slot sees a value.
				ResolveUpdateParameter ("_InterStream", "1");
			}
		}
	}

	/// <summary>
	/// Interaction logic for MMMultifrac_ICSHcu_Setup.xaml
	/// </summary>

	[ProgId("MMMultifrac.MMMultifrac_ICSHcu_Setup")]
	public partial class MMMultifrac_ICSHcu_Setup : MMTabPage
	{
		/// <summary>
		/// ViewModelType must be set before InitializeComponent, so the base page can create the
		/// right view model when the XAML loads.
		/// </summary>
		public MMMultifrac_ICSHcu_Setup ()
		{
			// StartCodeFragment - CxsBlockViewTemplate
			// Pass your viewmodel object's type to the base class
			this.ViewModelType = typeof (MMMultifrac_ICSHcu_Setup_ViewModel);
			InitializeComponent ();
		}
	}
}
