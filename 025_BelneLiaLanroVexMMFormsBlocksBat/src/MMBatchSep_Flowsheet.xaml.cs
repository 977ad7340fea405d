/*
 * A WPF tab page that declares its view model type and lets callers ask that view model to center
 * and zoom its flowsheet to fit.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Interaction logic for MMBatchSep_Flowsheet.xaml
    /// </summary>
    [ProgId("MMBatchSep.MMBatchSep_Flowsheet")]
    public partial class MMBatchSep_Flowsheet : MMTabPage
    {
        public MMBatchSep_Flowsheet()
        {
            this.InitializeComponent();
            ViewModelType = typeof(MMBatchSep_Flowsheet_ViewModel);
        }

        internal void ResizeSmartIconContainer()
        {
            var viewModel = ViewModel as MMBatchSep_Flowsheet_ViewModel;
            // If ViewModel is unset or of another type, the cast gives null and the resize is
            // skipped without error.
            if (viewModel == null)
                return;
            viewModel.CenterAndZoomToFit();
        }

    }

}
