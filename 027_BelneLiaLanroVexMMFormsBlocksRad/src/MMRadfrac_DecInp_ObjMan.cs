/*
 * Builds a tab-template form whose constructor sets MMRadfrac_DecInp_ObjMan_ViewModel as its view
 * model type and then initializes its components.
 */
using System.Runtime.InteropServices;




using BelneLia.LanroVex.MMControls;





namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac

{
	[ProgId("MMRadfrac.MMRadfrac_DecInp_ObjMan")]

	public partial class MMRadfrac_DecInp_ObjMan : MMTabTemplate

	{

		public MMRadfrac_DecInp_ObjMan()

		{

			ViewModelType = typeof (MMRadfrac_DecInp_ObjMan_ViewModel);

			this.InitializeComponent();

		}

	}

}
