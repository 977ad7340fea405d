/*
 * Sets the Headers tab caption and, in InitViewModel, derives MetaDBPath from the ATV service path
 * followed by DAT\MDB\Navigator_Tasc.mdb.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutMechDetHeadersViewModel : FormTabViewModelBase
    {
        #region Constructor

        public OutMechDetHeadersViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Headers";
        }       
        #endregion

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string cnstrProgram = "Tasc";
            // Plain concatenation: a service path ending in a backslash gives that path followed
            // directly by DAT\MDB\Navigator_Tasc.mdb, with no other separator added.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + cnstrProgram + ".mdb";
        }
    }
}
