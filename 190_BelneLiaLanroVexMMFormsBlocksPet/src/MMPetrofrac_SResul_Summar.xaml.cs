/*
 * Code-behind for a tab page. It sets the view model type to MMPetrofrac_SResul_Summar_ViewModel
 * before InitializeComponent builds the XAML content.
 */
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_SResul_Summar")]
    public partial class MMPetrofrac_SResul_Summar : MMTabPage
    {
        public MMPetrofrac_SResul_Summar ()
        {
            ViewModelType = typeof (MMPetrofrac_SResul_Summar_ViewModel);
            InitializeComponent ();
        }
    }
}
