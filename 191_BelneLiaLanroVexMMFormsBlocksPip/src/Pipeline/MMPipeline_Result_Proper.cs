/*
 * Defines a tab page, registered under a COM ProgId, whose constructor names its view model type
 * and then builds the page's controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.MMControls;

    [ProgId("MMPipeline.MMPipeline_Result_Proper")]
    public partial class MMPipeline_Result_Proper : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the MMPipeline_Result_Proper class.
        /// </summary>
        public MMPipeline_Result_Proper()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // controls are being created.
            this.ViewModelType = typeof(MMPipeline_Result_Proper_ViewModel);
            this.InitializeComponent();
        }
    }
}
