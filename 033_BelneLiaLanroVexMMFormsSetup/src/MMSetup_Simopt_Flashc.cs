/*
 * Declares a view model that ties each on-screen setting of a flash convergence tab to an input
 * under "@main.Sim-Options.Input", together with the tab page that uses it. Each field registers a
 * declaration with CxvPropertyDeclaration.Register under the view model's type. Its matching
 * read-only property returns GetValue of that declaration, so the page reads settings only through
 * these properties. Boolean declarations pair a stored string with each check state and give a
 * default; for example, FLASH3_OPT holds "4PHASE" when checked and "3PHASE" when clear, and starts
 * clear. A multi-map declaration turns one of three displayed method choices into a stored
 * FLASH_METHOD value. The page class assigns the view model type in its constructor before it
 * builds its markup.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
	using System.ComponentModel;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	
	/// <summary>MMSetup_Simopt_Flashc viewmodel</summary>
	public class MMSetup_Simopt_Flashc_ViewModel : MMTabPageViewModel
	{
		/// <summary>Identifies the MMComboBox1_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs=CxvVariableTypeCode.MultiLine,
				DataPath="@main.Sim-Options.Input.FLASH_PSEUDO",
				DisplayedCase = CxsDisplayedCase.UpperCase
			});
		
		///<summary>MMComboBox1_var1 is exposed through this property</summary>
		public object MMComboBox1_var1 { get { return GetValue(MMComboBox1_var1_Property); } }
		
		/// <summary>Identifies the cboFlashMethod_MultiMap designer property</summary>
		public static readonly CxvPropertyDeclaration cboFlashMethod_MultiMap_Property =
			CxvPropertyDeclaration.Register("cboFlashMethod_MultiMap", typeof(MMSetup_Simopt_Flashc_ViewModel),
				new CxvMultiMapProperty
				{
					Variables = 
					{
						new CxvMultiMapVariable
						{
							// This name is the key that every CxvMultiMapValue below uses in its
							// Variable field to say which input it sets. The three entries spell
							// it exactly the same way, so renaming it here means changing all of
							// them. The declaration has only this one variable, so each option
							// fills in a single input, FLASH_METHOD.
							Name = "cboFlashMethod_var1",
							DataPath = "@main.Sim-Options.Input.FLASH_METHOD"
						},
					},
					Options = 
					{
						new CxvMultiMapOption
						{
							// Each option has three parts: Display is the default caption,
							// DisplayResourceKey looks up a localized caption, and Value
							// identifies the option inside the map. The option's Values list pairs
							// the variable with the value to store. Tracing the first entry: the
							// "Inside-Out" option carries the identifier
							// "cboFlashMethod_MultiMapOption_1" and is paired with "INSIDE-OUT"
							// for FLASH_METHOD. The identifiers are numbered 1 to 3 in the order
							// the options are listed.
							Display = "Inside-Out",
							DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Inside_Out",
							Value = "cboFlashMethod_MultiMapOption_1",
							Values = 
							{
								new CxvMultiMapValue
								{
									// The stored text is in upper case and written with a hyphen,
									// so it differs from the caption "Inside-Out". Any code that
									// compares against FLASH_METHOD must use "INSIDE-OUT", not the
									// caption.
									Variable = "cboFlashMethod_var1",
									Value = "INSIDE-OUT"
								},
							},
						},
						new CxvMultiMapOption
						{
							Display = "Gibbs",
							DisplayResourceKey = "MMSetup_Simopt_Flashc_ViewModel__CxvMultiMapOption_Display_Gibbs",
							Value = "cboFlashMethod_MultiMapOption_2",
							Values = 
							{
								new CxvMultiMapValue
								{
									// The "Gibbs" option, identifier
									// "cboFlashMethod_MultiMapOption_2", pairs FLASH_METHOD with
									// "GIBBS". This is the same upper-case form as the first
									// option. The Variable string again has to equal the name
									// declared in Variables.
									Variable = "cboFlashMethod_var1",
									Value = "GIBBS"
								},
							},
						},
						new CxvMultiMapOption
						{
							Display = "User",
							DisplayResourceKey = "MMSetup_Stratt_Subatt_ViewModel__CxvMultiMapOption_Diaplay_User",
							Value = "cboFlashMethod_MultiMapOption_3",
							Values = 
							{
								new CxvMultiMapValue
								{
									// The "User" option, identifier
									// "cboFlashMethod_MultiMapOption_3", pairs FLASH_METHOD with
									// "USER". Its DisplayResourceKey uses a key name that differs
									// in pattern from the two keys above, so the caption shown
									// depends on whatever resource is stored under that exact key.
									// A fourth choice would need its own option whose Values entry
									// names "cboFlashMethod_var1".
									Variable = "cboFlashMethod_var1",
									Value = "USER"
								},
							},
						},
						
					},
				});
		
		///<summary>cboFlashMethod_MultiMap is exposed through this property</summary>
		public object cboFlashMethod_MultiMap { get { return GetValue(cboFlashMethod_MultiMap_Property); } }
		
		/// <summary>Identifies the MMCheckBox3_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvBooleanProperty
			{
				DataPath="@main.Sim-Options.Input.NEW_SPLIT",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true
			});
		
		///<summary>MMCheckBox3_var1 is exposed through this property</summary>
		public object MMCheckBox3_var1 { get { return GetValue(MMCheckBox3_var1_Property); } }
		
		/// <summary>Identifies the MMCheckBox2_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvBooleanProperty
			{
				DataPath="@main.Sim-Options.Input.FLASH3_OPT",
				TrueValue = "4PHASE",
				FalseValue = "3PHASE",
				DefaultValue = false
			});
		
		///<summary>MMCheckBox2_var1 is exposed through this property</summary>
		public object MMCheckBox2_var1 { get { return GetValue(MMCheckBox2_var1_Property); } }
		
		/// <summary>Identifies the MMCheckBox7_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox7_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox7_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvBooleanProperty
			{
				DataPath="@main.Sim-Options.Input.HF_FL3_DAMP",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
		
		///<summary>MMCheckBox7_var1 is exposed through this property</summary>
		public object MMCheckBox7_var1 { get { return GetValue(MMCheckBox7_var1_Property); } }
		
		/// <summary>Identifies the MMCheckBox1_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvBooleanProperty
			{
				DataPath="@main.Sim-Options.Input.MAXSOL_CHECK",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = true
			});
		
		///<summary>MMCheckBox1_var1 is exposed through this property</summary>
		public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }
		
		/// <summary>Identifies the MMCheckBox4_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration MMCheckBox4_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox4_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvBooleanProperty
			{
				DataPath="@main.Sim-Options.Input.REFP_FLASH",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});
		
		///<summary>MMCheckBox4_var1 is exposed through this property</summary>
		public object MMCheckBox4_var1 { get { return GetValue(MMCheckBox4_var1_Property); } }
		
		/// <summary>Identifies the lbtuTol_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuTol_var1_Property = CxvPropertyDeclaration.Register("lbtuTol_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.TOL"
			});
		
		///<summary>lbtuTol_var1 is exposed through this property</summary>
		public object lbtuTol_var1 { get { return GetValue(lbtuTol_var1_Property); } }
		
		/// <summary>Identifies the spnMaxit_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration spnMaxit_var1_Property = CxvPropertyDeclaration.Register("spnMaxit_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.MAXIT"
			});
		
		///<summary>spnMaxit_var1 is exposed through this property</summary>
		public object spnMaxit_var1 { get { return GetValue(spnMaxit_var1_Property); } }
		
		/// <summary>Identifies the lbtuRootExtr_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuRootExtr_var1_Property = CxvPropertyDeclaration.Register("lbtuRootExtr_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.ROOT_EXTR"
			});
		
		///<summary>lbtuRootExtr_var1 is exposed through this property</summary>
		public object lbtuRootExtr_var1 { get { return GetValue(lbtuRootExtr_var1_Property); } }

		/// <summary>Identifies the lbtuLowPres_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuLowPres_var1_Property = CxvPropertyDeclaration.Register("lbtuLowPres_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.PLOWER"
			});
		
		///<summary>lbtuLowPres_var1 is exposed through this property</summary>
		public object lbtuLowPres_var1 { get { return GetValue(lbtuLowPres_var1_Property); } }
		
		/// <summary>Identifies the lbtuUpPres_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuUpPres_var1_Property = CxvPropertyDeclaration.Register("lbtuUpPres_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.PUPPER"
			});
		
		///<summary>lbtuUpPres_var1 is exposed through this property</summary>
		public object lbtuUpPres_var1 { get { return GetValue(lbtuUpPres_var1_Property); } }
		
		/// <summary>Identifies the lbtuLowTemp_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuLowTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuLowTemp_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.TLOWER"
			});
		
		///<summary>lbtuLowTemp_var1 is exposed through this property</summary>
		public object lbtuLowTemp_var1 { get { return GetValue(lbtuLowTemp_var1_Property); } }
		
		/// <summary>Identifies the lbtuUpTemp_var1 designer property</summary>
		public static readonly CxvPropertyDeclaration lbtuUpTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuUpTemp_var1", typeof(MMSetup_Simopt_Flashc_ViewModel),
			new CxvVariableProperty
			{
				DataPath="@main.Sim-Options.Input.TUPPER"
			});
		
		///<summary>lbtuUpTemp_var1 is exposed through this property</summary>
		public object lbtuUpTemp_var1 { get { return GetValue(lbtuUpTemp_var1_Property); } }
	}
}


namespace BelneLia.LanroVex.MMForms.Setup
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	
	[ProgId("MMSetup.MMSetup_Simopt_Flashc")]
	/// <summary>
	/// Interaction logic for MMSetup_Simopt_Flashc.xaml
	/// </summary>
	public partial class MMSetup_Simopt_Flashc : MMTabPage
	{
		/// <summary>
		/// The main tab for Flash Convergence
		/// </summary>
		
		/// <summary>Standard constructor for V2</summary>
		public MMSetup_Simopt_Flashc() : base()
		{
			// The view model type is assigned first, so it is already set when InitializeComponent
			// runs on the next line. Any bindings to names such as cboFlashMethod_MultiMap or
			// MMCheckBox2_var1 resolve against properties of MMSetup_Simopt_Flashc_ViewModel.
			// Renaming a property in the view model therefore means renaming the matching binding
			// in the markup.
			ViewModelType = typeof(MMSetup_Simopt_Flashc_ViewModel);
			// In this WPF partial class, InitializeComponent loads the controls defined in
			// MMSetup_Simopt_Flashc.xaml. It comes after the base constructor and after the view
			// model type is assigned, so the markup is built only once both are in place.
			InitializeComponent();
		}
	}
}
