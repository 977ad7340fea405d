/*
 * Tab page exposed to COM through its ProgId that names MMBCryst_Result_Summar_ViewModel as the
 * view model for its XAML layout.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    //Page indentifier
    [ProgId("MMBCryst.MMBCryst_Result_Summar")]
    public partial class MMBCryst_Result_Summar : MMTabPage
    {
        public MMBCryst_Result_Summar()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML loads.
            this.ViewModelType = typeof(MMBCryst_Result_Summar_ViewModel);

            InitializeComponent();
        }
    }
}
