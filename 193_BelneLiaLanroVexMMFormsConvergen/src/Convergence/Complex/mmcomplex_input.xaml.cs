/*
 * Code-behind for the tab container, registered under a COM prog id; it pairs the markup with
 * MMComplex_Input_ViewModel.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    [ProgId("MMComplex.MMComplex_Input")]
    public partial class MMComplex_Input : MMTabTemplate
    {
        public MMComplex_Input()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup is
            // built.
            ViewModelType = typeof (MMComplex_Input_ViewModel);
            InitializeComponent();
        }
    }
}
