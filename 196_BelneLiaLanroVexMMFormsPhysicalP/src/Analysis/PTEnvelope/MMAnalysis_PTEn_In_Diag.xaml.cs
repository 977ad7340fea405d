/*
 * A tab page that only sets its view model type to MMAnalysis_PTEn_In_Diag_ViewModel and then
 * loads its XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	/// <summary>
	/// Interaction logic for MMAnalysis_PTEn_In_Diag.xaml
	/// </summary>
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_In_Diag")]
	public partial class MMAnalysis_PTEn_In_Diag : MMTabPage
	{
		public MMAnalysis_PTEn_In_Diag()
		{
            // The view model type is set before InitializeComponent, so it is already in place
            // when the markup loads.
            ViewModelType = typeof(MMAnalysis_PTEn_In_Diag_ViewModel);

            InitializeComponent();
		}
	}
}
