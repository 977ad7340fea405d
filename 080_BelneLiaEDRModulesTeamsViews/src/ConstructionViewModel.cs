/*
 * Defines the Construction tab, which sets only its caption.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ConstructionViewModel : FormTabViewModelBase
    {

        public ConstructionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			TabCaptionDefault = "Construction";
        }

        /// <summary>
        /// The override is empty, so no controls are built and the app passed in is not kept.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
		}
	}
}
