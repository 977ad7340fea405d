/*
 * Holds only the PlateFin navigator database path for the diagnostics view, derived from the
 * application's service path when constructed with an application object.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Composite.Events;
using BelneLia.EDR.Infrastructure.Events;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class DiagnosticsViewModel
    {
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Parameterless constructor leaves MetaDBPath null.
        /// </summary>
        public DiagnosticsViewModel()
        { }

        public DiagnosticsViewModel(IATVApp pApp)
        {
            string ModuleName = "PlateFin";

            // 数据源,是mdb文件按类型分类后的数据源
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + ModuleName + ".mdb";
        }
    }
}
