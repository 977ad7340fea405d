/*
 * Hosts the flash setup tab page. Its constructor sets ViewModelType to the companion view model
 * before InitializeComponent runs, so the type is already set while the XAML markup loads.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    // Interaction logic for MMPipeline_Setup_FlashO.xaml
    [System.Runtime.InteropServices.ProgId("MMPipeline.MMPipeline_Setup_FlashO")]
    public partial class MMPipeline_Setup_FlashO : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPipeline_Setup_FlashO()
            : base()
        {
            this.ViewModelType = typeof(MMPipeline_Setup_FlashO_ViewModel);

            this.InitializeComponent();
        }
    }
}
