/*
 * Code-behind for the comparison-results view, which derives from MMTabTemplate rather than
 * MMTabPage. Its constructor names MMPropEsti_CmpRes_ViewModel as the view model before loading
 * the XAML.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
[System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_CmpRes")]
public partial class MMPropEsti_CmpRes : MMTabTemplate
{
	public MMPropEsti_CmpRes()
	{
		this.ViewModelType = typeof(MMPropEsti_CmpRes_ViewModel);
		InitializeComponent();
	}
}
}
