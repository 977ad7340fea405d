/*
 * A tab page whose constructor names MMWegstein_Result_TearHi_ViewModel as its view-model type and
 * then builds the content declared in its XAML.
 */
#pragma warning disable 1591
#pragma warning disable 618

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{

	[System.Runtime.InteropServices.ProgId("MMWegstein.MMWegstein_Result_TearHi")]
	public partial class MMWegstein_Result_TearHi : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMWegstein_Result_TearHi()
		{
		this.ViewModelType = typeof(MMWegstein_Result_TearHi_ViewModel);

		this.InitializeComponent();
		}
	}
}

#pragma warning restore 1591
#pragma warning restore 618
