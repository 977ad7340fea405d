/*
 * Tab page that sets MMRPlug_Profil_Proces_ViewModel as its view model type and then builds its
 * XAML-defined content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[ProgId("MMRplug.MMRPlug_Profil_Proces")]
	public partial class MMRPlug_Profil_Proces : MMTabPage
	{
		public MMRPlug_Profil_Proces()
		{
			ViewModelType = typeof(MMRPlug_Profil_Proces_ViewModel);
			InitializeComponent();
		}
	}
}
