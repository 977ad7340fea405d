/*
 * Code-behind for a tab page that only names its view-model type and then builds the content
 * declared in its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
	/// <summary>
	/// mmanalysis_pten_in_diag.xaml に対するインタラクション ロジック MMAnalysis_PTEn_In_Diag.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgIdAttribute("MMAPr_Anal_PTEn.MMAnalysis_PTEn_In_Diag")]
    public partial class MMAnalysis_PTEn_In_Diag : MMTabPage
	{
		public MMAnalysis_PTEn_In_Diag()
		{
			// The view-model type is assigned before InitializeComponent, so it is already set
			// when the markup-built content is created.
			this.ViewModelType = typeof(MMAnalysis_PTEn_In_Diag_ViewModel);

			this.InitializeComponent();
		}
		
	}
}
