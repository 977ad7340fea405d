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
    }
}
