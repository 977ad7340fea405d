/*
 * A form tab whose only added state is MetaDBPath, which InitViewModel builds from the service's
 * path and a fixed Navigator database name.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class VaporPropertiesViewModel : FormTabViewModelBase
    {
        #region "Constructors"
        public VaporPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Vapor Properties";
        }

        #endregion

        #region "Public Properties"

        public string MetaDBPath { get; private set; }
        #endregion

        public override void InitViewModel(IATVApp pApp)
        {
            string curUnitType = "Tasc";
            // The path is GetPath() joined directly to DAT\MDB\Navigator_Tasc.mdb. A service that
            // is not an IATVService makes the GetPath call throw.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + curUnitType + ".mdb";
        }
    }
}
