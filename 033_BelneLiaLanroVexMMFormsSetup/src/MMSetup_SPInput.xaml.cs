/*
 * Code-behind for a tab template view. The constructor sets MMSetup_SPInput_ViewModel as the view
 * model type, then InitializeComponent loads the XAML layout, and ProgId exposes the class under a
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
	[ProgId("MMSetup.MMSetup_SPInput")]
	public partial class MMSetup_SPInput : MMTabTemplate
	{
		public MMSetup_SPInput()
		{
			this.ViewModelType = typeof(MMSetup_SPInput_ViewModel);
			this.InitializeComponent();
		}
	}
}
