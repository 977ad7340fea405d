/*
 * Constructs the parameter tab page; the view model type is set first, then InitializeComponent
 * loads the XAML, and the view model later reaches into this page's grdBinaryParameters and
 * txtRecordType members.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.Scalar
{
    /// <summary>
    /// Interaction logic for MMParam_Bi_Sca_Inp_Param.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMParam_Bi_Sca.MMParam_Bi_Sca_Inp_Param")]
    public partial class MMParam_Bi_Sca_Inp_Param : MMTabPage
    {
        public MMParam_Bi_Sca_Inp_Param()
        {
            ViewModelType = typeof(MMParam_Bi_Sca_Inp_Param_ViewModel);
            InitializeComponent();
        }
    }
}
