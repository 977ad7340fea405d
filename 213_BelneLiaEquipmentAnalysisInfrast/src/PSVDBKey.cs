namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// This PsvKey is used when the key refers to a  row in the database.
    /// </summary>
    public class PSVDBKey : PsvKey
    {
        /// <summary>
        /// The only constructor, so every database key carries an explicit record type and value.
        /// </summary>
        public PSVDBKey(eRecordType recordType, int value)
            : base(recordType, value)
        {
        }
    }
}
