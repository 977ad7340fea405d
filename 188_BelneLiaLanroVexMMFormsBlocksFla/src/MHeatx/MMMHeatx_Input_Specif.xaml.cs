/*
 * Code-behind for a COM-visible tab page under the ProgId "MMMheatx.MMMHeatx_Input_Specif"; its
 * constructor ties the page to MMMHeatx_Input_Specif_ViewModel and then loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [ProgId("MMMheatx.MMMHeatx_Input_Specif")]
    public partial class MMMHeatx_Input_Specif : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMHeatx_Input_Specif()
        {
            // The view-model type is assigned before InitializeComponent runs, so it is already in
            // place while the XAML content is built.
            base.ViewModelType = typeof(MMMHeatx_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
