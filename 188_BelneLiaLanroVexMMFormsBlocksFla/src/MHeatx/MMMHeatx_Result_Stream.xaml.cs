/*
 * Code-behind for a tab page whose XAML content is built by InitializeComponent and whose data
 * comes from the view model type it names.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    /// <summary>
    /// Interaction logic for MMMHeatx_Result_Stream.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMheatx.MMMHeatx_Result_Stream")]
    public partial class MMMHeatx_Result_Stream : MMTabPage
    {
        public MMMHeatx_Result_Stream()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML content is built.
            ViewModelType = typeof(MMMHeatx_Result_Stream_ViewModel);
            InitializeComponent();
        }
    }
}
