/*
 * Constructs the outer template of the scalar binary-parameter input form, built on MMTabTemplate
 * rather than MMTabPage, and sets MMParam_Bi_Sca_Inp_ViewModel as its view model type before the
 * XAML content is initialized.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// Interaction logic for MMParam_Bi_Sca_Inp.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMParam_Bi_Sca.MMParam_Bi_Sca_Inp")]
    public partial class MMParam_Bi_Sca_Inp : MMTabTemplate
    {
        public MMParam_Bi_Sca_Inp()
        {
            ViewModelType = typeof(MMParam_Bi_Sca_Inp_ViewModel);
            InitializeComponent();
        }
    }
}
