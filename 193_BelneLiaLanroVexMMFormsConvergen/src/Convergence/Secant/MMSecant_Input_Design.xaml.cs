/*
 * Code-behind for a tab page: its constructor records MMSecant_Input_Design_ViewModel as the view
 * model type and sets it before InitializeComponent builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSecant_Input_Design.xaml
    /// </summary>
    [ProgId("MMSecant.MMSecant_Input_Design")]
    public partial class MMSecant_Input_Design : MMTabPage
    {
        public MMSecant_Input_Design()
        {
            this.ViewModelType = typeof(MMSecant_Input_Design_ViewModel);

            InitializeComponent();
        }
    }
}
