using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Performance data tab of the methods form: the two input curves of the plate, each in its
    /// own grid.
    /// </summary>
    public class PerformanceDataViewModel : FormTabViewModelBase
    {
        public PerformanceDataViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Performance Data";
        }

        public EDRGridViewModel grdbCurve1 { get; private set; }
        public EDRGridViewModel grdbCurve2 { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            grdbCurve1 = CreateGrid(pApp, "PerformanceCurve1");
            grdbCurve2 = CreateGrid(pApp, "PerformanceCurve2");
        }

        private static EDRGridViewModel CreateGrid(IATVApp pApp, string variable)
        {
            EDRPropertyBag propertyBag = new EDRPropertyBag();
            propertyBag.WriteProperty("GridHeading", "");
            propertyBag.WriteProperty("DataOrientation", DataOrientation.RowMajor);
            propertyBag.WriteProperty("AutoNumbering", true);
            propertyBag.WriteProperty("Variable", variable);
            propertyBag.WriteProperty("IsResult", false);
            try
            {
                return new EDRGridViewModel(pApp, propertyBag);
            }
            catch
            {
                return null;
            }
        }
    }
}
