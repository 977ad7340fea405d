namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// Declares a custom view model for this template or tab page.
	/// </summary>
	public class MMPetrofrac_ICSHcu_Setup_ViewModel : MMTabPageViewModel
	{
		#region Declarations
		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Indvar
		/// Set the HCurve as a function of
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Indvar_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Indvar", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Indvar"
				});

		public object MMGeneric_Hcur2D_Setup1_123Indvar
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Indvar_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Npoint
		/// Input the points where to determine the H Curve for each phase
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Npoint_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Npoint", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Npoint"
				});

		public object MMGeneric_Hcur2D_Setup1_123Npoint
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Npoint_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Incr
		/// Specify the H Curve cacluation points with an increment between the lower
		/// and upper bounds
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Incr_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Incr", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Incr"
				});

		public object MMGeneric_Hcur2D_Setup1_123Incr
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Incr_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123List
		/// Sweeping variable calculation points are defined as a list of values
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123List_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123List", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123List"
				});

		public object MMGeneric_Hcur2D_Setup1_123List
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123List_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Presprofile
		/// Set the Pressure Profile of the Column
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Presprofile_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Presprofile", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Presprofile"
				});

		public object MMGeneric_Hcur2D_Setup1_123Presprofile
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Presprofile_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Presdrop
		/// Set the Pressure Drop Across the Section
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Presdrop_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Presdrop", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Presdrop"
				});

		public object MMGeneric_Hcur2D_Setup1_123Presdrop
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Presdrop_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Optrg
		/// Set the Range Increment
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Optrg_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Optrg", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Optrg"
				});

		public object MMGeneric_Hcur2D_Setup1_123Optrg
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Optrg_Property); }
		}

		/// <summary>
		/// MMGeneric_Hcur2D_Setup1_123Results
		/// Set the Variable for each named run
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Results_Property =
			CxvPropertyDeclaration.Register("MMGeneric_Hcur2D_Setup1_123Results", typeof(MMPetrofrac_ICSHcu_Setup_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Results"
				});

		public object MMGeneric_Hcur2D_Setup1_123Results
		{
			get { return this.GetValue(MMGeneric_Hcur2D_Setup1_123Results_Property); }
		}
		#endregion

		/// <summary>
		/// Custom logic for the view model of this form when loading.
		/// </summary>
		protected override void OnUpdateData()
		{
			// Keyword names are bound only on the first update. They point the shared H-curve
			// setup parameters at PETROFRAC keywords.
			if (this.IsInitialUpdate)
			{
				this.ResolveUpdateParameter("_123Indvar", "PA_INDEP_VAR");
				this.ResolveUpdateParameter("_123Npoint", "PA_NPOINTS");
				this.ResolveUpdateParameter("_123Incr", "PA_INCR");
				this.ResolveUpdateParameter("_123List", "PA_LISTS");
				this.ResolveUpdateParameter("_123Presprofile", "PA_PRES_PROF");
				this.ResolveUpdateParameter("_123Presdrop", "PA_PDROP");
				// This is the only mapping without a PA_ prefix, so renaming must keep OPT_RANGE3
				// exactly as it stands.
				this.ResolveUpdateParameter("_123Optrg", "OPT_RANGE3");
				// The results parameter maps to PA_HCURV, the same keyword the template's
				// _123PropRes uses, so both forms address one property set.
				this.ResolveUpdateParameter("_123Results", "PA_HCURV");
			}

			// The base update runs after the mappings so the declared parameter properties read
			// the mapped keywords.
			base.OnUpdateData();
		}
	}

	/// <summary>
	/// Interaction logic for MMPetrofrac_ICSHcu_Setup.xaml 
	/// Setup page for PETROFRAC H curves
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_ICSHcu_Setup")]
	public partial class MMPetrofrac_ICSHcu_Setup : MMTabPage
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the MMPetrofrac_ICSHcu_Setup class.
		/// </summary>
		public MMPetrofrac_ICSHcu_Setup()
		{
			// The view model type must be set before InitializeComponent builds the page and its
			// bindings.
			this.ViewModelType = typeof(MMPetrofrac_ICSHcu_Setup_ViewModel);
			this.InitializeComponent();
		}
		#endregion
	}
}
