/*
 * Code-behind for a tab page: it sets the page's view model type, then builds the XAML content,
 * and registers a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
	[System.Runtime.InteropServices.ProgId("MMGENERAL.MMGENERAL_Input_Drivin")]
	public partial class MMGENERAL_Input_Drivin : MMTabPage
	{
		public MMGENERAL_Input_Drivin()
		{
			ViewModelType = typeof(MMGENERAL_Input_Drivin_ViewModel);
			InitializeComponent();
		}
	}
}
