/*
 * Code-behind for the estimates page. Unlike the efficiency pages, it derives from MMTabTemplate,
 * and its constructor links the view-model type before loading markup content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Estima.xaml
    /// </summary>
    	[System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Estima")]
	public partial class MMMultifrac_Estima : MMTabTemplate

	{
		public MMMultifrac_Estima()
        {
            // The view-model type is assigned ahead of InitializeComponent, so it is set before
            // the markup is loaded.
            this.ViewModelType = typeof(MMMultifrac_Estima_ViewModel);
            this.InitializeComponent();
		}
	}
}
