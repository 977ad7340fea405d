namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// Which definition records GetDefinitionRecordList fetches: all, those with a map record
    /// (tag types) or those without.
    /// </summary>
    public enum enumIP21ConfigDefinitionRecordListType
    {
        All,
        MapRecords,
        NonMapRecords
    }

    /// <summary>
    /// A record field's FIELD_CHANGEABILITY in the definition record: when its value may be changed.
    /// </summary>
    public enum enumIP21ConfigFieldChangeability
    {
        Always,
        Usable,
        Unusable,
        FormReadOnly
    }
}

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// The LogType of a row of the update procedure's SummaryLog.
    /// </summary>
    public enum enumStatusUpdateType
    {
        enumStatusUpdateType_Error = 0,
        CreatedRecords = 1,
        DeletedRecords = 2,
        ModifiedRecords = 3,
        SelectorEntries = 4,
        FormatRecords = 5,
        DeletedOccurrences = 6
    }
}
