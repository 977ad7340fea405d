/*
 * Tab page of rate-based profile report options. Its view model declares twelve checkboxes, and
 * each one is bound through CxvBooleanProperty to a single text flag under @main.Input. Most flags
 * store a keyword pair, KEY when checked and NOKEY when unchecked, so the stored value is text
 * rather than a bool. The property names do not follow the data they bind; the DataPath decides
 * which flag a box edits. The page sets its view model type before it builds its controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Runtime.InteropServices;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMRadfrac_RatRep_ProOpt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// When checked, this box writes V-DIMLESS to V_DIMLESS; when unchecked, it writes
		/// NOV-DIMLESS. The next box, chkDimlessNum_var1, follows the same pattern for S_DIMLESS.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox5_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox5_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.V_DIMLESS", TrueValue = "V-DIMLESS", FalseValue = "NOV-DIMLESS", DefaultValue = false });

		/// <summary>
		/// This is a read-only wrapper: GetValue returns the value held for the declared property,
		/// typed as object. There is no setter, so this accessor only reads.
		/// </summary>
		public object MMCheckBox5_var1
		{
			get { return GetValue(MMCheckBox5_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration chkDimlessNum_var1_Property = CxvPropertyDeclaration.Register("chkDimlessNum_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.S_DIMLESS", TrueValue = "S-DIMLESS", FalseValue = "NOS-DIMLESS", DefaultValue = false });

		public object chkDimlessNum_var1
		{
			get { return GetValue(chkDimlessNum_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.FILMRXN", TrueValue = "FILMRXN", FalseValue = "NOFILMRXN", DefaultValue = false });

		public object MMCheckBox4_var1
		{
			get { return GetValue(MMCheckBox4_var1_Property); }
		}

		/// <summary>
		/// BUBBLE_DEW differs from its neighbours: it takes YES and NO rather than a keyword and
		/// its NO-prefixed form.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.BUBBLE_DEW", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

		public object MMCheckBox3_var1
		{
			get { return GetValue(MMCheckBox3_var1_Property); }
		}

		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.HT_RATE", TrueValue = "HT-RATE", FalseValue = "NOHT-RATE", DefaultValue = false });

		public object MMCheckBox2_var1
		{
			get { return GetValue(MMCheckBox2_var1_Property); }
		}

		/// <summary>
		/// Despite the numbered name, this box edits HT_COEFF, writing HT-COEFF or NOHT-COEFF.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.HT_COEFF", TrueValue = "HT-COEFF", FalseValue = "NOHT-COEFF", DefaultValue = false });

		public object MMCheckBox1_var1
		{
			get { return GetValue(MMCheckBox1_var1_Property); }
		}

		/// <summary>
		/// This box edits MT_COEFF, writing MT-COEFF when checked and NOMT-COEFF when unchecked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkstdvol_var1_Property = CxvPropertyDeclaration.Register("chkstdvol_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.MT_COEFF", TrueValue = "MT-COEFF", FalseValue = "NOMT-COEFF", DefaultValue = false });

		public object chkstdvol_var1
		{
			get { return GetValue(chkstdvol_var1_Property); }
		}

		/// <summary>
		/// The unchecked text for INT_PROFILE is NOINT-PROFIL, exactly as given. The property
		/// stores these strings verbatim, so the text written is exactly what appears here.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkprofile_var1_Property = CxvPropertyDeclaration.Register("chkprofile_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.INT_PROFILE", TrueValue = "INT-PROFILE", FalseValue = "NOINT-PROFIL", DefaultValue = false });

		public object chkprofile_var1
		{
			get { return GetValue(chkprofile_var1_Property); }
		}

		/// <summary>
		/// This box edits INT_AREA, not anything named after its COMPS label.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCOMPS_var1_Property = CxvPropertyDeclaration.Register("chkCOMPS_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.INT_AREA", TrueValue = "INT-AREA", FalseValue = "NOINT-AREA", DefaultValue = false });

		public object chkCOMPS_var1
		{
			get { return GetValue(chkCOMPS_var1_Property); }
		}

		/// <summary>
		/// This box edits BULKRXN, writing BULKRXN or NOBULKRXN.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkENTH_var1_Property = CxvPropertyDeclaration.Register("chkENTH_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.BULKRXN", TrueValue = "BULKRXN", FalseValue = "NOBULKRXN", DefaultValue = false });

		public object chkENTH_var1
		{
			get { return GetValue(chkENTH_var1_Property); }
		}

		/// <summary>
		/// This box edits MT_RATE, writing MT-RATE or NOMT-RATE.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkHYDRAULIC_var1_Property = CxvPropertyDeclaration.Register("chkHYDRAULIC_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.MT_RATE", TrueValue = "MT-RATE", FalseValue = "NOMT-RATE", DefaultValue = false });

		public object chkHYDRAULIC_var1
		{
			get { return GetValue(chkHYDRAULIC_var1_Property); }
		}

		/// <summary>
		/// DIFF_COEFF stores DIFF-COEFF when checked and NODIFF-COEF when unchecked, with both
		/// strings taken as they stand.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSPLITS_var1_Property = CxvPropertyDeclaration.Register("chkSPLITS_var1", typeof(MMRadfrac_RatRep_ProOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.DIFF_COEFF", TrueValue = "DIFF-COEFF", FalseValue = "NODIFF-COEF", DefaultValue = false });

		public object chkSPLITS_var1
		{
			get { return GetValue(chkSPLITS_var1_Property); }
		}
	}

	[ProgId("MMRadfrac.MMRadfrac_RatRep_ProOpt")]
	public partial class MMRadfrac_RatRep_ProOpt : MMTabPage
	{
		/// <summary>
		/// ViewModelType is set before InitializeComponent, so the type is already in place while
		/// the designer-generated controls are built.
		/// </summary>
		public MMRadfrac_RatRep_ProOpt()
		{
			ViewModelType = typeof (MMRadfrac_RatRep_ProOpt_ViewModel);
			InitializeComponent();
		}
	}
}
