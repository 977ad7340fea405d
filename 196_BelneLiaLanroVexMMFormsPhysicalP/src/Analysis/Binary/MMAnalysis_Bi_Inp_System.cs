/*
 * Code-behind for a tab page: the constructor names the view model type to pair with the page,
 * then builds the content defined in its markup.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;
	
	
	/// <summary>
	/// Interaction logic for MMAnalysis_Bi_Inp_System.xaml
	/// </summary>
	[ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Inp_System")]
	public partial class MMAnalysis_Bi_Inp_System : MMTabPage
	{
		
		public MMAnalysis_Bi_Inp_System()
		{
			this.ViewModelType = typeof(MMAnalysis_Bi_Inp_System_ViewModel);
			this.InitializeComponent();
		}
	}
}
#pragma warning restore 1591
