/*
 * Hosts the Broyden input form as a tab template, assigning MMBroyden_Input_ViewModel as its view
 * model type before InitializeComponent runs.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Broyden
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMBroyden.MMBroyden_Input")]
    public partial class MMBroyden_Input : MMTabTemplate
    {
        public MMBroyden_Input()
        {
            this.ViewModelType = typeof(MMBroyden_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
