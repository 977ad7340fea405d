using System.Collections.Generic;

namespace BelneLia.Adb.Interfaces
{
    /// <summary>
    /// The top of an application database: the case data that models and PSV cases are read from and written to.
    /// </summary>
    public interface IAdbTop
    {
        /// <summary>The live (not deleted) records of the database.</summary>
        IEnumerable<IAdbRecord> Records { get; }

        /// <summary>Adds a new, empty record of the given record type.</summary>
        IAdbRecord CreateRecord(string recordType);
    }
}
