/*
 * Sets the Problem Definition caption and, on initialisation, builds the PlateFin navigator
 * database path from the service path. Unlike the other tabs here, it neither stores the app nor
 * builds grids.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class ProblemDefinitionViewModel : FormTabViewModelBase
    {
        public ProblemDefinitionViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Problem Definition";
        }
        public string MetaDBPath
        {
            get;
            private set;
        }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string strEXCType = "PlateFin";
            // For a service path of C:\App\, this yields C:\App\DAT\MDB\Navigator_PlateFin.mdb.
            this.MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + strEXCType + ".mdb";
        }
    }
}
