/*
 * Code-behind for a tab page that names its view model type and then builds its XAML-defined
 * content; it adds nothing beyond that constructor.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_TraSiz_Result.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_TraSiz_Result")]
    public partial class MMPetrofrac_TraSiz_Result : MMTabPage
    {
        public MMPetrofrac_TraSiz_Result()
        {
            ViewModelType = typeof(MMPetrofrac_TraSiz_Result_ViewModel);
            InitializeComponent();
        }
    }
}
