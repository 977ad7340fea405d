/*
 * Declares the view model and the page for an input tab. The view model registers seven read-only
 * properties, and each binds a data path under "@main.Input.". The last two also carry an enabled
 * condition that reads a separate path under "@main.CC Nodes.". The page class has a COM ProgId;
 * its constructor sets the view model type and then loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
   public class MMREquil_Input_Conver_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
   {
      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_mbtolfac_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_mbtolfac", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.MB_TOLFAC", });

      /// <summary>MMLBUText1_mbtolfac Property</summary>
      public object MMLBUText1_mbtolfac { get { return GetValue(MMLBUText1_mbtolfac_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuChemErrorTol_ChemTol_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuChemErrorTol_ChemTol", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.CHEM_TOL", });

      /// <summary>lbtuChemErrorTol_ChemTol Property</summary>
      public object lbtuChemErrorTol_ChemTol { get { return GetValue(lbtuChemErrorTol_ChemTol_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnChmmaxit_maxit_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnChmmaxit_maxit", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.CHEM_MAXIT", });

      /// <summary>spnChmmaxit_maxit Property</summary>
      public object spnChmmaxit_maxit { get { return GetValue(spnChmmaxit_maxit_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuFlashErrorTol_tol_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFlashErrorTol_tol", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.TOL", });

      /// <summary>lbtuFlashErrorTol_tol Property</summary>
      public object lbtuFlashErrorTol_tol { get { return GetValue(lbtuFlashErrorTol_tol_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration spnMaxit_maxit_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("spnMaxit_maxit", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.MAXIT", });

      /// <summary>spnMaxit_maxit Property</summary>
      public object spnMaxit_maxit { get { return GetValue(spnMaxit_maxit_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuTEST_t_est_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_lbtuTEST_t_est", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.T_EST", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.TEMP", }, });

      /// <summary>_lbtuTEST_t_est Property</summary>
      public object _lbtuTEST_t_est { get { return GetValue(_lbtuTEST_t_est_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration _lbtuPEst_p_est_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("_lbtuPEst_p_est", typeof(MMREquil_Input_Conver_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.P_EST", IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.PRES", }, });

      /// <summary>_lbtuPEst_p_est Property</summary>
      public object _lbtuPEst_p_est { get { return GetValue(_lbtuPEst_p_est_Property); } }
   }

   [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Input_Conver")]
   public partial class MMREquil_Input_Conver : BelneLia.LanroVex.MMControls.MMTabPage
   {
      /// <summary>
      /// Uses the same two-step construction as the page above, but the base class is MMTabPage
      /// rather than MMTabTemplate. Its view model still derives from MMTabPageViewModel, as that
      /// page's does.
      /// </summary>
      public MMREquil_Input_Conver()
      {
         // Names MMREquil_Input_Conver_ViewModel, the owner type of all seven declarations above,
         // as the page's view model.
         ViewModelType = typeof(MMREquil_Input_Conver_ViewModel);
         // Runs after the type assignment and builds the controls declared in the paired XAML.
         InitializeComponent();
      }
   }
}
