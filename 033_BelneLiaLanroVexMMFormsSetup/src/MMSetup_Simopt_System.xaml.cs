/*
 * Code-behind for a tab page view. The constructor sets MMSetup_Simopt_System_ViewModel as the
 * view model type before InitializeComponent loads the XAML, and ProgId gives a COM identifier.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Setup
{
	[ProgId("MMSetup.MMSetup_Simopt_System")]
	public partial class MMSetup_Simopt_System : MMTabPage
	{
		public MMSetup_Simopt_System()
		{
			this.ViewModelType = typeof(MMSetup_Simopt_System_ViewModel);
			this.InitializeComponent();
		}
	}
}
