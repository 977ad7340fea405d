/*
 * Provides a Geometry tab that only sets its caption; InitViewModel creates no controls, so the
 * tab exposes no bound fields.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class GeometryViewModel : FormTabViewModelBase
    {
        public GeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Geometry";
        }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
        }
    }
}
