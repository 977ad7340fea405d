/*
 * Code-behind for the comparison setup tab page. Its constructor sets
 * MMPropEsti_Cmp_Setup_ViewModel as the view-model type before InitializeComponent loads the
 * markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
[System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Cmp_Setup")]
public partial class MMPropEsti_Cmp_Setup : MMTabPage
{
	public MMPropEsti_Cmp_Setup()
	{
		// This assignment comes first, so the view-model type is known while InitializeComponent
		// builds the page.
		this.ViewModelType = typeof(MMPropEsti_Cmp_Setup_ViewModel);
		InitializeComponent();
	}
}
}
