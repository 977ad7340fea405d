using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_Mixture;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Mixture
{
	/// <summary>
	/// View model of the stream's mixture analysis input page: the same mixture, variable and
	/// run-analysis bindings as the property mixture analysis, plus the stream the analysis runs on.
	/// </summary>
	public class MMAnalysis_Mix_In_Stream_ViewModel : MMAPr_Anal_Mix_In_Mixture_ViewModel
	{
		public static readonly CxvPropertyDeclaration cboStreamID_streamname_Property = CxvPropertyDeclaration.Register("cboStreamID_streamname",
			typeof(MMAnalysis_Mix_In_Stream_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STREAMNAME" });

		public object cboStreamID_streamname
		{
			get { return GetValue(cboStreamID_streamname_Property); }
		}
	}
}
