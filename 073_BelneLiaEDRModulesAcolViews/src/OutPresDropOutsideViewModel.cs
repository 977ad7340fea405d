/*
 * Gives the Outside tab its caption; InitViewModel sets MetaDBPath to the ATV service path joined
 * with DAT\MDB\Navigator_Tasc.mdb.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class OutPresDropOutsideViewModel : FormTabViewModelBase
    {
        #region Constructor

        public OutPresDropOutsideViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Outside";
        }        
        #endregion

        public string MetaDBPath { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            string cnstrProgram = "Tasc";
            // The service path is used as a prefix with nothing inserted, so it must already end
            // in a backslash. A non-IATVService object makes the as-cast null and GetPath throw.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + cnstrProgram + ".mdb";
        }
    }
}
