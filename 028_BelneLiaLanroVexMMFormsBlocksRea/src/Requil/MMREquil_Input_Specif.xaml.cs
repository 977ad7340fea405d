/*
 * Hosts an input tab page that names MMREquil_Input_Specif_ViewModel as its view-model type and
 * then builds its XAML content, setting the type first.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    /// <summary>
    /// Interaction logic for MMREquil_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMREquil.MMREquil_Input_Specif")]
    public partial class MMREquil_Input_Specif : MMTabPage
    {
        public MMREquil_Input_Specif()
        {
            this.ViewModelType = typeof(MMREquil_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
