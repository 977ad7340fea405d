/*
 * Tab view model for the "Condensation Details" form that defines no editor properties. The
 * constructor sets the tab caption, and InitViewModel only stores the navigator database path in
 * MetaDBPath.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class CondensationDetailsViewModel : FormTabViewModelBase
    { 
        public CondensationDetailsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Condensation Details";
        }
        

        public string MetaDBPath { get; private set; }

        

        public override void InitViewModel(IATVApp pApp)
        {
			string navigatorName = "Tasc";
            // Builds the path as GetPath plus "DAT\\MDB\\Navigator_Tasc.mdb", so a GetPath result
            // without a trailing separator yields a path without one. No try surrounds this line.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + navigatorName + ".mdb";

            
        }
    }
}
