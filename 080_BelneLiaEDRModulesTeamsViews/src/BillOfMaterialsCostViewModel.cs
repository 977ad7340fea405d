using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Tab that only stores the application when initialised; it creates no grid or controls of its
    /// own.
    /// </summary>
    public class BillOfMaterialsCostViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// Bill of Materials View Model Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public BillOfMaterialsCostViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Bill of Materials";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
        }
    } //End Class
} //End Namespace
