/*
 * Code-behind for the flows tab page: the constructor records MMRadfrac_Estima_Flows_ViewModel as
 * the page's view model type, then loads the XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Markup;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
	/// <summary>
	/// Interaction logic for MMRadfrac_Estima_Flows.xaml
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Estima_Flows")]
	public partial class MMRadfrac_Estima_Flows : MMTabPage, IComponentConnector  {
		public MMRadfrac_Estima_Flows() {
			// Set before InitializeComponent, so the type is already in place while the XAML
			// content loads.
			ViewModelType = typeof(MMRadfrac_Estima_Flows_ViewModel);
			InitializeComponent();
		}
	}
}
