using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
	/// <summary>
	/// This is the portion of the MM Control which should be instantiable. It is a subclass of MMTabPage.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Dynam_VWall")]
	public partial class MMFlash3_Dynam_VWall : MMTabPage
	{
		/// <summary>
		/// MMFlash3_Dynam_VWall constructor. Connects the MM control to the MM control’s view model.
		/// </summary>
		public MMFlash3_Dynam_VWall()
		{
			// As with the vessel page, the view model type is assigned first so the wall heat
			// transfer controls bind to it during InitializeComponent.
			this.ViewModelType = typeof(MMFlash3_Dynam_VWall_ViewModel);
			this.InitializeComponent();
		}
	}
}
