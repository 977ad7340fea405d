/*
 * Code-behind for the MMDryer_Result_EvapRa tab page. Its constructor sets
 * MMDryer_Result_EvapRa_ViewModel as the view model type, then loads the XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
	/// <summary>
	/// Interaction logic for MMDryer_Result_EvapRa.xaml
	/// </summary>
	[ProgId("MMDryer.MMDryer_Result_EvapRa")]
	public partial class MMDryer_Result_EvapRa : MMTabPage
	{
		public MMDryer_Result_EvapRa()
		{
            ViewModelType = typeof(MMDryer_Result_EvapRa_ViewModel);
            InitializeComponent();
		}
	}
}
