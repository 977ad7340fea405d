/*
 * Constructor for the data tab page of the scalar binary-parameter form; it names
 * MMParam_Bi_Sca_Inp_Data_ViewModel as the page's view model before InitializeComponent loads the
 * XAML content.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// Interaction logic for MMParam_Bi_Sca_Inp_Data.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMParam_Bi_Sca.MMParam_Bi_Sca_Inp_Data")]
    public partial class MMParam_Bi_Sca_Inp_Data : MMTabPage
    {
        public MMParam_Bi_Sca_Inp_Data()
        {
            ViewModelType = typeof(MMParam_Bi_Sca_Inp_Data_ViewModel);
            InitializeComponent();
        }
    }
}
