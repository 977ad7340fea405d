/*
 * Code-behind whose constructor sets MMPetrofrac_Effici_ViewModel as its view model type and then
 * builds its XAML content; unlike the Dynam_Hydrau page, it derives from MMTabTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Effici.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Effici")]

    public partial class MMPetrofrac_Effici : MMTabTemplate
    {
        public MMPetrofrac_Effici()
        {
            ViewModelType = typeof(MMPetrofrac_Effici_ViewModel);
            InitializeComponent();
        }
    }
}
