/*
 * Code-behind for a tab template registered under a COM ProgId. It pairs the page with
 * MMAnalysis_Mix_In_ViewModel and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MV = BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Mixture
{
	/// <summary>
	/// Interaction logic/code-behind for MMAnalysis_Mix_In.xaml
	/// </summary>
	[ProgId("MMAnalysis_Mix.MMAnalysis_Mix_In")]
	public partial class MMAnalysis_Mix_In : MMTabTemplate
	{
		public MMAnalysis_Mix_In()
		{
			// The view-model type is assigned before InitializeComponent runs, so it is already
			// set while the markup loads.
			this.ViewModelType = typeof(MMAnalysis_Mix_In_ViewModel);
			InitializeComponent();
		}
	}
}
