/*
 * Code-behind for a tab page exposed under a COM prog id; it pairs its markup with
 * MMComplex_Input_Optimi_ViewModel.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Complex
{
    [ProgId("MMComplex.MMComplex_Input_Optimi")]
    public partial class MMComplex_Input_Optimi : MMTabPage
    {
        public MMComplex_Input_Optimi()
        {
            // Set ahead of InitializeComponent, in the same order the other pages use.
            ViewModelType = typeof (MMComplex_Input_Optimi_ViewModel);
            InitializeComponent();
        }
    }
}
