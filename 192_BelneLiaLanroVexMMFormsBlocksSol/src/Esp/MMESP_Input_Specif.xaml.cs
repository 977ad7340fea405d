/*
 * Code-behind for a WPF tab page exposed to COM under a ProgId. Its constructor names the view
 * model type that backs the page and then builds the XAML-defined content.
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
    /// Interaction logic for MMESP_Input_Specif.xaml
    /// </summary>
    [ProgId("MMEsp.MMESP_Input_Specif")]
    public partial class MMESP_Input_Specif : MMTabPage
    {
        public MMESP_Input_Specif()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // when the XAML content is created.
            this.ViewModelType = typeof(MMESP_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
