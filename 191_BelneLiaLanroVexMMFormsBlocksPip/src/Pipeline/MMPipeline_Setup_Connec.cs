/*
 * XAML-backed tab page, registered for COM under a ProgId, that records its view model type when
 * constructed.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Interaction logic for MMPipeline_Setup_Connec.xaml
    /// </summary>
    [ProgId("MMPipeline.MMPipeline_Setup_Connec")]
    public partial class MMPipeline_Setup_Connec : MMTabPage
    {
        public MMPipeline_Setup_Connec()
        {
            // Set before InitializeComponent, so anything that reads ViewModelType while the XAML
            // content loads already sees this type.
            this.ViewModelType = typeof (MMPipeline_Setup_Connec_ViewModel);
            InitializeComponent();
        }
    }
}
