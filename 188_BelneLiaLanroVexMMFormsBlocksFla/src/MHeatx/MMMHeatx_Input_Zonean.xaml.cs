/*
 * Code-behind for a COM-visible tab page under the ProgId "MMMheatx.MMMHeatx_Input_Zonean"; its
 * constructor ties the page to MMMHeatx_Input_Zonean_ViewModel and then loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [ProgId("MMMheatx.MMMHeatx_Input_Zonean")]
    public partial class MMMHeatx_Input_Zonean : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMHeatx_Input_Zonean()
        {
            // The view-model type is assigned before InitializeComponent, so it is set while the
            // XAML controls are created.
            base.ViewModelType = typeof(MMMHeatx_Input_Zonean_ViewModel);
            InitializeComponent();
        }
    }
}
