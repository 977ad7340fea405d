using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   // ViewModel. This class must match the name defined in XAML x:Class
   public partial class MMPetrofrac_Setup_Reboil_ViewModel : MMTabPageViewModel
   {
        // Constructor.
        // No explicit constructor defined. Using default Constructor

        // View accessor for MMComboBox1_var1 [ method='LogicalCombo' ]
        // Auto generated from CxvDataPath: @main.Input.REB_UTIL
        public static readonly CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1"
            , typeof(MMPetrofrac_Setup_Reboil_ViewModel)
            , new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Opvar,
                DataPath = @"@main.Input.REB_UTIL",
                ShowDefaultNewItemDialog = false
            });
   }
}
