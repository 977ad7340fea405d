using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.Localization.ModelManager.Models.User2
{
	/// <summary>
	/// MMUser2_Setup_Subrou_ViewModel class
	/// </summary>
	public partial class MMUser2_Setup_Subrou_ViewModel
	{
		/// <summary>
		/// OpenFileDialog Title
		/// </summary>
		public static string MMUser2_Setup_Subrou_ViewModel_OpenFile_Title { get { return Resources.MMUser2_Setup_Subrou_ViewModel_OpenFile_Title; } }
	}
}
