/*
 * Declares a tab view model captioned "Backing Flanges" whose InitViewModel does nothing, so it
 * builds no field view models.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class BackingFlangesViewModel : FormTabViewModelBase
	{
		public BackingFlangesViewModel(IUnityContainer unityContainer)
	: base(unityContainer)
		{
			TabCaptionDefault = "Backing Flanges";
		}

		public override void InitViewModel(IATVApp pApp)
		{
		}
	}
}
