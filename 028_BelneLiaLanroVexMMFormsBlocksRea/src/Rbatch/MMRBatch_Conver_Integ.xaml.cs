/*
 * Builds a tab page whose view model binds ten integration settings to data paths under
 * @main.Input. They are numeric tolerances and step values, two YES/NO check boxes, and two option
 * lists for the error and corrector methods. The EB_TOL_RATIO entry carries an enable condition
 * read from @main.CC Nodes.NCNV1, so its availability depends on data outside Input. The page
 * constructor records the view-model type and then loads the XAML content, and the getters only
 * read back through the registered declarations.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
	/// <summary>
	/// Three kinds of declaration appear here. Plain variables map a data path directly. Boolean
	/// ones translate between a check state and the strings YES or NO. Multimaps make the chosen
	/// option write a fixed string into a named variable bound to a data path.
	/// </summary>
	public class MMRBatch_Conver_Integ_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Dependency Property definition for 'MMLBUText1_ebrat'
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_ebrat_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_ebrat), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.EB_TOL_RATIO",
			IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = @"@main.CC Nodes.NCNV1"
			}
		});

		/// <summary>
		/// Dependency Property definition for 'chkExact_exact'
		/// </summary>
		public static readonly CxvPropertyDeclaration chkExact_exact_Property = CxvPropertyDeclaration.Register(nameof(chkExact_exact), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvBooleanProperty
		{
			DataPath = @"@main.Input.EXACT",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = false
		});

		/// <summary>
		/// Dependency Property definition for 'chkNonneg_nonneg'
		/// </summary>
		public static readonly CxvPropertyDeclaration chkNonneg_nonneg_Property = CxvPropertyDeclaration.Register(nameof(chkNonneg_nonneg), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvBooleanProperty
		{
			DataPath = @"@main.Input.NONNEG",
			TrueValue = "YES",
			FalseValue = "NO",
			DefaultValue = false
		});

		/// <summary>
		/// Dependency Property definition for 'cboErrMeth_MultiMap'
		/// </summary>
		public static readonly CxvPropertyDeclaration cboErrMeth_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboErrMeth_MultiMap), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable{Name = "cboErrMeth_errmeth", DataPath = "@main.Input.ERR_METHOD"}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					// The options are listed in the order Static, Dynamic, Hybrid. Choosing this
					// first one writes STATIC into cboErrMeth_errmeth, which is bound to
					// @main.Input.ERR_METHOD. The Value strings numbered _1 to _3 identify the
					// options and are not the stored text.
					Display = "Static",
					DisplayResourceKey = "MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Static",
					Value = "cboErrMeth_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "cboErrMeth_errmeth", Value = "STATIC"}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Dynamic",
					DisplayResourceKey = "MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Dynamic",
					Value = "cboErrMeth_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "cboErrMeth_errmeth", Value = "DYNAMIC"}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Hybrid",
					DisplayResourceKey = "MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Hybrid",
					Value = "cboErrMeth_MultiMapOption_3",
					Values =
					{
						new CxvMultiMapValue{Variable = "cboErrMeth_errmeth", Value = "HYBRID"}
					}
				}
			}
		});

		/// <summary>
		/// Dependency Property definition for 'cboCorrMeth_MultiMap'
		/// </summary>
		public static readonly CxvPropertyDeclaration cboCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(cboCorrMeth_MultiMap), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable{Name = "cboCorrMeth_corrmeth", DataPath = "@main.Input.CORR_METHOD"}
			},
			Options =
			{
				new CxvMultiMapOption
				{
					// There are only two corrector choices: Newton stores NEWTON and Direct stores
					// DIRECT in @main.Input.CORR_METHOD through cboCorrMeth_corrmeth.
					Display = "Newton",
					DisplayResourceKey = "MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Newton",
					Value = "cboCorrMeth_MultiMapOption_1",
					Values =
					{
						new CxvMultiMapValue{Variable = "cboCorrMeth_corrmeth", Value = "NEWTON"}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Direct",
					DisplayResourceKey = "MMRBatch_Conver_Integ_ViewModel__CxvMultiMapOption_Display_Direct",
					Value = "cboCorrMeth_MultiMapOption_2",
					Values =
					{
						new CxvMultiMapValue{Variable = "cboCorrMeth_corrmeth", Value = "DIRECT"}
					}
				}
			}
		});

		/// <summary>
		/// Dependency Property definition for 'lbtuIntTol_inttol'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuIntTol_inttol_Property = CxvPropertyDeclaration.Register(nameof(lbtuIntTol_inttol), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.INT_TOL"
		});

		/// <summary>
		/// Dependency Property definition for 'lbtuIETol_ietolfac'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuIETol_ietolfac_Property = CxvPropertyDeclaration.Register(nameof(lbtuIETol_ietolfac), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.IE_TOLFAC"
		});

		/// <summary>
		/// Dependency Property definition for 'lbtuMaxStep_maxstep'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMaxStep_maxstep_Property = CxvPropertyDeclaration.Register(nameof(lbtuMaxStep_maxstep), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.MAXSTEP"
		});

		/// <summary>
		/// Dependency Property definition for 'lbtuHinit_hinit'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuHinit_hinit_Property = CxvPropertyDeclaration.Register(nameof(lbtuHinit_hinit), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.HINIT"
		});

		/// <summary>
		/// Dependency Property definition for 'lbtuCutoff_cutoff'
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuCutoff_cutoff_Property = CxvPropertyDeclaration.Register(nameof(lbtuCutoff_cutoff), typeof(MMRBatch_Conver_Integ_ViewModel), new CxvVariableProperty
		{
			DataPath = @"@main.Input.CUTOFF"
		});

		/// <summary>
		/// The getter has no enable check of its own; the NCNV1 condition sits only in the
		/// registration.
		/// </summary>
		public object MMLBUText1_ebrat => GetValue(MMLBUText1_ebrat_Property);
		public object chkExact_exact => GetValue(chkExact_exact_Property);
		public object chkNonneg_nonneg => GetValue(chkNonneg_nonneg_Property);
		/// <summary>
		/// The two method getters read the multimap declarations rather than the ERR_METHOD or
		/// CORR_METHOD paths directly.
		/// </summary>
		public object cboErrMeth_MultiMap => GetValue(cboErrMeth_MultiMap_Property);
		public object cboCorrMeth_MultiMap => GetValue(cboCorrMeth_MultiMap_Property);
		/// <summary>
		/// The remaining five getters read plain variable declarations for INT_TOL, IE_TOLFAC,
		/// MAXSTEP, HINIT and CUTOFF, with no enable condition or value translation.
		/// </summary>
		public object lbtuIntTol_inttol => GetValue(lbtuIntTol_inttol_Property);
		public object lbtuIETol_ietolfac => GetValue(lbtuIETol_ietolfac_Property);
		public object lbtuMaxStep_maxstep => GetValue(lbtuMaxStep_maxstep_Property);
		public object lbtuHinit_hinit => GetValue(lbtuHinit_hinit_Property);
		public object lbtuCutoff_cutoff => GetValue(lbtuCutoff_cutoff_Property);
	}

	/// <summary>
	/// Interaction logic for MMRBatch_Conver_Integ.xaml
	/// </summary>
	[ProgId("MMRbatch.MMRBatch_Conver_Integ")]
	public partial class MMRBatch_Conver_Integ : MMTabPage
	{
		/// <summary>
		/// The constructor takes no arguments and only sets up the page.
		/// </summary>
		public MMRBatch_Conver_Integ()
		{
			// This is assigned before InitializeComponent, so the view-model type is already set
			// when the XAML-defined controls are created.
			ViewModelType = typeof(MMRBatch_Conver_Integ_ViewModel);
			// This loads the XAML content paired with this partial class.
			InitializeComponent();
		}
	}
}
