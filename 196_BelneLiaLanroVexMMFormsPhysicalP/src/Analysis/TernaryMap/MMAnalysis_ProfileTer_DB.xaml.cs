/*
 * Code-behind for a tab page; the constructor sets its view model type to
 * MMAnalysis_ProfileTer_DB_ViewModel, then loads the XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
	[ProgId("MMAnalysis_Ter.MMAnalysis_ProfileTer_DB")]
	public partial class MMAnalysis_ProfileTer_DB : MMTabPage
	{
		public MMAnalysis_ProfileTer_DB()
		{
			base.ViewModelType = typeof(MMAnalysis_ProfileTer_DB_ViewModel);
			this.InitializeComponent();
		}
	}
}
