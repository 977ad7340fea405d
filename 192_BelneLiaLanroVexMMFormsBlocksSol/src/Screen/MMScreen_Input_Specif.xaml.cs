/*
 * Code-behind for an MMTabPage screen that sets its view model type to
 * MMScreen_Input_Specif_ViewModel and then loads its XAML layout through InitializeComponent.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    [ProgId("MMScreen.MMScreen_Input_Specif")]
    public partial class MMScreen_Input_Specif : MMTabPage
    {
        public MMScreen_Input_Specif()
        {
            this.ViewModelType = typeof(MMScreen_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
