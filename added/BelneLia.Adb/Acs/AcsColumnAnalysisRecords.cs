// Column analysis records of the simulation database (written from the LanroVex column analysis integration, part 021).
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>A record of the simulation flowsheet database.</summary>
    public partial class AcsBaseRecord : AcsRecord
    {
        public AcsBaseRecord() { }
        public AcsBaseRecord(IAdbTop adbTop) : base(adbTop) { }
        public AcsBaseRecord(IAdbRecord record) : base(record) { }
    }

    /// <summary>A flowsheet: its blocks.</summary>
    public partial class AcsFlowsheet : AcsBaseRecord
    {
        public AcsFlowsheet() { }
        public AcsFlowsheet(IAdbTop adbTop) : base(adbTop) { }
        public AcsFlowsheet(IAdbRecord record) : base(record) { }
    }

    /// <summary>A block of a flowsheet.</summary>
    public partial class AcsBlock : AcsBaseRecord
    {
        public AcsBlock() { }
        public AcsBlock(IAdbTop adbTop) : base(adbTop) { }
        public AcsBlock(IAdbRecord record) : base(record) { }
    }

    /// <summary>A column block and its column analysis data.</summary>
    public partial class AcsColumn : AcsBlock
    {
        public AcsColumn() { }
        public AcsColumn(IAdbTop adbTop) : base(adbTop) { }
        public AcsColumn(IAdbRecord record) : base(record) { }
    }

    /// <summary>Column analysis results of one stage.</summary>
    public partial class AcsColumnAnalysisStage : AcsRecord
    {
        public AcsColumnAnalysisStage() { }
        public AcsColumnAnalysisStage(IAdbTop adbTop) : base(adbTop) { }
        public AcsColumnAnalysisStage(IAdbRecord record) : base(record) { }
    }

    /// <summary>Hydraulic profile of a column section.</summary>
    public partial class AcsColumnAnalysisProfile : AcsRecord
    {
        public AcsColumnAnalysisProfile() { }
        public AcsColumnAnalysisProfile(IAdbTop adbTop) : base(adbTop) { }
        public AcsColumnAnalysisProfile(IAdbRecord record) : base(record) { }
    }

    /// <summary>Messages of the column analysis engine.</summary>
    public partial class AcsCAAttpsrMsgs : AcsRecord
    {
        public AcsCAAttpsrMsgs() { }
        public AcsCAAttpsrMsgs(IAdbTop adbTop) : base(adbTop) { }
        public AcsCAAttpsrMsgs(IAdbRecord record) : base(record) { }
    }

    /// <summary>One column analysis engine message.</summary>
    public partial class AcsCAAttpsrMsg : AcsRecord
    {
        public AcsCAAttpsrMsg() { }
        public AcsCAAttpsrMsg(IAdbTop adbTop) : base(adbTop) { }
        public AcsCAAttpsrMsg(IAdbRecord record) : base(record) { }
    }

    /// <summary>Column analysis results of a tray section.</summary>
    public partial class AcsTraySectionResultData : AcsRecord
    {
        public AcsTraySectionResultData() { }
        public AcsTraySectionResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsTraySectionResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Tray section results of one column analysis option.</summary>
    public partial class AcsOptionTraySectionResultData : AcsTraySectionResultData
    {
        public AcsOptionTraySectionResultData() { }
        public AcsOptionTraySectionResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsOptionTraySectionResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Column analysis results of a packed section.</summary>
    public partial class AcsPackSectionResultData : AcsRecord
    {
        public AcsPackSectionResultData() { }
        public AcsPackSectionResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsPackSectionResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Tray geometry of a section's results.</summary>
    public partial class AcsCATrayGeometryData : AcsRecord
    {
        public AcsCATrayGeometryData() { }
        public AcsCATrayGeometryData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCATrayGeometryData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Bubble cap geometry.</summary>
    public partial class AcsCapTrayGeometry : AcsRecord
    {
        public AcsCapTrayGeometry() { }
        public AcsCapTrayGeometry(IAdbTop adbTop) : base(adbTop) { }
        public AcsCapTrayGeometry(IAdbRecord record) : base(record) { }
    }

    /// <summary>Valve geometry of a valve tray.</summary>
    public partial class AcsTrayValveGeometry : AcsRecord
    {
        public AcsTrayValveGeometry() { }
        public AcsTrayValveGeometry(IAdbTop adbTop) : base(adbTop) { }
        public AcsTrayValveGeometry(IAdbRecord record) : base(record) { }
    }

    /// <summary>Weir results.</summary>
    public partial class AcsCAWeirResultData : AcsRecord
    {
        public AcsCAWeirResultData() { }
        public AcsCAWeirResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCAWeirResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>A weir.</summary>
    public partial class AcsCAWeir : AcsCAWeirResultData
    {
        public AcsCAWeir() { }
        public AcsCAWeir(IAdbTop adbTop) : base(adbTop) { }
        public AcsCAWeir(IAdbRecord record) : base(record) { }
    }

    /// <summary>Downcomer results common to all downcomers.</summary>
    public partial class AcsCADownComerResultData : AcsRecord
    {
        public AcsCADownComerResultData() { }
        public AcsCADownComerResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCADownComerResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Side downcomer results.</summary>
    public partial class AcsCADCSideResultData : AcsCADownComerResultData
    {
        public AcsCADCSideResultData() { }
        public AcsCADCSideResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCADCSideResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Center downcomer results.</summary>
    public partial class AcsCADCCenterResultData : AcsCADownComerResultData
    {
        public AcsCADCCenterResultData() { }
        public AcsCADCCenterResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCADCCenterResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Off-center downcomer results.</summary>
    public partial class AcsCADCOffCenterResultData : AcsCADownComerResultData
    {
        public AcsCADCOffCenterResultData() { }
        public AcsCADCOffCenterResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCADCOffCenterResultData(IAdbRecord record) : base(record) { }
    }

    /// <summary>Multiple downcomer (MD) tray results.</summary>
    public partial class AcsCAMDDowncomerResultData : AcsRecord
    {
        public AcsCAMDDowncomerResultData() { }
        public AcsCAMDDowncomerResultData(IAdbTop adbTop) : base(adbTop) { }
        public AcsCAMDDowncomerResultData(IAdbRecord record) : base(record) { }
    }

}
