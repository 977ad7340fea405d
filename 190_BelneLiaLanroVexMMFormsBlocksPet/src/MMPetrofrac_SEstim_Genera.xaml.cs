/*
 * Code-behind for the dialog. Its constructor names the view-model type to use and then loads the
 * XAML-defined components.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SEstim_Genera")]
    public partial class MMPetrofrac_SEstim_Genera
    {
        public MMPetrofrac_SEstim_Genera()
        {
            ViewModelType = typeof (MMPetrofrac_SEstim_Genera_ViewModel);
            InitializeComponent();
        }
    }
}
