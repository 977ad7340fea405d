/*
 * A tab page that sets its view model type before building its XAML content and is registered
 * under a COM ProgID.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Stream_Lib
{
	[ProgId("MMStreamLib.MMStreamLib_Input_Specif")]
	public partial class MMStreamLib_Input_Specif : MMTabPage
	{
		public MMStreamLib_Input_Specif()
		{
			this.ViewModelType = typeof(MMStreamLib_Input_Specif_ViewModel);
			this.InitializeComponent();

		}
	
	}
}
