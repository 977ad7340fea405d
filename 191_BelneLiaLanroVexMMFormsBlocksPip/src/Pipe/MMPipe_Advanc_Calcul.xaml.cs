/*
 * Hosts the calculation-options tab page of the advanced pipe form and names
 * MMPipe_Advanc_Calcul_ViewModel as its view model before markup initialization runs.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    [System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_Advanc_Calcul")]
    public partial class MMPipe_Advanc_Calcul : MMTabPage
    {
        public MMPipe_Advanc_Calcul()
        {
            ViewModelType = typeof(MMPipe_Advanc_Calcul_ViewModel);
            InitializeComponent();
        }
    }
}
