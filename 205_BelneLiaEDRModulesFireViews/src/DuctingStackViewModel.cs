/*
 * Tab view model captioned "Ducting+Stack"; its only setup step, InitViewModel, stores the path of
 * a Navigator metadata database file built from the application service's base path.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
    public class DuctingStackViewModel : FormTabViewModelBase
    {
        public DuctingStackViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Ducting+Stack";
        }

        public string MetaDBPath { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {           
            var idbname = "Tasc";
            // The parts are joined with no separator added, so GetPath must end in a backslash;
            // for example, C:\App\ gives C:\App\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + idbname + ".mdb";            
        }
    }
}
