/*
 * Declares a view model for an advanced-settings tab page and the page that uses it. Each of the
 * eleven static declarations registers a property name against this type with a
 * CxvVariableProperty whose DataPath points under @main.Input. Each matching getter reads its
 * value back through GetValue with its declaration, and no setter exists on the class. The page
 * class sets ViewModelType to this view model and only then calls InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
	public   class 
	MMDataFit_Input_Advanc_ViewModel
		 : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// The name passed to Register comes from nameof, so renaming the property keeps the
		/// declaration's name in step. This entry maps to INCFAC, and every declaration below
		/// repeats the same shape with a different path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText6_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.INCFAC" });
		/// <summary>
		/// The getter is read-only and returns object, so bindings get whatever GetValue yields for
		/// the declaration's path.
		/// </summary>
		public object MMLBUText6_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText6_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText5_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.RDFCMN" });
		public object MMLBUText5_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText5_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText4_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.DECFAC" });
		public object MMLBUText4_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText4_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText3_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.FUZZ" });
		public object MMLBUText3_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText3_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText2_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.RDFCMX" });
		public object MMLBUText2_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText2_var1_Property); }
		}
		/// <summary>
		/// MMLBUText1 maps to TUNER3, while lbtuTuner and lbtuTuner2 map to TUNER1 and TUNER2.
		/// Control numbers therefore don't match path numbers, so check the DataPath before
		/// changing one of them.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(MMLBUText1_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.TUNER3" });
		public object MMLBUText1_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.MMLBUText1_var1_Property); }
		}
		/// <summary>
		/// This entry reads TUNER1 through the same lookup as the entries above.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuTuner_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuTuner_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.TUNER1" });
		public object lbtuTuner_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.lbtuTuner_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuDfac_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuDfac_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.DFAC" });
		public object lbtuDfac_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.lbtuDfac_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuInitStep_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuInitStep_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.INIT_STEP" });
		public object lbtuInitStep_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.lbtuInitStep_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuTuner2_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuTuner2_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.TUNER2" });
		public object lbtuTuner2_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.lbtuTuner2_var1_Property); }
		}
		/// <summary>
		/// The last declaration maps lbtuPerFac to PERT_FAC. Any new field needs both a declaration
		/// here and a getter that passes that declaration to GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPerFac_var1_Property
			= CxvPropertyDeclaration.Register(
				nameof(lbtuPerFac_var1),
				typeof(MMDataFit_Input_Advanc_ViewModel),
				new CxvVariableProperty(){DataPath = @"@main.Input.PERT_FAC" });
		public object lbtuPerFac_var1
		{
			get { return this.GetValue(MMDataFit_Input_Advanc_ViewModel.lbtuPerFac_var1_Property); }
		}
		/// <summary>
		/// The constructor does nothing, because all property wiring sits in the static
		/// declarations above.
		/// </summary>
		public MMDataFit_Input_Advanc_ViewModel()
		{
		}
	}
	/// <summary>
	/// Interaction logic for MMDataFit_Input_Advanc.xaml
	/// </summary>
	[ProgId("MMDataFit.MMDataFit_Input_Advanc")]
	public partial class MMDataFit_Input_Advanc :  BelneLia.LanroVex.MMControls.MMTabPage 
	{
		/// <summary>
		/// The page constructor assigns ViewModelType before InitializeComponent, so the type is
		/// already set while the markup is being loaded.
		/// </summary>
		public MMDataFit_Input_Advanc()
		{
			ViewModelType = typeof(MMDataFit_Input_Advanc_ViewModel);
			InitializeComponent();
		}
    }
}
