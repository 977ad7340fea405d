/*
 * Tab page for substream attributes that sets MMRPlug_Profil_SubsAt_ViewModel as its view model
 * type before building its XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    [ProgId("MMRplug.MMRPlug_Profil_SubsAt")]
	public partial class MMRPlug_Profil_SubsAt : MMTabPage
	{
		public MMRPlug_Profil_SubsAt()
		{
			ViewModelType = typeof(MMRPlug_Profil_SubsAt_ViewModel);
			InitializeComponent();
		}
	}
}
