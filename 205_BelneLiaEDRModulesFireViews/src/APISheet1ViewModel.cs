/*
 * Tab view model captioned "API Sheet 1". Its only setup is building MetaDBPath, the location of a
 * Navigator .mdb file under the ATV service's base path, when InitViewModel is called.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.FireViews
{
    public class APISheet1ViewModel : FormTabViewModelBase
    {
        public APISheet1ViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "API Sheet 1";
        }

        public String MetaDBPath { get; private set; }

        #region Init and Register Methods

        public override void InitViewModel(IATVApp pApp)
        {
            const String physPropModel = "Tasc";

            // The parts are joined with no separator check, so the result is only well formed if
            // GetPath() ends with a backslash. For the "Tasc" model the tail is
            // DAT\MDB\Navigator_Tasc.mdb. If ATVService is not an IATVService, the cast gives null
            // and the call throws.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_"
            + physPropModel + ".mdb";
        }

        #endregion
    }
}
