/*
 * Code-behind for the pure-component tab page. Its constructor names MMPropEsti_Cmp_Pure_ViewModel
 * as the view-model type and then loads the XAML.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
[System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Cmp_Pure")]
public partial class MMPropEsti_Cmp_Pure : MMTabPage
{
	public MMPropEsti_Cmp_Pure()
	{
		// This is set before InitializeComponent, so the type is already in place while the markup
		// is built.
		this.ViewModelType = typeof(MMPropEsti_Cmp_Pure_ViewModel);
		InitializeComponent();
	}
}
}
