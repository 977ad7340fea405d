/*
 * A tab page that sets its view model type to MMPresRelief_InletP_Valves_ViewModel in the
 * constructor, then builds the controls declared in XAML.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_InletP_Valves")]
	public partial class MMPresRelief_InletP_Valves : MMTabPage
	{
		public MMPresRelief_InletP_Valves()
		{
			ViewModelType = typeof(MMPresRelief_InletP_Valves_ViewModel);

			this.InitializeComponent();
		}
	}
}
