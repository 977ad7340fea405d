/*
 * Sets up a COM-registered tab page that assigns its view model type before InitializeComponent
 * builds its XAML content.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.CfFilter
{
    [ProgId("MMCfFilter.MMCfFilter_Result_Summar")]
    public partial class MMCfFilter_Result_Summar : MMTabPage
    {
        public MMCfFilter_Result_Summar()
        {
            this.ViewModelType = typeof(MMCfFilter_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
