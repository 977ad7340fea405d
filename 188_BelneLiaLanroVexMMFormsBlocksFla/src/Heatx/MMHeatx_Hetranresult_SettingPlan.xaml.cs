/*
 * Zoomable tab page whose constructor names MMHeatx_Hetranresult_SettingPlan_ViewModel as its view
 * model type before building its XAML content.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_Hetranresult_SettingPlan")]
    public partial class MMHeatx_Hetranresult_SettingPlan : MMTabPage
    {
        public MMHeatx_Hetranresult_SettingPlan()
        {
            ViewModelType = typeof(MMHeatx_Hetranresult_SettingPlan_ViewModel);
            InitializeComponent();
        }

        protected override bool CanContentZoom
        {
            get { return true; }
        }
    }
}
