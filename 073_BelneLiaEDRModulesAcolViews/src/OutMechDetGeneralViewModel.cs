/*
 * Sets the General tab caption; InitViewModel builds MetaDBPath by appending DAT\MDB\Navigator_
 * plus the program constant and .mdb to the path from the application's ATV service.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutMechDetGeneralViewModel : FormTabViewModelBase
    {
        #region Constructor

        public OutMechDetGeneralViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "General";
        }        
        #endregion

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string cnstrProgram = "Tasc";
            // No separator is inserted, so GetPath must end with a backslash. If ATVService is not
            // an IATVService, the as-cast yields null and the GetPath call throws.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + cnstrProgram + ".mdb";
        }
    }
}
