/*
 * Tab page that sets MMRPlug_Profil_Prop_ViewModel as its view model type before building its XAML
 * layout.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
	[ProgId("MMRplug.MMRPlug_Profil_Prop")]
	public partial class MMRPlug_Profil_Prop : MMTabPage
	{
		public MMRPlug_Profil_Prop()
		{
			ViewModelType = typeof(MMRPlug_Profil_Prop_ViewModel);
			InitializeComponent();
		}
	}
}
