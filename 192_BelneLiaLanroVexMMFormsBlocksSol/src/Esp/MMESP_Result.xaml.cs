/*
 * Code-behind for a WPF tab template exposed to COM under a ProgId. The constructor assigns
 * MMESP_Result_ViewModel as its view model type, then builds the XAML content.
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
    /// Interaction logic for MMESP_Result.xaml
    /// </summary>
    [ProgId("MMEsp.MMESP_Result")]
    public partial class MMESP_Result : MMTabTemplate
    {
        public MMESP_Result()
        {
            this.ViewModelType = typeof(MMESP_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
