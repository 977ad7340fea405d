/*
 * Tab page that names its view model type when built and answers the copy command by having that
 * view model copy all its variables.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    [System.Runtime.InteropServices.ProgId("Radfrac.ColumnInternals_Geometry")]
    public partial class MMRadfrac_ColumnInternals_Geometry : MMTabPage
    {
        public MMRadfrac_ColumnInternals_Geometry()
        {
            this.ViewModelType = typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel);
            this.InitializeComponent();
        }

        protected override void OnCopy(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            var viewModel = this.ViewModel as MMRadfrac_ColumnInternals_Geometry_ViewModel;
            // A missing view model, or one of another type, makes copy do nothing.
            if (viewModel != null)
            {
                viewModel.CopyAllVariables();
            }
        }
    }
}
