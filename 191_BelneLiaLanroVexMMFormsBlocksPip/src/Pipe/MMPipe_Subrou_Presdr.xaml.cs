/*
 * Code-behind for a tab page: its constructor names MMPipe_Subrou_Presdr_ViewModel as the page's
 * view model type, then loads the XAML markup through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MMPipe_Subrou_Presdr.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPipe.MMPipe_Subrou_Presdr")]
    public partial class MMPipe_Subrou_Presdr : MMTabPage
    {
        public MMPipe_Subrou_Presdr()
        {
            ViewModelType = typeof(MMPipe_Subrou_Presdr_ViewModel);
            InitializeComponent();
        }


    }
}
