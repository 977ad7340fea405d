/*
 * Code-behind for the component flow form. The constructor names the view model type for the base
 * tab page and loads the XAML, and nothing else.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream{
	/// <summary>
	/// The Interaction Logic for Form MMAnalysis_Stm_Compfl.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Compfl")]
	public partial class MMAnalysis_Stm_Compfl : MMTabPage
	{
		
		public MMAnalysis_Stm_Compfl()
		{
			this.ViewModelType = typeof(MMAnalysis_Stm_Compfl_ViewModel);
			InitializeComponent();
		}
	}

}
