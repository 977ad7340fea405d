/*
 * Builds a tab-page form, derived from MMTabPage, whose constructor sets
 * MMRadfrac_DecInp_Option_ViewModel as its view model type and then initializes its components.
 */
using System.Runtime.InteropServices;




using BelneLia.LanroVex.MMControls;




namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac

{
	[ProgId("MMRadfrac.MMRadfrac_DecInp_Option")]

	public partial class MMRadfrac_DecInp_Option : MMTabPage

	{

		public MMRadfrac_DecInp_Option()

		{

			ViewModelType = typeof (MMRadfrac_DecInp_Option_ViewModel);

			this.InitializeComponent();

		}

	}

}
