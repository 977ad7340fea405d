/*
 * Code-behind for a tab form: the constructor sets MMConv_Option_ViewModel as its view model type,
 * then InitializeComponent loads the markup.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
	/// <summary>
	/// MMConv_Option.xaml の相互作用ロジック
	/// </summary>
[ProgId("MMConv_Options.MMConv_Option")]
    public partial class MMConv_Option : MMControls.MMTabTemplate
	{
		public MMConv_Option()
		{
			ViewModelType = typeof(MMConv_Option_ViewModel);
#pragma warning disable 0618
			InitializeComponent();
#pragma warning restore 0618
		}
	}
}
