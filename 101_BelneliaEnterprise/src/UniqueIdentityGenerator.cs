using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using log4net;
using Belnelia.Enterprise;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Class is used to generate unique IDs based upon a table stored in a relational database
    /// </summary>
    public class UniqueIdentityGenerator : IUniqueIdentityGenerator
    {
        private static ILog DiagnosticLog
        {
            get
            {
                return diagnosticLog;
            }
        }

        /// <summary>
        /// Shared by all instances; the exceptions thrown below are passed through
        /// LogHelper.Throwing with this log.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(UniqueIdentityGenerator));
        #region Private Data Members
        /// <summary>
        /// String of characters used to access relational database where ID's are stored
        /// </summary>
        private string connectionString = null;
        /// <summary>
        /// Name of sequence or key that is to be used to index a unique block of Ids in the relational database reference by connectionString
        /// </summary>
        private string sequenceName = null;
        /// <summary>
        /// The last id that has been created, it may still be available for use.
        /// </summary>
        private int lastID;
        /// <summary>
        /// The maximum ID that is currently available without having to grab a new block of ids
        /// </summary>
        private int maxID;
        /// <summary>
        /// The number of Ids available in a data
        /// </summary>
        private int blockSize;
        /// <summary>
        /// The last ID value read from or written to the database for this sequence
        /// </summary>
        private int originalLast;

        /// <summary>
        /// Indicates the generator wil not attemp to update the databasse, but will just increment the IDs internally.
        /// </summary>
        private readonly bool disconnected;

        /// <summary>
        /// Indicate if an ID has been created with this UniqueIdentityGenerator.
        /// Used to prevent initialization of a disconnected UniqueIdentityGenerator once an ID has been created.
        /// </summary>
        private bool idCreated;


        /// <summary>
        /// This stores the time when the last block of Ids was allocated. If another block of id's is requested within the timeoutTicks
        /// then the timeoutMultiplier will be increased if possible and the blockSize will be increased accordingly.
        /// </summary>
        private DateTime lastAllocateTime = DateTime.MinValue;

        /// <summary>
        /// Timspan in Ticks of how long to wait after each allocation of an id block before increasing the number of ids
        /// included in the block to maximize performance by reducing the number of required database updates 
        /// in the event that the generated Ids are being used at a high rate.
        /// </summary>
        private long timeoutTicks = new TimeSpan(0, 0, 1).Ticks;

        /// <summary>
        /// This stores the multiplier to use to calculate the new block size. Each time a new block of Ids is allocated within 
        /// timeoutTicks (timeoutTicks ticks) of the last block being assigned. A new multiplier 10 times greater than the former one
        /// is assigned. The maximum multiplier is 1000.
        /// </summary>
        private int timeoutMultiplier = 1;

        /// <summary>
        /// This stores the timeout value used during the last allocate mdoe which accounts for the value of the timeout multiplier.
        /// </summary>
        private TimeSpan allocationTimeout = new TimeSpan(1);

        /// <summary>
        /// The identity Assignment mode of the Unique Identity Generator. This specifies if IDs are inrecemented sequentially as needed (Normal mode)
        /// or if the generator is in Manual mode where each unique ID must be registered by the manualy assigning application to prevent subsequent 
        /// Manually assigned ids from trying to assign the same id.
        /// </summary>
        private IdentityAssignmentMode idAssignmentMode = IdentityAssignmentMode.Normal;

        /// <summary>
        /// Tracks the maximum ID that has been manually assigned while in the ID Manually Assignment Mode. 
        /// This will be used to switch back to Normal Mode and check to see if the database value for the LastID
        /// for the Unique Identity Generator has changed.
        /// </summary>
        private int maxManualID = 0;

        /// <summary>
        /// The LastID that was saved to the database when the Unique Identity Generator was switched to Manual Assignment mode.
        /// Used to check and make sure that the LastID has not changed before switching back to Normal mode.
        /// </summary>
        private int currentNextID = 0;

        /// <summary>
        /// A list of ID numbers that have been assigned while the Identity Generator is in Manual assignment mode.
        /// </summary>
        List<int> assignedIDs = new List<int>();
        #endregion Private Data Members

        #region Constructors
        /// <summary>
        /// Consturtor for creating a UniqueIdentity Generator for a given location
        /// </summary>
        /// <param name="connectionString">string of characters used to access thre relational database where the ID's are stored</param>
        /// <param name="sequenceName">Name of sequence or key that is to be used to index a unique block of Ids in the relational database reference by connectionString</param>
        /// <param name="disconnected">true if the generator only increments IDs internally without updating the database</param>
        public UniqueIdentityGenerator(string connectionString, string sequenceName, bool disconnected)
        {
            this.connectionString = connectionString;
            this.sequenceName = sequenceName;
            this.disconnected = disconnected;
            // While this stays false, a disconnected generator without a connection string reports
            // NeedsInitialization and accepts UpdateMaxValue.
            idCreated = false;
        }
        #endregion Constructors

        /// <summary>
        /// The sequence name with embedded quotes doubled for use inside a SQL string literal.
        /// </summary>
        private string SqlSequenceName
        {
            get
            {
                // A name such as A'B becomes A''B, so it stays one literal inside the N'...' text
                // of every query below. A null name stays null.
                return sequenceName == null ? null : sequenceName.Replace("'", "''");
            }
        }

        /// <summary>
        /// Validates the unique identity generator information is correct and filled out correctly
        /// </summary>
        /// <returns>Returns true if set correctly</returns>
        public bool Validate()
        {
            // The result is true whether or not the database was read. With no connection string,
            // lastID and maxID keep their current values.
            if (connectionString != null && connectionString.Length > 0)
            {
                TransactedConnection tCon = new TransactedConnection();
                ProcessDbOperations opsDelegate = new ProcessDbOperations(this.internalValidate);
                tCon.TransactedOperation(connectionString, opsDelegate);
            }
            return true;
        }

        /// <summary>
        /// Internal method to validate the unique identity
        /// </summary>
        /// <param name="dbConnection">connection object to the database used to create the unique identifier</param>
        protected void internalValidate(IDbConnection dbConnection)
        {
            object obj = null;
            if (dbConnection != null)
            {
                StringBuilder strQuery = new StringBuilder();
                // ExecuteScalar gives null when no row has this SequenceName, which is how a new
                // sequence is detected below.
                strQuery.AppendFormat("select LASTID from ATBPCIDMaster where SequenceName = N'{0}'", SqlSequenceName);
                IDbCommand idCmd = dbConnection.CreateCommand();
                idCmd.CommandText = strQuery.ToString();

                obj = idCmd.ExecuteScalar();
                if (obj == null)
                {
                    // Sequence not present in the ID Master Table. Add current Component's Name as Sequence Name
                    // with SequenceID = Max(SequenceID)+1
                    int seqID;
                    // max(SequenceID) is DBNull on an empty table, so the first sequence gets 1.
                    // Otherwise a new sequence gets the current maximum plus one, e.g. 7 becomes
                    // 8.
                    idCmd.CommandText = @"select max(SequenceID) from ATBPCIDMaster";
                    seqID = 1;
                    obj = idCmd.ExecuteScalar();
                    if (obj != null && !(obj is System.DBNull))
                    {
                        // The boxed type depends on the provider: decimal (Oracle NUMBER), Int64
                        // or Int32. decimal.ToInt32 and Convert.ToInt32 throw OverflowException
                        // for values outside the Int32 range.
                        if (obj.GetType() == typeof(decimal))
                        {
                            seqID = decimal.ToInt32((decimal)obj);
                        }
                        else if (obj.GetType() == typeof(Int64))
                        {
                            seqID = System.Convert.ToInt32(obj);
                        }
                        else
                        {
                            seqID = (int)obj;
                        }
                        seqID++;
                    }

                    strQuery = new StringBuilder();
                    // New sequences start at LASTID 99999, so the first ID handed out after
                    // Validate is 100000.
                    strQuery.AppendFormat("insert into ATBPCIDMaster (SequenceName, SEQUENCEID, LASTID) VALUES(N'{0}', {1}, 99999)", SqlSequenceName, seqID);
                    idCmd.CommandText = strQuery.ToString();
                    int ret = idCmd.ExecuteNonQuery();
                    if (ret < 1)
                    {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "__Validate",new Exception("Error adding new record to ATBPCIDMaster table"));

                    }
                    originalLast = 99999;
                    lastID = originalLast;
                }
                else
                {
                    if (obj.GetType() == typeof(decimal))
                    {
                        originalLast = decimal.ToInt32((decimal)obj);
                    }
                    else if (obj.GetType() == typeof(Int64))
                    {
                        originalLast = System.Convert.ToInt32(obj);
                    }
                    else
                    {
                        originalLast = (int)obj;
                    }
                    // Stored values below 99999 are raised to it, which is the same floor a newly
                    // inserted row gets.
                    if (originalLast < 99999)
                    {
                        UpdateInitialValue(dbConnection);
                    }
                    else
                    {
                        lastID = originalLast;
                    }
                }
                // lastID equals maxID here, so nothing is reserved yet and the first Create goes
                // to the database.
                maxID = lastID;
            }
        }

        /// <summary>
        /// Raises LASTID to 99999 with an optimistic update: the row changes only if it still holds
        /// the value read in internalValidate. If another process changed it, the value is read
        /// once more, and the loop ends without writing if it is now 99999 or more. A second failed
        /// update throws.
        /// </summary>
        private void UpdateInitialValue(IDbConnection dbConnection)
        {
            int newValue = 99999;
            bool done = false;
            int reset = 0;

            while (!done && originalLast < 99999)
            {
                StringBuilder strQuery = new StringBuilder();
                strQuery.AppendFormat("update ATBPCIDMaster set LASTID = {0} where SequenceName = N'{1}' and LASTID = {2}",
                                            newValue, SqlSequenceName, originalLast);

                IDbCommand idCmd = dbConnection.CreateCommand();
                idCmd.CommandText = strQuery.ToString();

                int updateCount = idCmd.ExecuteNonQuery();

                // One affected row means the value read earlier was still current. Zero means
                // another writer changed the row first.
                if (updateCount == 1)
                {
                    originalLast = newValue;
                    lastID = newValue;
                    maxID = newValue;
                    done = true;
                }
                else if (reset == 0)
                {
                    // Now, we must retrieve the new actual value
                    // This indicates that during our process someone else has updated that row
                    object obj = null;
                    strQuery = new StringBuilder();
                    strQuery.AppendFormat("select LASTID from ATBPCIDMaster where SequenceName = N'{0}'", SqlSequenceName);
                    idCmd.CommandText = strQuery.ToString();

                    obj = idCmd.ExecuteScalar();
                    if (obj != null)
                    {
                        if (obj.GetType() == typeof(decimal))
                        {
                            originalLast = decimal.ToInt32((decimal)obj);
                        }
                        else if (obj.GetType() == typeof(Int64))
                        {
                            originalLast = System.Convert.ToInt32(obj);
                        }
                        else
                        {
                            originalLast = (int)obj;
                        }
                        lastID = originalLast;
                        maxID = lastID;
                        newValue = lastID;
                        reset = 1;
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "UpdateInitialValue",new Exception("Error reading data from ATBPCIDMaster table"));
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "UpdateInitialValue",new Exception("Error resetting Last Used ID to 99999."));
                }
            }
        }

        /// <summary>
        /// Method defined by the ProcessDbOperationsWithResults delegate, used to generate a unique id from the relational database referenced by
        /// the connection string
        /// </summary>
        /// <param name="dbConnection">Connection object to the database used to generate the unique identifier</param>
        /// <param name="args">Optional arguments; the first holds the number of IDs to reserve</param>
        /// <returns>Always true</returns>
        protected object internalCreate(IDbConnection dbConnection, object[] args)
        {
            bool done = false;
            int reset = 0;
            int numberToCreate = 0;

            // Create passes null, so numberToCreate stays 0 and the block size grows on its own.
            // CreateUniqueIDs passes the requested count, which then becomes the block size.
            if (args != null)
            {
                numberToCreate = (int)args[0];
            }

            while (!done)
            {
                // Block growth for single IDs: the first reservation takes 1 ID, and the next
                // takes 10 and starts the timer. After that each block is 10 times the multiplier,
                // so 10, 100, 1000 or 10000.
                if (blockSize < 1 && numberToCreate == 0)
                {
                    blockSize = 1;
                }
                else if (blockSize < 10 && numberToCreate == 0)
                {
                    lastAllocateTime = System.DateTime.Now;
                    allocationTimeout = new TimeSpan(timeoutTicks);
                    blockSize = 10;
                }
                else
                {
                    DateTime currentTime = System.DateTime.Now;

                    // The window tested here was set by the previous reservation: 1 second times
                    // the multiplier in force then. A refill inside it multiplies by 10, up to
                    // 1000, which gives a 1000 second window and 10000 IDs. A slower refill drops
                    // back to 1 and 10 IDs.
                    if (lastAllocateTime + allocationTimeout > currentTime)
                    {
                        if (timeoutMultiplier < 1000)
                        {
                            timeoutMultiplier = timeoutMultiplier * 10;
                        }
                        else
                        {
                            DiagnosticLog.Debug("At Max Allocate Block Size");
                        }
                    }
                    else
                    {
                        timeoutMultiplier = 1;
                    }
                    if (numberToCreate == 0)
                    {
                        blockSize = 10 * timeoutMultiplier;
                    }
                    else
                    {
                        // A batch reserves exactly the requested count, not just the count still
                        // missing. The multiplier and window are updated all the same.
                        blockSize = numberToCreate;
                    }

                    allocationTimeout = new TimeSpan(timeoutTicks * timeoutMultiplier);
                    lastAllocateTime = currentTime;
                }

                DiagnosticLog.Debug("Allocating block of [" + blockSize.ToString() + "] IDs");

                // Example: with maxID 100000 and blockSize 10, LASTID is stored as 100010 and
                // 100001 to 100010 become available here.
                int newValue = maxID + blockSize;
                StringBuilder strQuery = new StringBuilder();
                // The update applies only while LASTID still equals originalLast, so two processes
                // cannot both reserve the same range. A changed row yields zero updated rows.
                strQuery.AppendFormat("update ATBPCIDMaster set LASTID = {0} where SequenceName = N'{1}' and LASTID = {2}",
                                            newValue, SqlSequenceName, originalLast);

                IDbCommand idCmd = dbConnection.CreateCommand();
                idCmd.CommandText = strQuery.ToString();

                int updateCount = idCmd.ExecuteNonQuery();

                if (updateCount == 1)
                {
                    originalLast = newValue;
                    maxID = newValue;
                    // Callers get here only once lastID has reached maxID, so lastID + 1 is the
                    // first ID of the new block, and it is the value the caller returns.
                    lastID++;
                    done = true;
                }
                else if (reset == 0)
                {
                    // Now, we must retrieve the new actual value
                    // This indicates that during our process someone else has updated that row
                    object obj = null;
                    strQuery = new StringBuilder();
                    strQuery.AppendFormat("select LASTID from ATBPCIDMaster where SequenceName = N'{0}'", SqlSequenceName);
                    idCmd.CommandText = strQuery.ToString();

                    obj = idCmd.ExecuteScalar();
                    if (obj != null)
                    {
                        if (obj.GetType() == typeof(decimal))
                        {
                            originalLast = decimal.ToInt32((decimal)obj);
                        }
                        else if (obj.GetType() == typeof(Int64))
                        {
                            originalLast = System.Convert.ToInt32(obj);
                        }
                        else
                        {
                            originalLast = (int)obj;
                        }
                        lastID = originalLast;
                        maxID = lastID;
                        reset = 1;
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "__Create",new Exception("Error reading data from ATBPCIDMaster table"));
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "__Create",new Exception("Error assigning new Unique ID"));
                }
            }
            // Neither Create nor CreateUniqueIDs reads this return value.
            return true;
        }

        /// <summary>
        /// Retrieves the connection string used to retrieve new sequence of ids from the relational database. Can only be set once, if new 
        /// connectionString value is set to a UniqueIdentityGenerator that has already had its connection string set, the program will throw
        /// an InvalidOperationException
        /// </summary>
        public string ConnectionString

        {
            set
            {
                // Only a null field may be set. A value given to the constructor, even an empty
                // string, makes this setter throw.
                if (connectionString == null)
                {
                    connectionString = value;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ConnectionString",new InvalidOperationException("Connection String Already Set."));
                }
            }
            get
            {
                return connectionString;
            }
        }

        /// <summary>
        /// Retrieves the sequenceName used to retrieve new sequence of ids from the relational database. Can only be set once, if new 
        /// sequenceName value is set to a UniqueIdentityGenerator that has already had its connection string set, the program will throw
        /// an InvalidOperationException.
        /// </summary>
        public string SequenceName
        {
            set
            {
                // Same once-only rule as ConnectionString: any non-null name, including one from
                // the constructor, makes this setter throw.
                if (sequenceName == null)
                {
                    sequenceName = value;
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SequenceName",new InvalidOperationException("sequenceName String Already Set."));
                }
            }
            get
            {
                return sequenceName;
            }
        }

        /// <summary>
        /// It is the property through which a unique identifier can be generated
        /// </summary>
        public int Create
        {
            get
            {
                int retVal = 0;
                // The lock serializes Create, CreateUniqueIDs and UpdateMaxValue on this instance,
                // so cached IDs go out to one caller at a time.
                lock (this)
                {
                    if (this.idAssignmentMode == IdentityAssignmentMode.Normal)
                    {
                        // Set before any refill, so it stays true even if the refill throws.
                        idCreated = true;
                        // A disconnected generator only counts upward from lastID and never
                        // touches the database. Connected ones refill from the database once the
                        // cached block is used up.
                        if (lastID < maxID || disconnected)
                        {
                            lastID++;
                        }
                        else
                        {
                            TransactedConnection tCon = new TransactedConnection();
                            ProcessDbOperationsWithResults opsDelegate = new ProcessDbOperationsWithResults(this.internalCreate);
                            tCon.TransactedOperationWithResults(connectionString, opsDelegate, null);
                        }
                        retVal = lastID;
                    }
                    else
                    {
                        throw new InvalidOperationException(string.Format("Unique Identity Generator '{0}' is in Manual ID Assignment Mode. It can not be used to Create IDs until it has been switched back to Normal mode.", this.sequenceName));
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// It is the property through which a unique identifier can be generated
        /// </summary>
        public int[] CreateUniqueIDs(int numberToCreate)
        {
            // A negative count makes the array allocation throw OverflowException. Zero returns an
            // empty array but still runs the mode check and marks an ID as created.
            int[] ids = new int[numberToCreate];
            lock (this)
            {
                if (this.idAssignmentMode == IdentityAssignmentMode.Normal)
                {
                    idCreated = true;
                    for (int i = 0; i < numberToCreate; i++)
                    {
                        if (lastID < maxID || disconnected)
                        {
                            lastID++;
                        }
                        else
                        {
                            // Example with no conflict: lastID 100008, maxID 100010, 5 requested.
                            // 100009 and 100010 come from the cache, then 100011 to 100015 are
                            // reserved, 100011 to 100013 are returned and 2 stay cached.
                            TransactedConnection tCon = new TransactedConnection();
                            ProcessDbOperationsWithResults opsDelegate = new ProcessDbOperationsWithResults(this.internalCreate);
                            object[] paramsIn = new object[] {numberToCreate};
                            tCon.TransactedOperationWithResults(connectionString, opsDelegate, paramsIn);
                            
                        }
                        ids[i] = lastID;
                    }
                }
                else
                {
                    throw new InvalidOperationException(string.Format("Unique Identity Generator '{0}' is in Manual ID Assignment Mode. It can not be used to Create IDs until it has been switched back to Normal mode.", this.sequenceName));
                }
            }
            return ids;
        }

        /// <summary>
        /// Indicates that this identity generator does not connect to a database and should work on an increment basis. 
        /// This generator may not be used to update databases.
        /// </summary>
        public bool IsOffline
        {
            get { return disconnected; }
        }


        /// <summary>
        /// Returns true if an id has been created already. Disconnected Unique ID Generators must be initalized before ID's can be created with the Create method.
        /// </summary>
        public bool NeedsInitialization
        {
            get
            {
                // True only for a disconnected generator with no connection string that has not
                // handed out an ID yet.
                if (!idCreated && disconnected && (connectionString == null || connectionString.Length == 0))
                {
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// Sets the Maximum value for a unique disconnected Id Generator.
        /// </summary>
        /// <param name="max">The new last used ID value</param>
        public void UpdateMaxValue(int max)
        {
            lock (this)
            {
                // Does nothing on connected generators, after an ID has been created, or when max
                // is not above lastID. Example: a fresh offline generator with lastID 0 and max
                // 500 returns 501 on the next Create.
                if (NeedsInitialization)
                {
                    if (idCreated == false)
                    {
                        if (max > lastID)
                        {
                            lastID = max;
                            return;
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException("ID Generatator has already been Initialized.");
                    }
                }
            }
        }


        /// <summary>
        /// Switches from Normal mode, to which allows the subsequent Create IDs to be manually assigned by the calling application. 
        /// The LastID from the associated relational database entry will be read and the subsequent calls to the UniqueIdentityGenerator.Create
        /// Method will be verified with a call to RegisterAssignedID. If the calling application does not use the LastID value to manually 
        /// assign ids, while in manual mode, the IDs returned by the UniqueIdentityGenerator.Create method should be used to assign Ids by the calling
        /// application.
        /// </summary>
        public void SetIdAssignmentModeToManual()
        {

            // Offline, the switch only clears the manual tracking state; there is no stored LASTID
            // to remember.
            if (disconnected)
            {
                this.maxManualID = 0;
                this.assignedIDs.Clear();
                this.idAssignmentMode = IdentityAssignmentMode.Manual;
                return;
            }
            // Calling this again on a connected generator already in Manual mode does nothing, so
            // the LASTID remembered at the first switch is kept.
            if (this.idAssignmentMode == IdentityAssignmentMode.Normal)
            {
                // This opens its own connection, outside TransactedConnection and outside the
                // instance lock.
                AdoUtilities adoUtil = AdoUtilities.GetAdoUtility(this.connectionString);

                IDbConnection dbConn = null;
                try
                {
                    dbConn = adoUtil.OpenDbConnection();
                    IDbCommand cmd = dbConn.CreateCommand();
                    cmd.CommandText = string.Format("select LASTID from ATBPCIDMaster where SequenceName = N'{0}'", this.SqlSequenceName);
                    object dbresult = cmd.ExecuteScalar();
                    // A boxed Int32, Int64 or decimal is accepted. No row, DBNull or another type
                    // throws, and the mode stays Normal.
                    if (dbresult is int || dbresult is long || dbresult is decimal)
                    {
                        this.currentNextID = System.Convert.ToInt32(dbresult);
                        this.maxManualID = 0;
                        this.assignedIDs.Clear();
                        this.idAssignmentMode = IdentityAssignmentMode.Manual;
                    }
                    else
                    {
                        throw new InvalidOperationException(string.Format("Can't switch ID Assignment mode to Manual because the LastID for the '{0}' Identity Generator can not be read.", this.sequenceName));
                    }
                }
                finally
                {
                    if (dbConn != null)
                    {
                        dbConn.Close();
                    }
                }

            }
        }


        /// <summary>
        /// Switches back to Normal mode from Manual mode. In Normal mode ids are assigned incrementally by increasing the LastID
        /// stored in the database and from cache. In Manual mode the LastID stored in the database is not modified. In order to 
        /// switch back to Normal mode from Manual mode the LastID must be checked as of the start of the Manual ID assignment and
        /// the Maximum Manually Assigned ID. If the database LastID has not changed from the time the in Manual mode the LasteID can be
        /// safely updated to the maximum Manually Assigned ID.
        /// </summary>
        public void SetIdAssignmentModeToNormal()
        {
            if (disconnected)
            {
                // Offline, lastID is lifted past the highest manual ID so later Creates do not
                // repeat it. E.g. lastID 40 and a manual maximum of 55 make the next Create return
                // 56.
                if (this.maxManualID > this.lastID)
                {
                    this.lastID = this.maxManualID;
                }
                this.maxManualID = 0;
                this.assignedIDs.Clear();
                this.idAssignmentMode = IdentityAssignmentMode.Normal;
                return;
            }

            if (this.idAssignmentMode == IdentityAssignmentMode.Manual)
            {
                AdoUtilities adoUtil = AdoUtilities.GetAdoUtility(this.connectionString);

                IDbConnection dbConn = null;
                try
                {
                    dbConn = adoUtil.OpenDbConnection();
                    IDbCommand cmd = dbConn.CreateCommand();
                    cmd.CommandText = string.Format("select LASTID from ATBPCIDMaster where SequenceName = N'{0}'", this.SqlSequenceName);
                    object dbresult = cmd.ExecuteScalar();
                    if (dbresult is int || dbresult is long || dbresult is decimal)
                    {
                        int nextIdInDB = System.Convert.ToInt32(dbresult);
                        // The manual IDs are kept only if LASTID is still what it was at the
                        // switch. No write is needed when the highest manual ID is at or below
                        // both that value and lastID. Otherwise LASTID is moved to it with a
                        // conditional update.
                        if (this.currentNextID == nextIdInDB)
                        {
                            // Make sure the LastID is still the same as it was when
                            // Identity Assignment mode was switched to manual. We know we 
                            // don't need to update the maxID value if the maxManualID has been added to the cache
                            if ((this.maxManualID <= this.currentNextID && this.maxManualID <= this.lastID)
                                || this.UpdateIdMasterRecord(dbConn, this.maxManualID))
                            {
                                return;
                            }
                        }
                        // Reached when LASTID changed during Manual mode or the conditional update
                        // did not apply.
                        throw new InvalidOperationException(string.Format("The Unique Identity Generator '{0}' was used by an external application while IDs were being manually assgined. The Manually assigned IDs can not be used.", this.sequenceName));
                    }
                    else
                    {
                        throw new InvalidOperationException(string.Format("Can't switch ID Assignment mode to manual because the LastID for the '{0}' Identity Generator can not be read.", this.sequenceName));
                    }
                }
                finally
                {
                    // Whether the switch succeeded or threw, the generator returns to Normal here
                    // and the registered manual IDs are dropped.
                    this.maxManualID = 0;
                    this.assignedIDs.Clear();
                    this.idAssignmentMode = IdentityAssignmentMode.Normal;
                    if (dbConn != null)
                    {
                        dbConn.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Updates the LastId of the ATBPCIDMaster entry associated with this sequence
        /// to reserve manual assigned IDs.
        /// </summary>
        /// <param name="dbConn">Open connection to the database holding the ATBPCIDMaster table</param>
        /// <param name="newMaxID">The new LastId value to store</param>
        /// <returns>true if the record was updated</returns>
        private bool UpdateIdMasterRecord(IDbConnection dbConn, int newMaxID)
        {
            bool retVal = false;
            // These are cleared even if the update fails, so the next Create goes back to the
            // database instead of using cached IDs, and block growth restarts at 1.
            this.blockSize = 0;
            this.maxID = 0;
            try
            {
                IDbCommand idCmd = dbConn.CreateCommand();
                // The update is conditional on originalLast, the last value this instance read or
                // wrote. A changed row or any exception gives false.
                idCmd.CommandText = string.Format("update ATBPCIDMaster set LASTID = {0} where SequenceName = N'{1}' and LASTID = {2}", newMaxID, this.SqlSequenceName, this.originalLast);

                int updateCount = idCmd.ExecuteNonQuery();

                if (updateCount == 1)
                {
                    this.originalLast = newMaxID;
                    this.lastID = newMaxID;
                    this.maxID = newMaxID;
                    retVal = true;
                }
            }
            catch (Exception)
            {
                // Update failed ... return false
            }
            return retVal;
        }

        /// <summary>
        /// Registers an assigned ID while the Identity Generator is in Manual mode. -- Required to switch back to Normal mode
        /// </summary>
        /// <param name="id">The manually assigned ID</param>
        public void RegisterAssignedID(int id)
        {
            if (this.idAssignmentMode == IdentityAssignmentMode.Manual)
            {
                // Each ID may be registered once. maxManualID starts at 0, so IDs of 0 or below
                // never raise it.
                if (!this.assignedIDs.Contains(id))
                {
                    this.assignedIDs.Add(id);
                    if (this.maxManualID < id)
                    {
                        this.maxManualID = id;
                    }
                }
                else
                {
                    throw new InvalidOperationException(string.Format("The manually assigned ID '{0}' for UniqueIdentityGenerator '{1}' as already been assigned.", id, this.sequenceName));
                }
            }
            else
            {
                throw new InvalidOperationException(string.Format("The UniqueIdentityGenerator '{0}' is in 'Normal' mode. Manual ID assignment is not allowed.", this.sequenceName));
            }
        }


        /// <summary>
        /// Returns the current IdentityAssignmentMode.
        /// </summary>
        public IdentityAssignmentMode CurrentIdentityAssignmentMode
        {
            get { return idAssignmentMode; }
        }
    }
}
