/*
 * Tab view model captioned "Ducts" that holds no editors of its own. InitViewModel only stores the
 * path of the Navigator_Tasc.mdb metadata file under the application service's base path.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.DataAccess;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Infrastructure.Events;
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;


namespace BelneLia.EDR.Modules.FireViews
{
    public class DuctsViewModel : FormTabViewModelBase
    {
        public DuctsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Ducts";
        }

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            var idbname = "Tasc";
            // If ATVService is not an IATVService, the cast yields null and GetPath throws;
            // MetaDBPath stays null until this line succeeds.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + idbname + ".mdb";

        }

    }
}
