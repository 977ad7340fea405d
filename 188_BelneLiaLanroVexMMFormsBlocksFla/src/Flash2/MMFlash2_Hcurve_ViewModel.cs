/*
 * Backs the MMFlash2_Hcurve tab control with eighteen read-only values. Eleven come from form
 * parameters. Four come from data paths: three under @main.CC Nodes and one under
 * @main.Output.Prop Data. The last three are tab-item declarations that refer to those data-path
 * values by their registered names, prefixed with @. tab0_var ties to compobj and enthcset,
 * tab1_var to enthcadd, and tab2_var to result1. OnUpdateData runs the base update first and then,
 * only on the first update, resolves _123PropRes and _123ROW.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	/// <summary>
	/// View model for flash2_hcurve
	/// </summary>
	public class MMFlash2_Hcurve_ViewModel : MMTabPageViewModel
	{
		#region Public Properties

		/// <summary>
		/// Every getter in this class forwards to GetValue with its matching declaration, and none
		/// has a setter.
		/// </summary>
		public object dummy1
		{
			get { return GetValue(dummy1_Property); }
		}

		public object _123Res1
		{
			get { return GetValue(_123Res1_Property); }
		}

		public object _123Res2
		{
			get { return GetValue(_123Res2_Property); }
		}

		public object _123Res3
		{
			get { return GetValue(_123Res3_Property); }
		}

		public object _123POUT
		{
			get { return GetValue(_123POUT_Property); }
		}

		public object _123ROW
		{
			get { return GetValue(_123ROW_Property); }
		}

		public object _123CCIC
		{
			get { return GetValue(_123CCIC_Property); }
		}

		public object _123CCNP
		{
			get { return GetValue(_123CCNP_Property); }
		}

		public object _123CCLS
		{
			get { return GetValue(_123CCLS_Property); }
		}

		/// <summary>
		/// Unlike the parameter-backed values around it, this value is read from the data path
		/// given in compobj_Property.
		/// </summary>
		public object compobj
		{
			get { return GetValue(compobj_Property); }
		}

		public object dummy2
		{
			get { return GetValue(dummy2_Property); }
		}

		public object enthcset
		{
			get { return GetValue(enthcset_Property); }
		}

		public object enthcadd
		{
			get { return GetValue(enthcadd_Property); }
		}

		public object _123PropRes
		{
			get { return GetValue(_123PropRes_Property); }
		}

		public object result1
		{
			get { return GetValue(result1_Property); }
		}

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		#endregion // Public Properties

		#region Property Declarations

		public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register(
			"dummy1",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "dummy1"
			});

		public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register(
			"_123Res1",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Res1"
			});

		public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register(
			"_123Res2",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Res2"
			});

		public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register(
			"_123Res3",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123Res3"
			});

		public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register(
			"_123POUT",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123POUT"
			});

		public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register(
			"_123ROW",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123ROW"
			});

		public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register(
			"_123CCIC",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123CCIC"
			});

		public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register(
			"_123CCNP",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123CCNP"
			});

		public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register(
			"_123CCLS",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123CCLS"
			});

		public static readonly CxvPropertyDeclaration compobj_Property = CxvPropertyDeclaration.Register(
			"compobj",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.COMPOBJ.@id"
			});

		public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register(
			"dummy2",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "dummy2"
			});

		public static readonly CxvPropertyDeclaration enthcset_Property = CxvPropertyDeclaration.Register(
			"enthcset",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTHCSET.@id"
			});

		public static readonly CxvPropertyDeclaration enthcadd_Property = CxvPropertyDeclaration.Register(
			"enthcadd",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.ENTHCADD.@id"
			});

		public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register(
			"_123PropRes",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvParameterProperty
			{
				Parameter = "_123PropRes"
			});

		public static readonly CxvPropertyDeclaration result1_Property = CxvPropertyDeclaration.Register(
			"result1",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.Prop Data.HCURVE.@id"
			});

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = { "@compobj" },
				EnteredDataPaths = { "@enthcset" }
			});

		/// <summary>
		/// tab1_var lists only an entered path, on enthcadd, and has no complete path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvTabItemProperty
			{
				EnteredDataPaths = { "@enthcadd" }
			});

		/// <summary>
		/// tab2_var lists result1 under AccessibleDataPaths only. result1 is the one value here
		/// read from the Output branch rather than from CC Nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var",
			typeof(MMFlash2_Hcurve_ViewModel),
			new CxvTabItemProperty
			{
				AccessibleDataPaths = { "@result1" }
			});
		#endregion // Property Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MMFlash2_Hcurve_ViewModel class
		/// </summary>
		public MMFlash2_Hcurve_ViewModel()
		{
		}
		#endregion // Constructors

		#region Dispatching Methods

		/// <summary>
		/// Called to populate data into this view.
		/// </summary>
		protected override void OnUpdateData()
		{
			// The base update runs before the check, the reverse of the setup view model's order.
			// The first base pass therefore runs before _123PropRes and _123ROW are resolved.
			base.OnUpdateData();
			if (this.IsInitialUpdate)
			{
				// _123PropRes is resolved to HCURVE and _123ROW to ROWSTAT. The other nine
				// parameter-backed values are not resolved here.
				this.ResolveUpdateParameter("_123PropRes", "HCURVE");
				this.ResolveUpdateParameter("_123ROW", "ROWSTAT");
			}
		}
		#endregion //Dispatching Methods
	}
}
