/*
 * A form class whose constructor sets MMRadfrac_BlockO_ViewModel as its view model type and then
 * builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_BlockO")]
    public partial class MMRadfrac_BlockO
    {
        public MMRadfrac_BlockO()
            : base()
        {
            ViewModelType = typeof(MMRadfrac_BlockO_ViewModel);
            InitializeComponent();
        }
    }
}
