namespace BelneLia.PME.ExcelAddin.Model
{
    /// <summary>
    /// How one end of a time range is given: not yet, as an absolute date and time, as a day
    /// offset, as a day offset with a time of day, or as a reference to a cell.
    /// </summary>
    public enum TimeRangeType
    {
        NotDefined,
        AbsoluteDayAndTime,
        RelativeDay,
        RelativeDayAndTime,
        Reference
    }

    /// <summary>
    /// The half of the day of a 12-hour clock time.
    /// </summary>
    public enum TimesOfDay
    {
        AM,
        PM
    }

    /// <summary>
    /// The operator joining two conditions; values start at 1 (0 means none chosen).
    /// </summary>
    public enum LogicalOperatorValues
    {
        And = 1,
        Or = 2
    }
}
