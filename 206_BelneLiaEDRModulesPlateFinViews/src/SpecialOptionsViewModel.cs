/*
 * Sets up the Special Options tab as a read-only results grid of heat load, heat leak, UA, design
 * scaling and maximum temperature-difference values. It also records the path of the PlateFin
 * navigator database.
 */
namespace BelneLia.EDR.Modules.PlateFinViews
{
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using ATVInterfacesVB;
    using Microsoft.Practices.Unity;

    public class SpecialOptionsViewModel : FixedReportViewModel
    {
        public SpecialOptionsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Special Options";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            string availBlockName = "PlateFin";
            // The parts are joined without adding a separator, so GetPath must return a root
            // ending in a backslash; the result is that root plus DAT\MDB\Navigator_PlateFin.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + availBlockName + ".mdb";
            App = pApp;
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                // A single comma-separated string lists every scalar variable the grid displays.
                bag.WriteProperty("Variable", "ExchCalc_HeatLoadHot,ExchCalc_HeatLoadCold,ExchCalc_HeatLoadHotInput,ExchCalc_HeatLoadColdInput,Calc_HeatLeak,Calc_HeatLeakUniformity,Calc_AreaFactor,ExchCalc_UAvalue,ExchCalc_UAvalueSpecified,ExchCalc_UAvalueFinal,Design_FlowScaling,Design_AreaScaling,Design_UseGeometry,Design_MaxLength,Design_MaxWidth,Design_MaxDepth,ExchCalc_MaxDTdeltaT,ExchCalc_MaxDTdistance,ExchCalc_MaxDTlayer2,ExchCalc_MaxDTpoint,ExchCalc_MaxDTstream1,ExchCalc_MaxDTstream2");
                // The grid is marked as showing results, and its columns cannot be hidden.
                bag.WriteProperty("IsResult", true);
                bag.WriteProperty("AllowColumnHidden", false);
                bag.WriteProperty("DataType", DataType.Metric);
                bag.WriteProperty("HeaderCaptionWidth", 210);
                bag.WriteProperty("Width", 160);
                bag.WriteProperty("TabViewModel", this);
                // The base helper turns the bag into grid arguments. If anything in the try block
                // throws, the exception is swallowed and grdSolutionOverview3 keeps its previous
                // value, which is null on the first call.
                this.grdSolutionOverview3 = new EDRResultsScalarRowDataGridViewModel(base.GetRowDataGridViewModelArgs(bag));
            }
            catch
            {
            }
        }

        public string MetaDBPath { get; private set; }

        public EDRResultsScalarRowDataGridViewModel grdSolutionOverview3 { get; private set; }
    }
}
