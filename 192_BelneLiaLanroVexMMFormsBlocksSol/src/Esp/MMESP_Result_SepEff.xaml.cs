/*
 * Code-behind for a WPF tab page exposed to COM under a ProgId. The constructor pairs it with
 * MMESP_Result_SepEff_ViewModel, whose grid reads per-stream output, and then builds the XAML
 * content.
 */
#pragma warning disable CS1591
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMESP_Result_SepEff.xaml
    /// </summary>
    [ProgId("MMEsp.MMESP_Result_SepEff")]
    public partial class MMESP_Result_SepEff : MMTabPage
    {
        public MMESP_Result_SepEff()
        {
            this.ViewModelType = typeof(MMESP_Result_SepEff_ViewModel);
            this.InitializeComponent();
        }
    }
}
