/*
 * Code-behind for a tab page; its constructor names MMRBatch_Setup_Stop_ViewModel as the page's
 * view model type and then loads the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    // ReSharper disable once InconsistentNaming
    /// <summary>
    ///     Interaction logic for MMRBatch_Setup_Stop.xaml.
    /// </summary>
    [ProgId("MMRbatch.MMRBatch_Setup_Stop")]
    public partial class MMRBatch_Setup_Stop
    {
        public MMRBatch_Setup_Stop()
        {
            // This is set before InitializeComponent, so the view model type is already assigned
            // when the markup loads.
            this.ViewModelType = typeof(MMRBatch_Setup_Stop_ViewModel);

            InitializeComponent();
        }
    }
}
