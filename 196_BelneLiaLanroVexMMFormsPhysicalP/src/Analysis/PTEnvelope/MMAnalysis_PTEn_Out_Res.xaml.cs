/*
 * Code-behind for the PT-envelope results tab page, registered under a COM ProgId. It derives from
 * MMTabPage rather than MMTabTemplate, and it sets MMAnalysis_PTEn_Out_Res_ViewModel as its
 * view-model type before loading the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MV = BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	/// <summary>
	/// Interaction logic/code-behind for MMAnalysis_PTEn_Out_Res.xaml
	/// </summary>
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_Out_Res")]
	public partial class MMAnalysis_PTEn_Out_Res : MMTabPage
	{
		public MMAnalysis_PTEn_Out_Res()
		{
			this.ViewModelType = typeof(MMAnalysis_PTEn_Out_Res_ViewModel);
			InitializeComponent();
		}
	}
}
