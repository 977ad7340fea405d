using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// One stage of the plotted range and the section it lies in (null when in no section).
    /// </summary>
    public class CAStageForPlot
    {
        public int StageNumber { get; set; }

        public CASectionRange SectionInfo { get; set; }
    }
}
