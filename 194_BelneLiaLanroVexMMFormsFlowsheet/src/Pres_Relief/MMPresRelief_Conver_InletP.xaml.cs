/*
 * Code-behind for a tab page that ties its XAML to the inlet pressure convergence view model.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Conver_InletP")]
	public partial class MMPresRelief_Conver_InletP : MMTabPage
	{
		public MMPresRelief_Conver_InletP()
		{
			// The view model type is set before InitializeComponent runs, so it exists while the
			// XAML loads.
			base.ViewModelType = typeof(MMPresRelief_Conver_InletP_ViewModel);
			InitializeComponent();
		}
	}
}
