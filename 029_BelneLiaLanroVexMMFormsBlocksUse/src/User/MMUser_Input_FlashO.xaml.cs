/*
 * A tab page that records its view model type, then builds its XAML-defined content through the
 * generated InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
	/// <summary>
	/// Interaction logic for MMUser_Input_FlashO.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMUser.MMUser_Input_FlashO")]
	public partial class MMUser_Input_FlashO : MMTabPage
	{
		public MMUser_Input_FlashO()
			: base()
		{
			// Only the Type is stored here, and this constructor creates no view model instance.
			this.ViewModelType = typeof(MMUser_Input_FlashO_ViewModel);
			this.InitializeComponent();
		}
	}
}
