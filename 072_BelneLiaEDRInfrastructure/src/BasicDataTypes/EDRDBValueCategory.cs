namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// How a value from the report database is written into a report.
    /// </summary>
    public enum EDRDBValueCategory
    {
        ValueRegPropWithUOM = 0,
        ValueRegPropWithNoUOM = 1,
        ValueRegPropWithText = 2,
        ValueRegPropBoolean = 3,
    }
}
