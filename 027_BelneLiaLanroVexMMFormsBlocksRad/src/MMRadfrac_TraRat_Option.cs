/*
 * Tab page for the Radfrac TraRat option screen that binds its controls through
 * MMRadfrac_TraRat_Option_ViewModel.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac;

[ProgId("MMRadfrac.MMRadfrac_TraRat_Option")]
public partial class MMRadfrac_TraRat_Option : MMTabPage
{
	public MMRadfrac_TraRat_Option()
	{
		// The view model type is assigned before InitializeComponent, so it is already in place
		// while the controls are set up.
		base.ViewModelType = typeof(MMRadfrac_TraRat_Option_ViewModel);
		InitializeComponent();
	}
}
