using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// The variable group Define tab. Its view model finds the row controls (txtRowsvw_n,
	/// cboRowsvw_n) by name.
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_VarGroup_Define")]
	public class MMSetup_VarGroup_Define : MMTabPage
	{
		public MMSetup_VarGroup_Define()
		{
			this.ViewModelType = typeof(MMSetup_VarGroup_Define_ViewModel);
		}
	}
}
