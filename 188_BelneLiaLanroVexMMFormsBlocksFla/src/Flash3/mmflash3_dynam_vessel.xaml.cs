using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
	/// <summary>
	/// This is the portion of the MM Control which should be instantiable. It is a subclass of MMTabPage.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Dynam_Vessel")]
	public partial class MMFlash3_Dynam_Vessel : MMTabPage
	{
		/// <summary>
		/// MMFlash3_Dynam_Vessel constructor. Connects the MM control to the MM control’s view model.
		/// </summary>
		public MMFlash3_Dynam_Vessel()
		{
			// ViewModelType must be set before InitializeComponent so the named controls can be
			// bound to the matching view model properties as they load.
			this.ViewModelType = typeof(MMFlash3_Dynam_Vessel_ViewModel);
			this.InitializeComponent();
		}
	}
}
