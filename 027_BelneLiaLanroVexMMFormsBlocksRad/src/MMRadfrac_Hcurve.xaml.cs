using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls.CompositeEvents;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_Hcurve")]
	public partial class MMRadfrac_Hcurve : MMTabTemplate
	{
		public MMRadfrac_Hcurve() 
		{
			// The view model type must be assigned before InitializeComponent so the template
			// binds to this view model.
			ViewModelType = typeof(MMRadfrac_Hcurve_ViewModel);
            InitializeComponent();
		}
	}

	///<Summary>
	/// Provides view model for the MMRadfrac_Hcurve form. 
	///</Summary>
	public class MMRadfrac_Hcurve_ViewModel : MMTabPageViewModel
	{
		///<Summary>
		/// Provides a declaration for the 'HCV' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration HCV_Property =
    		CxvPropertyDeclaration.Register("HCV", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.HCV" 
			});

		/// <summary>
		/// Reads the HCV value under CC Nodes through the declaration above.
		/// </summary>
		public object HCV
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.HCV_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'CHCV2' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration CHCV2_Property =
    		CxvPropertyDeclaration.Register("CHCV2", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.CHCV2" 
			});

		public object CHCV2
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.CHCV2_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'dummy1' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration dummy1_Property =
    		CxvPropertyDeclaration.Register("dummy1", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "dummy1",
			});

		/// <summary>
		/// This is a parameter property with no preset Value, unlike _123ROW and _123PropRes below.
		/// </summary>
		public object dummy1
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.dummy1_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123Res1' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123Res1_Property =
    		CxvPropertyDeclaration.Register("_123Res1", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123Res1",
			});

		/// <summary>
		/// _123Res1 to _123Res3 are bare named parameters with no value of their own.
		/// </summary>
		public object _123Res1
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123Res1_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123Res2' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123Res2_Property =
    		CxvPropertyDeclaration.Register("_123Res2", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123Res2",
			});

		public object _123Res2
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123Res2_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123Res3' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123Res3_Property =
    		CxvPropertyDeclaration.Register("_123Res3", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123Res3",
			});

		public object _123Res3
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123Res3_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123POUT' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123POUT_Property =
    		CxvPropertyDeclaration.Register("_123POUT", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123POUT",
			});

		/// <summary>
		/// _123POUT is declared by name only, like the other _123 parameters without a Value.
		/// </summary>
		public object _123POUT
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123POUT_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123CCIC' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123CCIC_Property =
    		CxvPropertyDeclaration.Register("_123CCIC", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123CCIC",
			});

		public object _123CCIC
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123CCIC_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123CCNP' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123CCNP_Property =
    		CxvPropertyDeclaration.Register("_123CCNP", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123CCNP",
			});

		public object _123CCNP
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123CCNP_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123CCLS' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123CCLS_Property =
    		CxvPropertyDeclaration.Register("_123CCLS", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123CCLS",
			});

		public object _123CCLS
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123CCLS_Property); }
		}

		///<Summary>
		/// Provides a declaration for the 'COMPOBJ' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration COMPOBJ_Property =
    		CxvPropertyDeclaration.Register("COMPOBJ", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.COMPOBJ.@id" 
			});

		public object COMPOBJ
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.COMPOBJ_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'UENTCHSET' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration UENTCHSET_Property =
    		CxvPropertyDeclaration.Register("UENTCHSET", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.UENTCHSET.@id" 
			});

		/// <summary>
		/// UENTCHSET only decides whether tab0 counts as entered; it is not needed for completion.
		/// </summary>
		public object UENTCHSET
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.UENTCHSET_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'UENTCHADD' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration UENTCHADD_Property =
    		CxvPropertyDeclaration.Register("UENTCHADD", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.UENTCHADD.@id" 
			});

		public object UENTCHADD
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.UENTCHADD_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'dummy2' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration dummy2_Property =
    		CxvPropertyDeclaration.Register("dummy2", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "dummy2",
			});

        #pragma warning disable 1591
		/// <summary>
		/// Warning 1591 is turned off from here to the end of the file, so public members below
		/// raise no missing-comment warning.
		/// </summary>
		public object dummy2
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.dummy2_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'HCURVE' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration HCURVE_Property =
    		CxvPropertyDeclaration.Register("HCURVE", typeof(MMRadfrac_Hcurve_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Output.Prop Data.COND_HCU.@id" 
			});

		/// <summary>
		/// HCURVE reads from Output, not Input, and tab2 lists it only as an accessible path, so
		/// that tab depends on results existing.
		/// </summary>
		public object HCURVE
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.HCURVE_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'tab0' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property =
    		CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Hcurve_ViewModel), new CxvTabItemProperty
			{
				CompleteDataPaths = 
				{ 
					"@CHCV2",
					"@COMPOBJ"
				},
				
				EnteredDataPaths = 
				{ 
					"@UENTCHSET"
				}
			});

		/// <summary>
		/// tab0 is complete only when both CHCV2 and COMPOBJ are present; UENTCHSET only marks it
		/// as entered.
		/// </summary>
		public object tab0_var
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.tab0_var_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'tab1' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property =
    		CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Hcurve_ViewModel), new CxvTabItemProperty
			{
				EnteredDataPaths = 
				{ 
					"@UENTCHADD"
				}
			});

		/// <summary>
		/// tab1 has no completion paths, so only UENTCHADD decides its entered state.
		/// </summary>
		public object tab1_var
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.tab1_var_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the 'tab2' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property =
    		CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Hcurve_ViewModel), new CxvTabItemProperty
			{
				AccessibleDataPaths = 
				{ 
					"@HCURVE"
				}
			});

		/// <summary>
		/// tab2 tracks accessibility only, through HCURVE under Output.
		/// </summary>
		public object tab2_var
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel.tab2_var_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123ROW' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123ROW_Property =
    		CxvPropertyDeclaration.Register("_123ROW", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123ROW",
				Value = "ROWSTAT",
			});

		/// <summary>
		/// _123ROW carries the fixed value "ROWSTAT", unlike the other parameters here.
		/// </summary>
		public object _123ROW
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123ROW_Property); }
		}
		
		///<Summary>
		/// Provides a declaration for the '_123PropRes' UI widget. 
		///</Summary>
		public static readonly CxvPropertyDeclaration _123PropRes_Property =
    		CxvPropertyDeclaration.Register("_123PropRes", typeof(MMRadfrac_Hcurve_ViewModel), new CxvParameterProperty
			{
				Parameter = "_123PropRes",
				Value = "COND_HCU",
			});

		/// <summary>
		/// _123PropRes names the same COND_HCU node that HCURVE reads under Output.
		/// </summary>
		public object _123PropRes
		{
			get { return this.GetValue(MMRadfrac_Hcurve_ViewModel._123PropRes_Property); }
		}
	}
}
