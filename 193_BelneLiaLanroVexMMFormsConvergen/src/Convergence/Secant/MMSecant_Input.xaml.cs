/*
 * Code-behind for a tab template page: the constructor names MMSecant_Input_ViewModel as the
 * page's view model type, then InitializeComponent loads the XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Secant
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMSecant_Input.xaml
    /// </summary>
    [ProgId("MMSecant.MMSecant_Input")]
    public partial class MMSecant_Input : MMTabTemplate
    {
        public MMSecant_Input()
        {
            this.ViewModelType = typeof(MMSecant_Input_ViewModel);

            InitializeComponent();
        }
    }
}
