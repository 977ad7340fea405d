/*
 * Code-behind that sets MMRadfrac_Reacti_ViewModel as the view model type before
 * InitializeComponent builds the tab template.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Interaction logic for MMRadfrac_Reacti.xaml.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Reacti")]
	public partial class MMRadfrac_Reacti : MMTabTemplate
	{
		public MMRadfrac_Reacti()
		{
			this.ViewModelType = typeof(MMRadfrac_Reacti_ViewModel);
			this.InitializeComponent();
		}
	}
}
