/*
 * Supplies the Tubesheet tab's default caption; its InitViewModel is empty, so it builds no
 * controls and stores no app.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
	public class TubesheetViewModel : FormTabViewModelBase
	{
		public TubesheetViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "Tubesheet";
		}

		public override void InitViewModel(IATVApp pApp)
		{
		}
	}
}
