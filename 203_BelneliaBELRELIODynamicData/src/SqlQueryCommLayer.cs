/*
 * Reads tag values from a SQL database and writes them back onto the tag definitions. SetupTags
 * has to run first. It resolves each tag's 'table' and 'column' attributes against the tag's SQL
 * query definition, builds an ISqlQueryExecuter for the tag and keeps the pair in tagList, keyed
 * by tag ID. ReadTags then walks tagList and, depending on the tag's query, reads one row,
 * interpolates between two neighbouring rows or reads a bounded history, setting samples and
 * Status on each tag. Clear, Close and Dispose close the executers held in tagList and empty it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Communications Layer for the Sql Query DataSource
    /// </summary>
    public class SqlQueryCommLayer : CommLayerBase, Belnelia.BELRELIO.DynamicDataCache.ICommLayer
    {    
        #region Private Members
        /// <summary>
        /// Identifier returned by CommunicationTypeID, stored as given without any check.
        /// </summary>
        private readonly int commTypeID;
        private readonly string name;
        private readonly string connectionString;
        /// <summary>
        /// Only exposed through ConnectionTimeout; SetupTags hands the executers the connection
        /// string alone, not this value.
        /// </summary>
        private readonly int connectionTimeout;
        /// <summary>
        /// Set by Dispose(bool) on its first call, so later calls do nothing.
        /// </summary>
        private bool disposedValue = false;
        #endregion
        /// <summary>
        /// Tag List. A hash table of TagIds and sqlQueryExecuters
        /// </summary>
        private System.Collections.Hashtable tagList = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="commTypeID">CommunicationTypeID</param>
        /// <param name="name">Communication Layer Name</param>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="connectionTimeout">Database connection Timeout</param>
        public SqlQueryCommLayer(int commTypeID, string name, string connectionString, int connectionTimeout)
        {
            // check connectionString is not null 
            if (connectionString == null || connectionString.Length == 0)
            {
                // A null or empty connection string is rejected here, so every executer later
                // given this.connectionString receives a non-empty value; the other arguments are
                // stored unchecked.
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, "SqlQueryCommLayer", "Constructor",
                    new ArgumentNullException("connectionString"));
            }

            this.commTypeID = commTypeID;
            this.name = name;
            this.connectionString = connectionString;
            this.connectionTimeout = connectionTimeout;
        }

        #region ICommLayer Members
        /// <summary>
        /// Method to cancel the read
        /// </summary>
        public void CancelRead()
        {
            // nothing to do, need synchronous reads
        }

        #region ConvertToValueType

        /// <summary>
        /// Method to return a value with the correct type cast.
        /// </summary>
        /// <param name="tagDef"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private object ConvertToValueType(DynamicDataCache.ITagDefinition tagDef, object val)
        {
            if (tagDef.DynamicDefinition.ValueType == typeof(string))
            {
                return val.ToString();
            }
            else if (tagDef.DynamicDefinition.ValueType == typeof(Double))
            {
                // Non-numeric text such as "abc" makes this throw FormatException, handled by the
                // caller's catch like the DBNull case.
                return Convert.ToDouble(val);
            }
            else if (tagDef.DynamicDefinition.ValueType == typeof(Int32))
            {
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so a column
                // value of 2.5 becomes 2 and 3.5 becomes 4.
                return Convert.ToInt32(val);
            }
            
            return val;
        }
        #endregion

        #region ReadValueAt

     
        /// <summary>
        /// Method to read the value at. 
        /// </summary>
        /// <param name="tagDef"></param>
        /// <param name="sqlExecuter"></param>
        /// <param name="at"></param>
        private void ReadValueAt(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef, ISqlQueryExecuter sqlExecuter, DateTime at)
        {
            // Reads the row returned for time 'at' and stores it on the tag; used for
            // current-value queries and stepped value-at queries.
            object val = null;
            // Fallback sample time when the row has no second field: the moment of the read, not
            // the requested 'at'.
            DateTime valTime = DateTime.UtcNow;

            // The reader is fetched outside the try, so an exception from GetValueAtDataReader
            // itself is not caught here and propagates into ReadTags; the using disposes the
            // reader after the row is handled and accepts a null reader.
            using (IDataReader dataReader = sqlExecuter.GetValueAtDataReader(at))
            {
                try
                {
                    // A null reader stores no sample and leaves Status unchanged; only an error
                    // entry is written and logged.
                    if (dataReader != null)
                    {
                        // Only the first row is used; any further rows are ignored.
                        if (dataReader.Read())
                        {
                            // Type defaults are set before the field count is checked, so a row
                            // with no fields still stores a Good sample of "", 0.0 or 0, or null
                            // for other value types.
                            if (tagDef.DynamicDefinition.ValueType == typeof(string))
                            {
                                val = "";
                            }
                            else if (tagDef.DynamicDefinition.ValueType == typeof(Double))
                            {
                                val = 0.0;
                            }
                            else if (tagDef.DynamicDefinition.ValueType == typeof(Int32))
                            {
                                val = 0;
                            }

                            if (dataReader.FieldCount > 0)
                            {
                                val = ConvertToValueType(tagDef, dataReader.GetValue(0));
                            }
                            // Field 1, when present, is taken as the sample time; if GetDateTime
                            // cannot read it, the exception goes to the catch below and no sample
                            // is stored.
                            if (dataReader.FieldCount > 1)
                            {
                                valTime = dataReader.GetDateTime(1);
                            }

                            tagDef.StoreTagSample(valTime, BELRELIO.DataDefinition.QualityType.Good, val);
                            LoggerUtils.Debug(logger, "", "ReadValueAt", "TagDefinition ID: {0}. Value read '{1}'", tagDef.ID, val); 

                        }
                        else
                        {
                            // No row: a Bad sample with a null value is stamped at the requested
                            // time and Status becomes ValueNotFound.
                            tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                            tagDef.Status = Belnelia.BELRELIO.DataDefinition.DataValueStatus.ValueNotFound;
                            LoggerUtils.Debug(logger, "", "ReadValueAt", "TagDefinition ID: {0}. 'NO' Value read", tagDef.ID);  
                        }
                    }
                    else
                    {
                        String errMsg = "Error creating DataReader";
                        tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                        LoggerUtils.Info(logger, "", "ReadValueAt", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while reading or converting is recorded on the tag and logged
                    // at Info level; nothing is rethrown and no sample is stored.
                    string errMsg = string.Format("Caught Exception while Getting DataReader. Exception: {0}", ex.Message);
                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer.ReadValueAt", errMsg);
                    LoggerUtils.Info(logger, "", "ReadValueAt", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                }
            }
        }
        #endregion

        #region Compute Value At

        /// <summary>
        /// Method to compute value at an interpolated time.  Only works for double data type.
        /// </summary>
        /// <param name="valueAtOrBefore"></param>
        /// <param name="valueAfter"></param>
        /// <returns></returns>
        private double[] GetNumericValues(BELRELIO.DataDefinition.ISample valueAtOrBefore, BELRELIO.DataDefinition.ISample valueAfter)
        {
            // NaN stands for a null sample value and carries through the arithmetic in
            // CalculateValueAt, so a null neighbour gives a NaN result.
            double dblValue1 = double.NaN;
            double dblValue2 = double.NaN;

            try
            {
                if (valueAtOrBefore.Value != null)
                {
                    dblValue1 = Convert.ToDouble(valueAtOrBefore.Value);
                }
                if (valueAfter.Value != null)
                {
                    dblValue2 = Convert.ToDouble(valueAfter.Value);
                }
                
                return new double[2] { dblValue1, dblValue2 };
            }
            catch (Exception)
            {
                
            }
           
            // Reached only when a conversion throws; indexing the null result in CalculateValueAt
            // then throws, and that method's catch records the error.
            return null;
        }

        /// <summary>
        /// Method to Calc value at. First checks for value at or before, then first after. Calcs the value if both values are present.
        /// </summary>
        /// <param name="tagDef"></param>
        /// <param name="sqlExecuter"></param>
        /// <param name="at"></param>
        private void CalculateValueAt(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef, ISqlQueryExecuter sqlExecuter, DateTime at)
        {
            // Both neighbour reads run before any decision, with before=false and after=true; what
            // these flags select is decided by the executer. Each read that finds no row also
            // stores its own Bad ValueNotFound sample on the tag before the outcome below is
            // stored.
            try
            {
                BELRELIO.DataDefinition.ISample valueBefore = ReadValueAtOrBefore(tagDef, sqlExecuter, at, false);
                BELRELIO.DataDefinition.ISample valueAfter = ReadValueAfter(tagDef, sqlExecuter, at, true);
                if (valueBefore != null)
                {
                    // Interpolation needs a following row and a preceding row strictly earlier
                    // than 'at'; a preceding row exactly at 'at' is stored as it is.
                    if (valueAfter != null && valueBefore.Time < at)                    
                    {
                        double[] dataValues = GetNumericValues(valueBefore, valueAfter);

                        // Worked example: before = 2.0 at 10:00:00, after = 6.0 at 10:00:20, at =
                        // 10:00:15. The span is 20 s, ticksDiff1 is 15 s, interpolateFac is 0.75
                        // and compValue = 2.0 + (4.0 × 0.75) = 5.0.
                        TimeSpan timeSpanTotal = new TimeSpan(valueAfter.Time.Ticks - valueBefore.Time.Ticks);
                        double ticksDiff1 = Convert.ToDouble(at.Ticks - valueBefore.Time.Ticks);
                        double interpolateFac = ticksDiff1 / timeSpanTotal.Ticks;
                        
                        // get delta values
                        double compValue = dataValues[0] + ((dataValues[1] - dataValues[0]) * interpolateFac);

                        // The interpolated double is stamped at 'at' and converted to the tag's
                        // type, so an Int32 tag gets the rounded value and a string tag gets its
                        // text form.
                        tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Good, ConvertToValueType(tagDef, compValue));
                    }
                    else
                    {
                        // No following row, or the preceding row lies exactly at 'at': that row is
                        // stored with its own time and value.
                        tagDef.StoreTagSample(valueBefore);
                    }
                }
                else if (valueAfter != null)
                {
                    // Only a following row exists; it is stored unchanged, keeping its own later
                    // timestamp rather than 'at'.
                    tagDef.StoreTagSample(valueAfter);
                }  
                else
                {
                    tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                    tagDef.Status = Belnelia.BELRELIO.DataDefinition.DataValueStatus.ValueNotFound;
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from the neighbours' reader creation and from the
                // interpolation, records them on the tag and logs them at Info level.
                string errorMsg = string.Format("Caught exception while computing ValueAt. Error: {0}", ex.Message);
                tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer.CalculateValueAt", errorMsg);
                LoggerUtils.Info(logger, "", "CalculateValueAt", "TagDefinition ID: {0}. {1}", tagDef.ID, errorMsg);  
            }           
        }


        #endregion

        #region ReadValueAtOrBefore

       
       
        /// <summary>
        /// Method to read the value at.
        /// </summary>
        /// <param name="tagDef"></param>
        /// <param name="at"></param>
        private BELRELIO.DataDefinition.ISample ReadValueAtOrBefore(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef, ISqlQueryExecuter sqlExecuter, DateTime at, bool before)
        {
            // Returns the row found as a Good Sample, or null when there is no row, no reader or
            // an exception; callers treat null as "no neighbour". Unlike ReadValueAt, it always
            // reads fields 0 and 1, because the sample time has to come from the row.
            BELRELIO.DataDefinition.ISample sample = null;
            object val;
            DateTime valTime;

            // 'before' is passed straight to GetValueAtOrBefordDataReader; this method does not
            // interpret it.
            using (IDataReader dataReader = sqlExecuter.GetValueAtOrBefordDataReader(at, before))
            {
                try
                {
                    if (dataReader != null)
                    {
                        if (dataReader.Read())
                        {
                            val = ConvertToValueType(tagDef, dataReader.GetValue(0));
                            valTime = dataReader.GetDateTime(1);
                                                      
                            sample = new Sample(valTime, BELRELIO.DataDefinition.QualityType.Good, val);
                        }
                        else
                        {
                            // A miss is written to the tag as a Bad ValueNotFound sample at 'at'
                            // and also returns null; the caller may later store another sample or
                            // status over it.
                            tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                            tagDef.Status = Belnelia.BELRELIO.DataDefinition.DataValueStatus.ValueNotFound;
                            LoggerUtils.Debug(logger, "", "ReadValueAtOrBefore", "TagDefinition ID: {0}. 'NO' Value read", tagDef.ID);  
                        }
                    }
                    else
                    {
                        string errMsg = "Error creating DataReader";
                        tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                        LoggerUtils.Info(logger, "", "ReadValueAtOrBefore", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                    }
                }
                catch (Exception ex)
                {
                    string errMsg = string.Format("Caught Exception while Getting DataReader. Exception: {0}", ex.Message);
                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer.ReadValueAt", errMsg);
                    LoggerUtils.Info(logger, "", "ReadValueAtOrBefore", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                }
            }
            return sample;
        }
        #endregion

        #region ReadValueAfter
        /// <summary>
        /// Method to read the value at.
        /// </summary>
        /// <param name="tagDef"></param>
        /// <param name="at"></param>
        private BELRELIO.DataDefinition.ISample ReadValueAfter(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef, ISqlQueryExecuter sqlExecuter, DateTime at, bool after)
        {
            // Mirror of ReadValueAtOrBefore for the row after 'at': the same null-return contract
            // and the same Bad ValueNotFound side effect when no row is found, with 'after' passed
            // straight to GetValueAfterDataReader.
            BELRELIO.DataDefinition.ISample sample = null;
            object val;
            DateTime valTime;

            using (IDataReader dataReader = sqlExecuter.GetValueAfterDataReader(at, after))
            {               
                try
                {
                    if (dataReader != null)
                    {
                        if (dataReader.Read())
                        {
                            val = ConvertToValueType(tagDef, dataReader.GetValue(0));
                            valTime = dataReader.GetDateTime(1);
                                                       
                            sample = new Sample(valTime, BELRELIO.DataDefinition.QualityType.Good, val);
                        }
                        else
                        {
                            tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                            tagDef.Status = Belnelia.BELRELIO.DataDefinition.DataValueStatus.ValueNotFound;
                            LoggerUtils.Debug(logger, "", "ReadValueAfter", "TagDefinition ID: {0}. 'NO' Value read", tagDef.ID);  
                        }
                    }
                    else
                    {
                        string errMsg = "Error creating DataReader";
                        tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                        LoggerUtils.Info(logger, "", "ReadValueAfter", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                    }
                }
                catch (Exception ex)
                {
                    string errMsg = string.Format("Caught Exception while Getting DataReader. Exception: {0}", ex.Message);
                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer.ReadValueAt", errMsg);
                    LoggerUtils.Info(logger, "", "ReadValueAfter", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg);  
                }
            }
            return sample;
        }
        #endregion

        #region ReadBelrelioValues

        /// <summary>
        /// Method to read a list of BELRELIO values and add them to the valueList
        /// </summary>
        /// <param name="valueList"></param>
        /// <param name="tagDef"></param>
        /// <param name="sqlExecuter"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="maxPoints"></param>
        /// <param name="moreValues"></param>
        /// <returns></returns>
        private bool ReadBelrelioValues(ArrayList valueList, Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef, ISqlQueryExecuter sqlExecuter, DateTime beginTime, DateTime endTime, int maxPoints, ref bool moreValues)
        {
            // Appends a Good sample for each row between beginTime and endTime until valueList
            // holds maxPoints entries, counting entries already in the list, such as a leading
            // outsider. Returns true only when an exception was caught; samples added before the
            // exception stay in valueList.
            bool error = false;            
            object val;
            DateTime valTime;

            using (IDataReader dataReader = sqlExecuter.GetValuesDataReader(beginTime, endTime))
            {
                try
                {
                    while (dataReader.Read())
                    {
                        // Example: maxPoints 3, one outsider already listed and five rows
                        // available. Two rows are added, the next read sees Count 3, sets
                        // moreValues and stops. moreValues is only ever set here, never reset.
                        if (valueList.Count < maxPoints)
                        {
                            val = ConvertToValueType(tagDef, dataReader.GetValue(0));
                            valTime = dataReader.GetDateTime(1);

                            valueList.Add(new Sample(valTime, BELRELIO.DataDefinition.QualityType.Good, val));
                        }
                        else
                        {
                            moreValues = true;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On error the caller stores none of the collected samples.
                    error = true;                    
                    string errorMsg = string.Format("Caught exception while reading BELRELIO Values. Error: {0}", ex.Message);
                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer.ReadBelrelioValues", errorMsg);
                    LoggerUtils.Info(logger, "", "ReadBelrelioValues", "TagDefinition ID: {0}. {1}", tagDef.ID, errorMsg);                      
                }
            }
            return error;
        }
        #endregion

        /// <summary>
        /// Reads the input values and updates the tags values
        /// </summary>
        /// <param name="at"></param>
        public void ReadTags(System.DateTime at)
        {
            // Runs one read pass over every tag registered by SetupTags; an empty tagList reads
            // nothing. The translated query picks the strategy. Current-value and stepped value-at
            // queries read one row, non-stepped value-at queries interpolate and history queries
            // read a range. Aggregate or unrecognised queries get a Bad sample with
            // ProbeMemberTypeNotSupported.
            ISqlQueryExecuter sqlExecuter = null;
            Belnelia.BELRELIO.DynamicDataCache.ITagDefinition tagDef = null;
            LoggerUtils.Info(logger, "", "ReadTags", "Reading {0} Tags", tagList.Count); 

            // Each entry is the object[] { tagDef, executer } pair built in SetupTags; Hashtable
            // enumeration order does not follow insertion order.
            foreach (object[] tagItem in tagList.Values)
            {
                tagDef = (Belnelia.BELRELIO.DynamicDataCache.ITagDefinition)tagItem[0];
                sqlExecuter = (ISqlQueryExecuter)tagItem[1];

                BELRELIO.DataDefinition.IDataValueQuery query = TranslateQuery(tagDef.DataValueQuery);

                LoggerUtils.Info(logger, "", "ReadTags", "TagDefinition ID: {0}. QueryType: {1}", tagDef.ID, query.GetType()); 

                // The type checks run in order, so a query that implements more than one of these
                // interfaces is handled by the first match.
                if (query is BELRELIO.DataDefinition.ICurrentValueQuery)
                {
                    ReadValueAt(tagDef, sqlExecuter, at);
                }
                else if (query is BELRELIO.DataDefinition.IValueAtQuery)
                {
                    BELRELIO.DataDefinition.IValueAtQuery valueQuery = query as BELRELIO.DataDefinition.IValueAtQuery;
                    if (valueQuery.Stepped)
                    {
                        ReadValueAt(tagDef, sqlExecuter, at);
                    }
                    else
                    {
                        CalculateValueAt(tagDef, sqlExecuter, at);
                    }
                }
                else if (query is BELRELIO.DataDefinition.IHistoryQuery)
                {
                    BELRELIO.DataDefinition.IHistoryQuery historyQuery = query as BELRELIO.DataDefinition.IHistoryQuery;

                    BELRELIO.DataDefinition.ISample[] outsiders = null;

                    System.Collections.ArrayList sampleList = new System.Collections.ArrayList();

                    // With Outsiders set, the nearest row at or before BeginTime goes first and
                    // the row after EndTime is held back to go last, so the stored history
                    // brackets the requested range.
                    if (historyQuery.Outsiders)
                    {
                        outsiders = new BELRELIO.DataDefinition.ISample[2];
                        outsiders[0] = ReadValueAtOrBefore(tagDef, sqlExecuter, historyQuery.BeginTime, true);
                        outsiders[1] = ReadValueAfter(tagDef, sqlExecuter, historyQuery.EndTime, false);

                        // add in the start time
                        if (outsiders[0] != null)
                        {
                            sampleList.Add(outsiders[0]);
                        }
                    }

                    bool moreValues = false;

                    // The leading outsider counts toward MaxPoints, leaving MaxPoints - 1 slots
                    // for rows inside the range.
                    bool error = ReadBelrelioValues(sampleList, tagDef, sqlExecuter, historyQuery.BeginTime, historyQuery.EndTime, historyQuery.MaxPoints, ref moreValues);                

                    // After a read error this branch stores nothing and sets no Status.
                    if (!error)
                    {
                        if (outsiders != null)
                        {
                            // add in the last outsider  
                            if (outsiders[1] != null)
                            {
                                // The trailing outsider is appended only if a slot is left;
                                // otherwise it is dropped and the result is flagged as having more
                                // values.
                                if (sampleList.Count >= historyQuery.MaxPoints)
                                {
                                    moreValues = true;
                                }
                                else
                                {
                                    sampleList.Add(outsiders[1]);
                                }
                            }
                        }

                        // remove extra values if we got too many values
                        if (sampleList.Count > historyQuery.MaxPoints)
                        {
                            // Reached when the leading outsider alone exceeds the limit, for
                            // example MaxPoints 0 with an outsider present; the list is cut back
                            // to MaxPoints entries.
                            sampleList.RemoveRange(historyQuery.MaxPoints, sampleList.Count - historyQuery.MaxPoints);
                        }

                       // ToArray with the element type yields an ISample[] in list order: the
                       // leading outsider, the range rows, then the trailing outsider.
                       tagDef.StoreTagSamples((BELRELIO.DataDefinition.ISample[])sampleList.ToArray(typeof(BELRELIO.DataDefinition.ISample)));

                        // Status is touched only when values were cut off; a history that fits
                        // completely leaves Status as it was.
                        if (moreValues)
                        {
                            tagDef.Status = BELRELIO.DataDefinition.DataValueStatus.MoreValues;
                        }
                    }
                }
                else if (query is BELRELIO.DataDefinition.IAggregateQuery)
                {
                    tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                    tagDef.Status = BELRELIO.DataDefinition.DataValueStatus.ProbeMemberTypeNotSupported;
                }
                else
                {
                    tagDef.StoreTagSample(at, BELRELIO.DataDefinition.QualityType.Bad, null);
                    tagDef.Status = BELRELIO.DataDefinition.DataValueStatus.ProbeMemberTypeNotSupported;
                }
            }
        }
      
        /// <summary>
        /// Returns the communication layer type id
        /// </summary>
        public int CommunicationTypeID
        {
            get { return commTypeID; }
        }

        /// <summary>
        /// Returns the database connection string
        /// </summary>
        public string ConnectionString
        {            
            get { return connectionString; }
        }

        /// <summary>
        /// Returns if the communication layer is valid
        /// </summary>
        public bool IsStillActive
        {
            // Always reports active; this class holds no connection state to check.
            get { return true; }
        }

        /// <summary>
        /// Returns the communication layer name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Sets up the communication protocol for the input tag definitions
        /// </summary>
        /// <param name="tags"></param>
        public void SetupTags(Belnelia.BELRELIO.DynamicDataCache.ITagDefinition[] tags)
        {
            // Earlier entries are dropped without closing their executers; Clear is the method
            // that closes them.
            tagList.Clear();
            LoggerUtils.Info(logger, "", "SetupTags", "Setting up {0} Tags", tags.Length); 
            // create all the Sql Query Executers
            foreach (BELRELIO.DynamicData.TagDefinition tagDef in tags)
            {
                // The foreach casts each element to the concrete TagDefinition class, so any other
                // ITagDefinition implementation throws InvalidCastException out of SetupTags. A
                // tag is registered only if its ISqlQueryDefinition has a table named by the tag's
                // 'table' attribute and that table has the column named by its 'column' attribute.
                // Each failed step writes an error entry and skips the tag.
                if (tagDef.SubDataSourceDefinition != null)
                {
                    if (tagDef.SubDataSourceDefinition is ISqlQueryDefinition)
                    {
                        ISqlQueryDefinition queryDef = (ISqlQueryDefinition)tagDef.SubDataSourceDefinition;
                        object tableAttVal = tagDef.AttributeValue("table");
                        if (tableAttVal != null)
                        {
                            // Table and column lookups use the attribute value's ToString() text.
                            ISqlTableDefinition tableDef = queryDef.TableDefinitions.Find(tableAttVal.ToString());
                            if (tableDef != null)
                            {
                                object columnAttVal = tagDef.AttributeValue("column");
                                if (columnAttVal != null)
                                {
                                    ISqlColumnDefinition columnDef = tableDef.ColumnDefinitions.Find(columnAttVal.ToString());
                                    // If the column is not found, the tag is skipped without
                                    // writing any error entry.
                                    if (columnDef != null)
                                    {
                                        // Each tag gets its own executer, built from the shared
                                        // query definition and the tag.
                                        ISqlQueryExecuter executer = new SqlQueryExecuter(queryDef, tagDef);

                                        if (executer != null)
                                        {
                                            // The value column is added first, matching the
                                            // readers' use of field 0 for the value; history tags
                                            // add the begin-time column below, which the readers
                                            // take as field 1.
                                            executer.AddColumn(columnDef.ID);
                                            executer.ConnectionString = this.connectionString;

                                            // Hashtable.Add throws ArgumentException on a
                                            // duplicate tag ID; that exception is not caught here,
                                            // so the remaining tags are not set up.
                                            tagList.Add(tagDef.ID, new object[] { tagDef, executer });
                                            LoggerUtils.Info(logger, "", "SetupTags", "TagDefinition ID: {0} has been added to TagList.", tagDef.ID); 
                                        }
                                        else
                                        {
                                            string errMsg = string.Format("Column Definition '{0}' in Table '{1}' not found.", columnAttVal, tableDef.Name);
                                            tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                                            LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                                        }

                                        if (tagDef.DataValueQuery is BELRELIO.DataDefinition.IProcessDataHistoryQuery)
                                        {
                                            // A TimeBeginColumnID of 0 or less counts as no
                                            // begin-time column.
                                            if (queryDef.TimeBeginColumnID > 0)
                                            {
                                                executer.AddColumn(queryDef.TimeBeginColumnID);
                                            }
                                            else
                                            {
                                                queryDef = null;
                                                executer = null;
                                                string errMsg = "History Queries require a BeginTime Column." ;
                                                tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                                                LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                                            }
                                        }                                        
                                    }
                                }
                                else
                                {
                                    string errMsg = string.Format("Missing required DataFieldAttributeValue 'column'.");
                                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                                    LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                                }
                            }
                            else
                            {
                                string errMsg = string.Format("TableDefinition '{0}' not found.", tableAttVal); 
                                tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                                LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                            }
                        }
                        else
                        {
                            string errMsg = string.Format("Missing required DataFieldAttributeValue 'table'.");
                            tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                            LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                        }
                    }
                    else
                    {
                        string errMsg = string.Format("TagDefinition SubDataSourceDefinition is not a SqlQueryDefinition. It's type is '{0}'", tagDef.SubDataSourceDefinition.GetType());
                        tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                        LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                    }
                }
                else
                {
                    string errMsg = string.Format("TagDefinition SubDataSourceDefinition is null");
                    tagDef.StoreErrorLogEntry(DateTime.UtcNow, "SqlQueryCommLayer", errMsg);
                    LoggerUtils.Error(logger, "", "SetupTags", "TagDefinition ID: {0}. {1}", tagDef.ID, errMsg); 
                }
            }
        }
        
        /// <summary>
        /// Returns the database connection timeout
        /// </summary>
        public int ConnectionTimeout
        {
            get { return this.connectionTimeout; }
        }

        /// <summary>
        /// Returns the browser
        /// </summary>
        public Belnelia.BELRELIO.DataDefinition.IBrowser Browser
        {
            get { return null; }
        }

        /// <summary>
        /// Clears buffers and close any open connections
        /// </summary>
        public void Clear()
        {
            // Closes each executer and clears its slot in the pair, then empties tagList so
            // SetupTags can register tags again.
            if (tagList != null)
            {
                // close all Sql Query Executers
                foreach (object[] tagItem in tagList.Values)
                {
                    ISqlQueryExecuter sqlExecuter = tagItem[1] as ISqlQueryExecuter;
                    if (sqlExecuter != null)
                    {
                        sqlExecuter.Close();
                        tagItem[1] = null;
                    }
                }
            
                // clear list
                tagList.Clear();
              }
        }

        /// <summary>
        /// Method to close this communication layer.
        /// </summary>
        public void Close()
        {
            // Close does no work beyond Clear; Dispose reaches it through Dispose(true).
            Clear();
        }
        #endregion

        #region Dispose(bool disposing)

        /// <summary>
        /// Dispose Method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call does any work; with disposing=false, Close is skipped and the
            // object is only marked as disposed.
            if (!this.disposedValue)
            {
                if (disposing)
                {                    
                    Close();
                }

                this.disposedValue = true;
            }
        }
        #endregion

        #region IDispose Members

        /// <summary>
        /// IDispose Method
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        /// <summary>
        /// Log4Net Logger for this class
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger("DynamicDataLogger.CommLayer.SqlQuery");
        #endregion
    }
}
