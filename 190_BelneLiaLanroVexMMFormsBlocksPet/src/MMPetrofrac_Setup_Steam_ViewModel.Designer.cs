using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   using BelneLia.LanroVex.MMControls;
   using BelneLia.CydaRa.CxsViewModel;

   // ViewModel. This class must match the name defined in XAML x:Class
   public partial class MMPetrofrac_Setup_Steam_ViewModel : MMTabPageViewModel
   {
        // Constructor.
        // No explicit constructor defined. Using default Constructor
static MMPetrofrac_Setup_Steam_ViewModel() {

    }

        // View accessor for cboSSname_var1 [ method='LogicalCombo' ]
        // Auto generated from CxvDataPath: @main.Input.MAIN_STEAM
        public static readonly CxsViewModel.CxvPropertyDeclaration cboSSname_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("cboSSname_var1"
            , typeof(MMPetrofrac_Setup_Steam_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Opvar,
                DataPath = @"@main.Input.MAIN_STEAM"
            });

        // View accessor for MMLBUText1_var1 [ method='DataPath' ]
        // Auto generated from CxvDataPath: @main.Input.STEAM:PROD
        public static readonly CxsViewModel.CxvPropertyDeclaration MMLBUText1_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_var1"
            , typeof(MMPetrofrac_Setup_Steam_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                DataPath = @"@main.Input.STEAM:PROD",
                IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() {DataPath = @"@main.CC Nodes.GEMSTEMPROD" }
            });
   }
}
