/*
 * Tab view model captioned "Air Preheater". InitViewModel builds MetaDBPath, the path to the
 * Navigator .mdb file for the "Tasc" physical property model, under the ATV service's base path.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.FireViews
{
    public class AirPreheaterViewModel : FormTabViewModelBase
    {
        public AirPreheaterViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Air Preheater";
        }

        public String MetaDBPath { get; private set; }

        #region Init and Register Methods

        public override void InitViewModel(IATVApp pApp)
        {
            String physPropModel = "Tasc";

            // The result only forms a valid path if GetPath() ends with a backslash, giving
            // ...DAT\MDB\Navigator_Tasc.mdb. The call throws if ATVService is not an IATVService.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_"
            + physPropModel + ".mdb";
        }

        #endregion

    }
}
