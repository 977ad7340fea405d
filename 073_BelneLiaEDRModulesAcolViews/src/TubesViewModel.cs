/*
 * Sets up a tab view model whose only work beyond its default caption is computing MetaDBPath from
 * the service path. InitViewModel does not store the app or load labels.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class TubesViewModel : FormTabViewModelBase
    {
        public TubesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tubes";
        }

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string sMetaDBPath = "Tasc";

            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() +
                             @"DAT\MDB\Navigator_" + sMetaDBPath + ".mdb";
        }
    }
}
