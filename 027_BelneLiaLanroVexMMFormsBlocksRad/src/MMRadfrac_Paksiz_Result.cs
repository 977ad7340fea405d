/*
 * Code-behind for a tab page that assigns its view model type and then loads its XAML markup. It
 * adds no other logic of its own.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Paksiz_Result.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Paksiz_Result")]
    public partial class MMRadfrac_Paksiz_Result : MMTabPage
    {
        public MMRadfrac_Paksiz_Result()
        {
            ViewModelType = typeof(MMRadfrac_Paksiz_Result_ViewModel);
            InitializeComponent();
        }
    }
}
