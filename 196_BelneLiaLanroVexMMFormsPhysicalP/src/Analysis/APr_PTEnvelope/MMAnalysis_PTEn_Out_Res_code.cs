/*
 * Defines a tab page, registered under a COM ProgId, whose constructor sets its view-model type
 * and then builds the controls declared in its markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.Windows.Controls;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.Engineering.GridControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
	/// <summary>
	/// Interaction logic for MMAnalysis_PTEn_Out_Res.xaml
	/// </summary>
	[ProgId("MMAPr_Anal_PTEn.MMAnalysis_PTEn_Out_Res")]
	public partial class MMAnalysis_PTEn_Out_Res : MMTabPage
	{
		public MMAnalysis_PTEn_Out_Res() : base()
		{
			// The view-model type is assigned before InitializeComponent, so it is already set
			// when those controls are created.
			this.ViewModelType = typeof(MMAnalysis_PTEn_Out_Res_ViewModel);
			this.InitializeComponent();
		}
	}
}
