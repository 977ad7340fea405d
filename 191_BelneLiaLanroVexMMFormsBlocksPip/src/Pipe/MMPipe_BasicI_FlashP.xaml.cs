using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// This class is the code behind for the native xaml user interface.
    /// </summary>
    [ProgId("MMPipe.MMPipe_BasicI_FlashP")]
    public partial class MMPipe_BasicI_FlashP
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMPipe_BasicI_FlashP()
            : base()
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // XAML builds this page's controls.
            this.ViewModelType = typeof(MMPipe_BasicI_FlashP_ViewModel);
            this.InitializeComponent();
        }//End MMPipe_BasicI_FlashP
    }//End public partial class MMPipe_BasicI_FlashP
}//End namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
