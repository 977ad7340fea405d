/*
 * Code-behind for a tab page that names its view model type in the constructor, before
 * InitializeComponent builds the XAML content, and carries a ProgId for COM registration.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    /// <summary>
    /// Interaction logic for MMRegress_Inp_Diag.xaml
    /// </summary>
    [ProgId("MMRegress.MMRegress_Inp_Diag")]
    public partial class MMRegress_Inp_Diag : MMTabPage
    {
        public MMRegress_Inp_Diag()
        {
            ViewModelType = typeof(MMRegress_Inp_Diag_ViewModel);
            InitializeComponent();
        }
    }
}
