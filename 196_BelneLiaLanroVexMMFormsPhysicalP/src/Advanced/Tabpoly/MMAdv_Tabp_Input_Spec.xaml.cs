/*
 * Code-behind for an input tab page. It sets its view model type and then builds its XAML content,
 * deriving from MMTabPage rather than MMTabTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Tabpoly
{
    /// <summary>
    /// Interaction logic for MMAdv_Tabp_Input_Spec.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAdv_Tabp.MMAdv_Tabp_Input_Spec")]
    public partial class MMAdv_Tabp_Input_Spec : MMTabPage
    {
          public MMAdv_Tabp_Input_Spec()
        {
              // Set before InitializeComponent, so the view model type is already known while the
              // markup is loaded.
              ViewModelType = typeof(MMAdv_Tabp_Input_Spec_ViewModel);
            InitializeComponent();
        }

    }
}
