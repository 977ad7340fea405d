/*
 * Builds a tab page that allows content zoom and takes MMHeatx_Aerotranresult_TubeLayout_ViewModel
 * as its view-model type, set before the layout is built; CS1591 missing-doc warnings are off for
 * the file.
 */
#pragma warning disable CS1591
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Aerotranresult_TubeLayout")]
    public partial class MMHeatx_Aerotranresult_TubeLayout : MMTabPage
    {
        public MMHeatx_Aerotranresult_TubeLayout()
        {
            this.ViewModelType = typeof(MMHeatx_Aerotranresult_TubeLayout_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
#pragma warning restore CS1591
