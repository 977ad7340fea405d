/*
 * Code-behind for a view class, exposed under a COM ProgId, that names its view model type before
 * the generated InitializeComponent loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	/// <summary>
	/// Interaction logic for MMRplug_User_Heat.xaml
	/// </summary>

	[System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_User_Heat")]
	public partial class MMRPlug_User_Heat
	{
		public MMRPlug_User_Heat()
		{
			ViewModelType = typeof(MMRPlug_User_Heat_ViewModel);
			InitializeComponent();
		}

	}

}
