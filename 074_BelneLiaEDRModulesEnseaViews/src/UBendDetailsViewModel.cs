/*
 * Builds a single read-only result grid of U-bend data for a report tab and loads its caption.
 * Instead of building the grid column by column, it passes the four variables as one
 * comma-separated Variable string in a property bag. GetDataGridViewModelArgs turns that bag into
 * the grid arguments.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class UBendDetailsViewModel : FixedReportViewModel
    {
        public UBendDetailsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "U-bend Details";
        }

        public EDRResultsColumnDataGridViewModel GrdUBend { get; private set; }
        public string UBendDetailsCaption { get; set; }

        public override void InitViewModel(IATVApp pApp)
        {
            this.App = pApp;
            EDRPropertyBag gridBag = new EDRPropertyBag();
            gridBag.WriteProperty("Variable", "USchNum,UBendDia,UBendNum,UTubeLng");
            gridBag.WriteProperty("IsResult", true);
            // The bag names the grid and this view model, the same two things the tube row tab
            // sets directly on EDRDataGridViewModelArgs.
            gridBag.WriteProperty("GridName", "GrdUBend");
            gridBag.WriteProperty("AllowColumnHidden", false);
            gridBag.WriteProperty("TabViewModel", this);
            GrdUBend = new EDRResultsColumnDataGridViewModel(GetDataGridViewModelArgs(gridBag), pApp);

            LoadLanguage(pApp);
        }
        public override void LoadLanguage(IATVApp pApp)
        {
            // Returns early when there is no application, leaving the caption unchanged.
            if (pApp == null)
                return;

            UBendDetailsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "U-BendDetails", pApp.Language);
        }
    }
}
