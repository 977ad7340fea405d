/*
 * Supplies an API Sheet tab whose only state is the path of a metadata database file, which
 * InitViewModel builds from the service root folder.
 */
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.EDR.Modules.AcolViews 
{
    public class APISheetViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        public APISheetViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "API Sheet";
        }

        #region properties

        public String MetaDBPath { get; private set; }

        #endregion

        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string dbanme = "Tasc";
            // GetPath's result is joined without adding a separator, so it must end in a
            // backslash: a root of R\ gives R\DAT\MDB\Navigator_Tasc.mdb.
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + dbanme + ".mdb";
        }
    }
}
