using System.Data;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    ///<summary>
    /// Interface for PSVPlusDBMgr to be used when needing a PSVPlusDBMgr vs PSVCadDatabaseMgr
    ///</summary>
    ///<remarks>
    ///Issues with object instantiation in the score of an IPSVPlusDBMgr reference required this
    ///</remarks>
    public interface IPSVPlusDBMgr
    {
        /// <summary>
        /// Explicit Path to the end user PSVPlus database
        /// </summary>
        string DBPath { get; set; }
        /// <summary>
        /// Read-only here, while DBPath is settable, so the connection string is produced by the
        /// implementation. This interface does not extend IDisposable. Code holding only an
        /// IPSVPlusDBMgr reference cannot put it in a using statement and must call Dispose itself;
        /// callers must not use the manager after Dispose.
        /// </summary>
        string ConnectionString { get; }
        /// <summary>
        /// Initializes the database manager, it must be done explicitly to allow for mass data access
        /// </summary>
        void Initialize();

        /// <summary>
        /// tells if the database's version is 7.0 or not
        /// </summary>
        /// <returns></returns>
        bool IsPSVPlusV7DB();

        /// <summary>
        /// Closes the connection and releases all locally stored resources.
        /// </summary>
        void Dispose();
        
        /// <summary>
        /// Get the data associated with a specific property for a specific PSV
        /// </summary>
        /// <typeparam name="T">The type of the property value</typeparam>
        /// <param name="Counter">PSV's Counter</param>
        /// <param name="PropName"></param>
        /// <returns></returns>
        T PSVGet<T>(int Counter, string PropName);

        /// <summary>
        /// Get the data associated with a specific property for a specific Tank
        /// </summary>
        /// <typeparam name="T">The type of the property value</typeparam>
        /// <param name="Counter">Tank's Counter</param>
        /// <param name="PropName"></param>
        /// <returns></returns>
        T TankGet<T>(int Counter, string PropName);

        /// <summary>
        /// Fill a DataTable via a data access Fill
        /// </summary>
        /// <param name="Table"></param>
        void Fill(ref DataTable Table);

        /// <summary>
        /// List of Pressure Relief Devices, identified by their key
        /// </summary>
        /// <returns></returns>
        int[] AllCounters();

        /// <summary>
        /// List of Storage Tanks, identified by their key
        /// </summary>
        /// <returns></returns>
        int[] AllTKCounters();

        /// <summary>
        /// Yields PSVReporting data out of current database.
        /// </summary>
        /// <param name="OldToNewHash">link of Counter and ModelKey</param>
        /// <returns>Dataset of PSV Reporting data</returns>
        DataSet GetReportingData(System.Collections.Generic.Dictionary<int, int> OldToNewHash);
    }
}
