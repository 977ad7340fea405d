/*
 * Tab page code-behind that ties its XAML layout to MMPipe_Advanc_Proper_ViewModel and registers
 * it under a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// Interaction logic for MMPipe_Advanc_Proper.xaml
    /// </summary>
    [ProgId("MMPipe.MMPipe_Advanc_Proper")]
    public partial class MMPipe_Advanc_Proper : MMTabPage
    {
        public MMPipe_Advanc_Proper()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being built.
            this.ViewModelType = typeof(MMPipe_Advanc_Proper_ViewModel);
            InitializeComponent();
        }
    }
}
