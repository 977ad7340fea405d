namespace BelneLia.EDR.Components.DatabaseManager
{
    /// <summary>
    /// The EDR physical property databanks.
    /// </summary>
    public class EDRDatabaseManager
    {
        /// <summary>
        /// The property source numbers the engine stores for a stream (1, 2 and 3 name the databank
        /// symbol columns; 5 marks user-specified properties).
        /// </summary>
        public enum DataSources
        {
            JALDEVIK = 1,
            ASPEN = 2,
            THERMO = 3,
            USER = 5
        }
    }
}
