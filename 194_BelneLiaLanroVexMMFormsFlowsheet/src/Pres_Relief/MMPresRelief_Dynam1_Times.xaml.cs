using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	/// <summary>
	/// Interaction logic for MMPresRelief_Dynam1_Times.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_Dynam1_Times")]
	public partial class MMPresRelief_Dynam1_Times : MMTabPage
	{
		/// <summary>
		/// Creates new instace of the MMPresRelief_Dynam1_Times class
		/// </summary>
		public MMPresRelief_Dynam1_Times()
		{
			// ViewModelType is set before InitializeComponent so the base tab page already knows
			// which view model to build when the XAML controls are created and bound.
			ViewModelType = typeof(MMPresRelief_Dynam1_Times_ViewModel);
			InitializeComponent();
		}
	}
}
