using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    ///     A read view of a collection of time periods
    /// </summary>
    public interface IDateTimeRangeCollection : IEnumerable<DateTimeRange>
    {
        int Count { get; }
        DateTimeRange this[ int index ] { get; }
    }
}
