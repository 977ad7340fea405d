/*
 * Tab view model captioned "API Sheet 2". Like the API Sheet 1 tab, its InitViewModel only
 * computes MetaDBPath from the ATV service's base path and the fixed "Tasc" model name.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.FireViews
{
    public class APISheet2ViewModel : FormTabViewModelBase
    {
        public APISheet2ViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "API Sheet 2";
        }

        public String MetaDBPath { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            const String physPropModel = "Tasc";

            // The path is plain concatenation, so GetPath() must end with a backslash. The cast
            // yields null, and the call throws, when ATVService is not an IATVService.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_"
            + physPropModel + ".mdb";
        }
    }
}
