/*
 * Code-behind for a tab page whose constructor names MMPetrofrac_Dynam_Hydrau_ViewModel as its
 * view model type and then builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    ///  <summary>
    /// Interaction logic for MMPetrofrac_Dynam_Hydrau.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Dynam_Hydrau")]
    public partial class MMPetrofrac_Dynam_Hydrau : MMTabPage
    {
        public MMPetrofrac_Dynam_Hydrau()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup's elements are created.
            ViewModelType = typeof(MMPetrofrac_Dynam_Hydrau_ViewModel);
            this.InitializeComponent();
        }
    }
}
