/*
 * A tab page view that hands its view model type to the base class and then builds its XAML
 * content.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Unity;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Setup_Config.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Setup_Config")]
    public partial class MMPetrofrac_Setup_Config : MMTabPage
    {
        public MMPetrofrac_Setup_Config()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML is built.
            this.ViewModelType = typeof(MMPetrofrac_Setup_Config_ViewModel);
            InitializeComponent();
        }
    }
}
