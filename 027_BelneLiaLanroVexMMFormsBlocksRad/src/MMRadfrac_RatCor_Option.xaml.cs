/*
 * Code-behind for a form page: the constructor sets ViewModelType to
 * MMRadfrac_RatCor_Option_ViewModel before InitializeComponent loads the markup.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_RatCor_Option.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_RatCor_Option")]
    public partial class MMRadfrac_RatCor_Option
    {
        public MMRadfrac_RatCor_Option()
        {
            ViewModelType = typeof(MMRadfrac_RatCor_Option_ViewModel);
            InitializeComponent();
        }
    }
}
