/*
 * Tab page whose constructor sets ViewModelType to MMMultifrac_PacSiz_Stichl_ViewModel before
 * InitializeComponent loads its markup; the ProgId attribute gives the string that identifies the
 * page.
 */
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_PacSiz_Stichl.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_PacSiz_Stichl")]
    public partial class MMMultifrac_PacSiz_Stichl : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMultifrac_PacSiz_Stichl()
        {
            ViewModelType = typeof(MMMultifrac_PacSiz_Stichl_ViewModel);
            InitializeComponent();
        }
    }
}
