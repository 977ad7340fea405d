/*
 * Code-behind for a result tab page that assigns its view-model type before InitializeComponent,
 * and derives from MMTabPage rather than the MMTabTemplate used by the ObjMan control.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Automation;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_PumInp_Result")]
    public partial class MMPetrofrac_PumInp_Result : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPetrofrac_PumInp_Result()
        {
            this.ViewModelType = typeof (MMPetrofrac_PumInp_Result_ViewModel);
            InitializeComponent();
        }
    }
}
