/*
 * Hosts a tab template whose constructor first assigns MMRadfrac_Paksiz_ViewModel as its
 * view-model type and then builds its XAML-defined content through InitializeComponent.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Paksiz.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Paksiz")]
    public partial class MMRadfrac_Paksiz : MMTabTemplate
    {
        public MMRadfrac_Paksiz()
        {
            this.ViewModelType = typeof(MMRadfrac_Paksiz_ViewModel);
            InitializeComponent();
        }
    }
}
