/*
 * Defines the Construction/Temperatures tab, which sets only its caption.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ConstructionTemperaturesViewModel : FormTabViewModelBase
    {

        public ConstructionTemperaturesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
			TabCaptionDefault = "Construction/Temperatures";
        }

        /// <summary>
        /// The override is empty, so this tab builds no controls and does not store the app it is
        /// given.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
		}
	}
}
