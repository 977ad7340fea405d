/*
 * Code-behind for a tab page view. The constructor sets MMSetup_SPInput_Input_ViewModel as the
 * view model type before InitializeComponent loads the XAML layout, and ProgId gives the class a
 * COM identifier.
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
	[ProgId("MMSetup.MMSetup_SPInput_Input")]
	public partial class MMSetup_SPInput_Input : MMTabPage
	{
		public MMSetup_SPInput_Input()
		{
			this.ViewModelType = typeof(MMSetup_SPInput_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
