/*
 * Zoomable tab page whose constructor names MMHeatx_Hetranresult_TubeLayout_ViewModel as its view
 * model type before building its XAML content.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Hetranresult_TubeLayout")]
    public partial class MMHeatx_Hetranresult_TubeLayout : MMTabPage
    {
        public MMHeatx_Hetranresult_TubeLayout()
        {
            ViewModelType = typeof(MMHeatx_Hetranresult_TubeLayout_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
