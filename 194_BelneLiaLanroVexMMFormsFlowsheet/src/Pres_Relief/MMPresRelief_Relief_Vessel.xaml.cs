/*
 * Code-behind for a tab page that names its view-model type and then loads the XAML markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_Relief_Vessel")]
	public partial class MMPresRelief_Relief_Vessel : MMTabPage
	{
		public MMPresRelief_Relief_Vessel()
		{
			// Assigned before InitializeComponent loads the markup.
			this.ViewModelType = typeof(MMPresRelief_Relief_Vessel_ViewModel);
			this.InitializeComponent();
		}
	}
}
