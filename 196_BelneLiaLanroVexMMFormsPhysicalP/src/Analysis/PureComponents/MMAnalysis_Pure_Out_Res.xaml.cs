using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
	/// <summary>
	/// Results page of the pure component analysis: the property table in grdResults, filled by
	/// <see cref="MMAnalysis_Pure_Out_Res_ViewModel"/>.
	/// </summary>
	[ProgId("MMAnalysis_Pure.MMAnalysis_Pure_Out_Res")]
	public partial class MMAnalysis_Pure_Out_Res : MMTabPage
	{
		public MMAnalysis_Pure_Out_Res()
		{
			this.ViewModelType = typeof(MMAnalysis_Pure_Out_Res_ViewModel);
			this.InitializeComponent();
		}
	}
}
