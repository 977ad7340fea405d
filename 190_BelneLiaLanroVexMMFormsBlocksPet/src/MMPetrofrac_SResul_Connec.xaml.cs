/*
 * Code-behind for a WPF tab page whose constructor names its view model type,
 * MMPetrofrac_SResul_Connec_ViewModel, and then loads the XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_SResul_Connec.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SResul_Connec")]
    public partial class MMPetrofrac_SResul_Connec : MMTabPage
    {
        public MMPetrofrac_SResul_Connec()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content loads.
            ViewModelType = typeof(MMPetrofrac_SResul_Connec_ViewModel);
            InitializeComponent();
        }
    }
}
