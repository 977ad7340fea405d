/*
 * Code-behind for a tab page; it names the view model type that backs it and then builds its XAML
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Effici_Option.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Effici_Option")]
    public partial class MMPetrofrac_Effici_Option : MMTabPage
    {
        public MMPetrofrac_Effici_Option()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set while the markup loads.
            this.ViewModelType = typeof(MMPetrofrac_Effici_Option_ViewModel);
            InitializeComponent();
        }
    }
}
