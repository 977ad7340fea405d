namespace BelneLia.Adb.Interfaces
{
    /// <summary>
    /// One record of an application database: a record type, a guid and named field values.
    /// </summary>
    public interface IAdbRecord
    {
        string RecordGuid();
        string RecordType { get; }
        IAdbTop Top { get; }
        bool IsDeleted { get; }

        /// <summary>The value of a field; null when the field was never set.</summary>
        object this[string field] { get; set; }

        void Delete();

        /// <summary>The record itself; as a number, the id of the server object it is bound to.</summary>
        AdbTop.AdbRecord Record { get; }

        /// <summary>What the record is in a safety model: a system, a scenario or another object.</summary>
        AdbRecordRoles Role { get; }

        /// <summary>The record reached by going up the given number of model parents.</summary>
        IAdbRecord Traverse(int levels);

        /// <summary>The record held by the field; null when the field holds none.</summary>
        IAdbRecord Traverse(string field);

        IAdbRecord Traverse<T>(string field);
    }
}
