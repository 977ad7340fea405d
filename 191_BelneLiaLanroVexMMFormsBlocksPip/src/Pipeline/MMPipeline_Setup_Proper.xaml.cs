/*
 * Code-behind for a tab page: the constructor names MMPipeline_Setup_Proper_ViewModel as the
 * page's view-model type, then loads the XAML through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMPipeline_Setup_Proper.xaml
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Setup_Proper")]
    public partial class MMPipeline_Setup_Proper : MMTabPage
    {
        public MMPipeline_Setup_Proper()
        {
            this.ViewModelType = typeof(MMPipeline_Setup_Proper_ViewModel);
            InitializeComponent();
        }

        
    }
}
