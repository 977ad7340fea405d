/*
 * Code-behind for a tab page that sets its view-model type in the constructor and then loads the
 * page's markup-defined content. No other logic is added.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Effici_Option.xaml
    /// </summary>
    	[System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Effici_Option")]
	public partial class MMMultifrac_Effici_Option : MMTabPage

	{
		public MMMultifrac_Effici_Option()
        {
            // The view-model type is set before InitializeComponent runs, so it is already in
            // place while the markup's content is built.
            this.ViewModelType = typeof(MMMultifrac_Effici_Option_ViewModel);
            this.InitializeComponent();
		}
	}
}
