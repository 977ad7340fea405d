/*
 * Hosts a tab template whose constructor sets its view-model type to MMPipeline_Conver_ViewModel
 * before InitializeComponent builds the XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMPipeline.MMPipeline_Conver")]
    public partial class MMPipeline_Conver : MMTabTemplate
    {
        public MMPipeline_Conver()
        {
            ViewModelType = typeof(MMPipeline_Conver_ViewModel);
            this.InitializeComponent();
        }
    }
}
