/*
 * Code-behind for a tab template view. The constructor sets MMSetup_SPResult_ViewModel as the view
 * model type before InitializeComponent loads the XAML, and ProgId gives a COM identifier.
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
	[ProgId("MMSetup.MMSetup_SPResult")]
	public partial class MMSetup_SPResult : MMTabTemplate
	{
		public MMSetup_SPResult()
		{
			this.ViewModelType = typeof(MMSetup_SPResult_ViewModel);
			this.InitializeComponent();
		}
	}
}
