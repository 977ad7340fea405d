/*
 * Holds a state number together with its StageStatus; both are set by the constructor and stay
 * settable afterwards.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls.SectionViewPlotControl
{
    public class StageStatusData
    {
        public int StateNumber { get; set; }
        public StageStatus StageStatus { get; set; }
        public StageStatusData(int stateNumber, StageStatus stageStatus)
        {
            this.StateNumber = stateNumber;
            this.StageStatus = stageStatus;
        }
    }
}
