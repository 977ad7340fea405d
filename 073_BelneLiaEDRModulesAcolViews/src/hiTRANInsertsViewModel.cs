/*
 * Defines the hiTRAN-Inserts results tab. InitViewModel stores the application and, unless it is
 * null, describes a six-column read-only grid in a property bag and passes the arguments derived
 * from it to a new EDRResultsColumnDataGridViewModel.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
   public class hiTRANInsertsViewModel : FixedReportViewModel
    {
       public hiTRANInsertsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "hiTRAN-Inserts";
        }

       public EDRResultsColumnDataGridViewModel grdbhiTRANInserts { get; private set; }

       public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
       {
           App = pApp;
           // With a null application the method returns right after storing it, and
           // grdbhiTRANInserts stays null.
           if (pApp == null)
           {
               return;
           }

           EDRPropertyBag TabSheetProperty = new EDRPropertyBag();
           TabSheetProperty.WriteProperty("TabViewModel", this);
           // Six comma-separated variables, in the same order as the six widths in DataWidth.
           TabSheetProperty.WriteProperty("Variable", "arHitranStartPassRes,arHitranEndPassRes,arHitranPartRes,arHitranNoTubes,arHitranCalcDp,arHitranCalcHTC");
           TabSheetProperty.WriteProperty("GridHeading", "");
           TabSheetProperty.WriteProperty("AutoNumbering", false);
           TabSheetProperty.WriteProperty("IsResult", true);
           TabSheetProperty.WriteProperty("AllowColumnHidden", true);
           TabSheetProperty.WriteProperty("GridName", "grdbhiTRANInserts");
           // Widths 70,70,280,100,100,100; the third column, arHitranPartRes, is the widest.
           TabSheetProperty.WriteProperty("DataWidth", "70,70,280,100,100,100");
           grdbhiTRANInserts = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(TabSheetProperty), pApp);
       }
    }
}
