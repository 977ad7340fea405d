/*
 * Code-behind for the user input tab: its constructor records MMUser_Input_Specif_ViewModel as the
 * view model type, then InitializeComponent builds the controls declared in the matching XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
	/// <summary>
	/// Interaction logic for MMUser_Input_Specif.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMUser.MMUser_Input_Specif")]
	public partial class MMUser_Input_Specif
	{
		#region Setup
		public MMUser_Input_Specif()
		{
			ViewModelType = typeof(MMUser_Input_Specif_ViewModel);
			InitializeComponent();
		}
		#endregion

	}
}
