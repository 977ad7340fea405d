/*
 * Code-behind for a WPF tab page whose constructor sets the page's view model type and then loads
 * its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    using System.Windows;
    using System.Windows.Controls;
    using Markup = System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


	/// <summary>
	/// Interaction logic for MMESP_Input.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMEsp.MMESP_Input")]
    public partial class MMESP_Input
    {
		public MMESP_Input()
		{
            // This assignment comes before InitializeComponent, so the view model type is already
            // set while the XAML loads.
            this.ViewModelType = typeof(MMESP_Input_ViewModel);

			this.InitializeComponent();
        }
    }
}
