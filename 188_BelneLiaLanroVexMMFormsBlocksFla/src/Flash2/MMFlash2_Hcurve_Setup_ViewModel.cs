/*
 * Exposes eight read-only values to the MMFlash2_Hcurve_Setup page. Each value is bound by a
 * static declaration to the form parameter named in it, such as _123Npoint. None of these
 * declarations reads a data path, so every value reaches the page only through its parameter. On
 * the first data update, OnUpdateData resolves two parameters, _123Npoint to NPOINTS and _123List
 * to LISTS, before the base update runs.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// View model for flash2_hcurve_setup
	/// </summary>
	public class MMFlash2_Hcurve_Setup_ViewModel : MMTabPageViewModel
	{
		#region Public Properties

		/// <summary>
		/// Each getter returns what GetValue yields for its matching declaration. The class has no
		/// setters, so nothing here writes these values back.
		/// </summary>
		public object MMGeneric_Hcurve_Setup1_123Indvar
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Npoint
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Incr
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123List
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Presprofile
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Presdrop
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Optrg
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
		}

		public object MMGeneric_Hcurve_Setup1_123Results
		{
			get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
		}

		#endregion // Public Properties

		#region Property Declarations

		/// <summary>
		/// The registered name repeats the property name, and Parameter names the form parameter
		/// that supplies the value. The eight declarations differ only in these two strings and the
		/// property they serve.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Indvar",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Indvar"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Npoint",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Npoint"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Incr",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Incr"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123List",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123List"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Presprofile",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Presprofile"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Presdrop",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Presdrop"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Optrg",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Optrg"
			});

		public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register(
			"MMGeneric_Hcurve_Setup1_123Results",
			typeof(MMFlash2_Hcurve_Setup_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Results"
			});
		#endregion // Property Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve_Setup_ViewModel class
		/// </summary>
		public MMFlash2_Hcurve_Setup_ViewModel()
		{
		}
		#endregion // Constructors

		#region Dispatching Methods

		/// <summary>
		/// Called to populate data into this view.
		/// </summary>
		protected override void OnUpdateData()
		{
			// The resolution runs only on the first update. Later updates only call the base
			// method, so these two parameters are resolved once per view model.
			if (this.IsInitialUpdate)
			{
				// _123Npoint is resolved to NPOINTS and _123List to LISTS. The other six
				// parameters are left as they were passed in.
				this.ResolveUpdateParameter("_123Npoint", "NPOINTS");
				this.ResolveUpdateParameter("_123List", "LISTS");
			}
			// The base update runs after the resolution, so it runs with both parameters already
			// resolved. The main curve view model uses the reverse order.
			base.OnUpdateData();
		}
		#endregion // Dispatching Methods
	}
}
