/*
 * Code-behind for a tab page: the constructor sets ViewModelType to MMDryer_Input_Conver_ViewModel
 * first, then calls InitializeComponent to load the page's XAML.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
	[ProgId("MMDryer.MMDryer_Input_Conver")]
	public partial class MMDryer_Input_Conver : MMTabPage
	{
		public MMDryer_Input_Conver()
		{
			ViewModelType = typeof(MMDryer_Input_Conver_ViewModel);
			InitializeComponent();
		}

	}
}
