#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    #if !GENERATOR
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Solids;
    using System.Windows.Controls;

    [System.Runtime.InteropServices.ProgIdAttribute("MMDryer.MMDryer_Result_Summar")]
    public partial class MMDryer_Result_Summar : MMTabPage
    {
        public MMDryer_Result_Summar()
        {
            this.ViewModelType = typeof(MMDryer_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
    #endif
}
