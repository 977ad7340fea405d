/*
 * View model for the zigzag diagram tab. Once it is given an application, it exposes the path to
 * the PlateFin navigator database.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ZigzagDiagramViewModel : FormTabViewModelBase
    {
        public ZigzagDiagramViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Zigzag Diagram";
        }
        public override void InitViewModel(IATVApp pApp)
        {
            string sType = "PlateFin";
            // The service path is joined to the rest without a separator, so it must already end
            // with one to give "…DAT\MDB\Navigator_PlateFin.mdb".
            MetaDBPath = ((pApp.ATVService as IATVService)).GetPath() + @"DAT\MDB\" + "Navigator_" + sType + ".mdb";
        }

        public string MetaDBPath{get; private set;}
    }
}
