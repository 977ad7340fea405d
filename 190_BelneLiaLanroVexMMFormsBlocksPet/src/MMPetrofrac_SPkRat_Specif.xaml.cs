/*
 * Code-behind for a tab page that names its view model type in ViewModelType and then builds its
 * markup through InitializeComponent, exposed to COM under a fixed ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_SPkRat_Specif.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SPkRat_Specif")]
    public partial class MMPetrofrac_SPkRat_Specif : MMTabPage
    {
        public MMPetrofrac_SPkRat_Specif()
        {
            ViewModelType = typeof (MMPetrofrac_SPkRat_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
