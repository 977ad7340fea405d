namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// Type of the values in a summary grid column; Unspecified until the first value read from the case tells it.
    /// </summary>
    public enum ColumnDataType
    {
        Unspecified,
        String,
        Real,
        Integer,
        Boolean,
        Enumeration,
        Object
    }
}
