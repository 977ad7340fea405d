/*
 * Tab page whose constructor sets ViewModelType to MMMultifrac_PacSiz_Specif_ViewModel before
 * InitializeComponent loads its markup; the ProgId attribute gives the string that identifies the
 * page.
 */
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_PacSiz_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_PacSiz_Specif")]
    public partial class MMMultifrac_PacSiz_Specif : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMultifrac_PacSiz_Specif()
        {
            ViewModelType = typeof(MMMultifrac_PacSiz_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
