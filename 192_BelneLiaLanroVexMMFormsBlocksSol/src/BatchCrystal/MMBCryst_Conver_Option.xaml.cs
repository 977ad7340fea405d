/*
 * Exposes six values from the @main.Input node as view model properties for the Conver option tab.
 * Each static declaration pairs a registered name with one input path. The matching getter only
 * passes that declaration to GetValue, and in every pair the registered name string equals the
 * getter's name. The page class records the view model type and then builds its markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public partial class MMBCryst_Conver_Option_ViewModel : MMTabPageViewModel
    {

		// Register lbtuFlashTol_tol as a property
		public static readonly CxvPropertyDeclaration lbtuFlashTol_tol_Property = CxvPropertyDeclaration.Register(
				"lbtuFlashTol_tol",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.FLASH_TOL"
				});

		// Register spnMaxit_maxit as a property
		public static readonly CxvPropertyDeclaration spnMaxit_maxit_Property = CxvPropertyDeclaration.Register(
				"spnMaxit_maxit",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.FLASH_MAXIT"
				});

		// Register lbtuCutoff_cortol as a property
		public static readonly CxvPropertyDeclaration lbtuCutoff_cortol_Property = CxvPropertyDeclaration.Register(
				"lbtuCutoff_cortol",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.CORTOL"
				});

		// Register lbtuHinit_hinit as a property
		public static readonly CxvPropertyDeclaration lbtuHinit_hinit_Property = CxvPropertyDeclaration.Register(
				"lbtuHinit_hinit",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.HINIT"
				});

		// Register lbtuMaxStep_maxstep as a property
		public static readonly CxvPropertyDeclaration lbtuMaxStep_maxstep_Property = CxvPropertyDeclaration.Register(
				"lbtuMaxStep_maxstep",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.MAXSTEP"
				});

		// Register lbtuIntTol_inttol as a property
		public static readonly CxvPropertyDeclaration lbtuIntTol_inttol_Property = CxvPropertyDeclaration.Register(
				"lbtuIntTol_inttol",
				typeof(MMBCryst_Conver_Option_ViewModel),
				new CxvVariableProperty()
				{
					DataPath = "@main.Input.INTTOL"
				});

		/// <summary>
		/// Getter-only, like the other five. It returns the FLASH_TOL binding's current value as an
		/// untyped object, so callers must convert it themselves.
		/// </summary>
		public object lbtuFlashTol_tol
			{
				get { return this.GetValue(lbtuFlashTol_tol_Property); }
			}

		/// <summary>
		/// Reads FLASH_MAXIT. No ExposeAs is set on any of these declarations, so no value type is
		/// forced on them here.
		/// </summary>
		public object spnMaxit_maxit
			{
				get { return this.GetValue(spnMaxit_maxit_Property); }
			}

		/// <summary>
		/// Reads CORTOL from the same Input node. Its declaration differs from its neighbours only
		/// in the path.
		/// </summary>
		public object lbtuCutoff_cortol
			{
				get { return this.GetValue(lbtuCutoff_cortol_Property); }
			}

		/// <summary>
		/// Reads HINIT through its own declaration field.
		/// </summary>
		public object lbtuHinit_hinit
			{
				get { return this.GetValue(lbtuHinit_hinit_Property); }
			}

		/// <summary>
		/// Reads MAXSTEP through its own declaration field.
		/// </summary>
		public object lbtuMaxStep_maxstep
			{
				get { return this.GetValue(lbtuMaxStep_maxstep_Property); }
			}

		/// <summary>
		/// Reads INTTOL. If a path is renamed, only the DataPath string in its declaration changes;
		/// the getter stays the same.
		/// </summary>
		public object lbtuIntTol_inttol
			{
				get { return this.GetValue(lbtuIntTol_inttol_Property); }
			}

	}


    [System.Runtime.InteropServices.ProgId("MMBCryst.MMBCryst_Conver_Option")]
    public partial class MMBCryst_Conver_Option : MMTabPage
    {
        
        public MMBCryst_Conver_Option()
        {
          // Set ahead of InitializeComponent, so the type is in place before the markup is loaded.
          this.ViewModelType = typeof(MMBCryst_Conver_Option_ViewModel);
          InitializeComponent();
        }
        
    }

}
