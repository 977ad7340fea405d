/*
 * Loads and caches the IP21 database schema: definition records with their fields, their repeat
 * areas, selector records and pointed-at records, plus lookups of record names and repeat area
 * names. Four loaders pass a procedure name, a delegate that builds the procedure text and string
 * parameters to Globals.ThisAddIn.IP21Config.Utilities.ExecuteIP21ProcedureDef and then read the
 * SQLplusDataReader it returns by ref; the two repeat area lookups instead run plain queries on
 * CurrentSession.IP21Connection. An AtXl_DbSchema result is read by LoadSchemaProcessReader in
 * three sections separated by END_RECORD rows, and each section's helper writes into the shared
 * DefinitionRecords collection. Exceptions are caught inside each method and mostly reported
 * through Utils.DisplayErrorMessage, so callers get null, empty, false or partly filled results
 * instead of exceptions.
 */
namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using BelneLia.PME.ProcessData;
    using BelneLia.SQLplus;

    /// <summary>
    /// Marked serializable, so the backing fields of SchemaName, LastSchemaPullTime and the loaded
    /// DefinitionRecords are part of the object's serialized state.
    /// </summary>
    [Serializable]
    public class IP21ConfigDatabaseSchema
    {
        /// <summary>
        /// Starts with an empty DefinitionRecords collection so the loaders can look up and add
        /// definitions without a null check.
        /// </summary>
        public IP21ConfigDatabaseSchema()
        {
            this.DefinitionRecords = new IP21DefinitionRecords();
        }

        public string SchemaName { get; set; }

        /// <summary>
        /// Set by LoadSchema after a full pull; the partial loaders for one definition or one
        /// repeat area leave it unchanged.
        /// </summary>
        internal DateTime LastSchemaPullTime { get; set; }

        /// <summary>
        /// Shared cache that every loader writes into: definitions are found by name with
        /// GetRecordByName and created on a miss, so partial loads update existing entries in
        /// place, while LoadSchema clears the whole collection first.
        /// </summary>
        public IP21DefinitionRecords DefinitionRecords { get; set; }

        /// <summary>
        /// Returns record names from the AtXl_GetDefRecs procedure built by QueryTextGetRecsMsk,
        /// filtered by definition and by a substring mask. The result is null when the procedure
        /// call returns false or an exception occurs (a null argument throws here and is reported),
        /// and an empty list when the call succeeds with no rows.
        /// </summary>
        internal List<string> GetRecordListByDefinitionRecordAndMask(string definitionRecordName, string recordMask)
        {
            SQLplusDataReader reader = null;
            List<string> RetList = null;
            try
            {
                // '<All>' in any letter case becomes an empty string, which the procedure treats
                // as no definition filter.
                definitionRecordName = definitionRecordName.Equals("<All>", StringComparison.CurrentCultureIgnoreCase) ? "" : definitionRecordName;
                // A non-empty mask is wrapped for LIKE as a substring match, e.g. FI1 becomes
                // %FI1%; an empty mask stays empty and the procedure then skips the LIKE test.
                recordMask = recordMask.Length > 0 ? '%' + recordMask + '%' : "";

                // The order must match the procedure signature: defName first, mask second.
                var paramValue = new[] { definitionRecordName, recordMask };
                // The reader is passed by ref as the output of the call and is read only after a
                // true result.
                if (Globals.ThisAddIn.IP21Config.Utilities.ExecuteIP21ProcedureDef(ref reader, // out reader name
                                                                                         "AtXl_GetDefRecs",
                                                                                         QueryTextGetRecsMsk,
                                                                                         paramValue,
                                                                                         true))
                {
                    // The list is created only after a successful call, which is what separates a
                    // null result from an empty one.
                    RetList = new List<string>();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            RetList.Add(reader["NAME"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.GetDefinitionRecordNameByRecordName: " + ex.Message);
            }
            finally
            {
                // Closing in finally releases the reader whether reading finished or failed; the
                // null check covers the case where no reader was assigned.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                    reader = null;
                }
            }
            return RetList;
        }

        /// <summary>
        /// Lists the repeat area field names of one definition record with a direct DEFINITIONDEF
        /// query. Returns null when the connection check fails or the name is empty, an empty list
        /// when the definition has no repeat areas, and the names collected so far if reading fails
        /// partway.
        /// </summary>
        internal List<string> GetRepeatAreaListByDefinitionRecord(string ip21DefinitionRecordName)
        {
            List<string> RetList = null;

            // The && evaluates VerifyIP21Connection first, so the connection is checked even for
            // an empty name; a null name throws here because this test sits outside the try.
            if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, true) && ip21DefinitionRecordName.Length > 0)
            {
                SQLplusDataReader reader = null;
                using (SQLplusCommand query = new SQLplusCommand())
                {
                    try
                    {
                        string queryText = "";
                        // Single quotes in the name are doubled so it stays inside the string
                        // literal, e.g. A'B is written as 'A''B'.
                        queryText = "SELECT FIELD_NAME_RECORD WIDTH 256 FROM DEFINITIONDEF WHERE NAME = '" + ip21DefinitionRecordName.Replace("'", "''") +
                                    "' AND FIELD_DATA_TYPE = 'Repeat Area'";
                        query.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                        query.CommandText = queryText;
                        reader = (SQLplusDataReader)query.ExecuteReader();
                        // Created only after ExecuteReader returns, so a failure of the query
                        // itself leaves the result null.
                        RetList = new List<string>();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                RetList.Add(reader["FIELD_NAME_RECORD"].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("Problem with IP.21 connection: " + ex.Message);
                        // Every exception in this block, including one raised while reading rows,
                        // is reported as a connection problem and discards the session's
                        // connection object.
                        Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            reader.Close();
                            reader.Dispose();
                            reader = null;
                        }
                    }
                }

            }
            return RetList;
        }

        /// <summary>
        /// Same lookup as GetRepeatAreaListByDefinitionRecord but starting from a record name: the
        /// subquery reads that record's DEFINITION and the outer query lists the repeat area fields
        /// of that definition. Unlike that method it never returns null; the list is empty when the
        /// check fails, the name is empty or the query fails, and partial if reading fails partway.
        /// </summary>
        internal List<string> GetRepeatAreaListByRecordName(string ip21RecordName)
        {
            List<string> RetList = new List<string>();
            if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, true) && ip21RecordName.Length > 0)
            {
                SQLplusDataReader reader = null;
                using (SQLplusCommand query = new SQLplusCommand())
                {
                    try
                    {
                        string queryText = "";
                        // The record name is used as a quoted identifier in FROM, so embedded
                        // double quotes are doubled, e.g. A"B is written as "A""B".
                        queryText = "SELECT FIELD_NAME_RECORD WIDTH 256 FROM DEFINITIONDEF WHERE FIELD_DATA_TYPE = 'Repeat Area' AND NAME = " +
                                    "(SELECT DEFINITION WIDTH 256 FROM \"" + ip21RecordName.Replace("\"", "\"\"") + "\")";

                        query.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                        query.CommandText = queryText;
                        reader = (SQLplusDataReader)query.ExecuteReader();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                RetList.Add(reader["FIELD_NAME_RECORD"].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("Problem with IP.21 connection: " + ex.Message);
                        Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            reader.Close();
                            reader.Dispose();
                            reader = null;
                        }
                    }
                }
            }
            return RetList;
        }

        /// <summary>
        /// Reloads one repeat area of one definition through AtXl_DbSchema with MapRecord 0, so the
        /// map record length does not filter anything out. The procedure resolves the repeat area
        /// name to its FIELD_LOCATION and returns only fields with that REPEAT_AREA_INDEX. Returns
        /// true when the procedure call succeeds; errors while processing rows are reported inside
        /// LoadSchemaProcessReader and do not change the result.
        /// </summary>
        internal bool LoadSchemaRepeatArea(string ip21DefinitionRecordName, string repeatAreaFieldName)
        {
            bool RetVal = false;
            SQLplusDataReader reader = null;
            using (SQLplusCommand query = new SQLplusCommand())
            {
                query.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                try
                {
                    // The order matches AtXl_DbSchema(DefinitionRecordName, RepeatAreaName,
                    // MapRecord).
                    var paramValue = new[] { ip21DefinitionRecordName, repeatAreaFieldName, "0" };
                    if (Globals.ThisAddIn.IP21Config.Utilities.ExecuteIP21ProcedureDef(ref reader, // out reader name
                                                                                             "AtXl_DbSchema",
                                                                                             QueryTextGetDataBaseSchema,
                                                                                             paramValue,
                                                                                             true))
                    {
                        // Passing the repeat area name routes the rows into that repeat area's
                        // field list instead of the definition's own fields.
                        LoadSchemaProcessReader(reader, repeatAreaFieldName);
                        RetVal = true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadRepeatAreaFields: " + ex.Message);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Reloads the main fields of one definition: the empty repeat area name makes the
        /// procedure use REPEAT_AREA_INDEX 0, and the empty name passed to LoadSchemaProcessReader
        /// clears and refills DefinitionRecordFields. Returns true when the procedure call
        /// succeeds.
        /// </summary>
        internal bool LoadSchemaDefinitionRecord(string ip21DefinitionRecordName)
        {
            bool RetVal = false;

            SQLplusDataReader reader = null;
            using (SQLplusCommand query = new SQLplusCommand())
            {
                query.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                try
                {
                    var paramValue = new[] { ip21DefinitionRecordName, "", "0" };
                    if (Globals.ThisAddIn.IP21Config.Utilities.ExecuteIP21ProcedureDef(ref reader, // out reader name
                                                                                             "AtXl_DbSchema",
                                                                                             QueryTextGetDataBaseSchema,
                                                                                             paramValue,
                                                                                             true))
                    {
                        LoadSchemaProcessReader(reader, "");
                        RetVal = true;
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadRepeatAreaFields: " + ex.Message);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
            }
            return RetVal;
        }

        /// <summary>
        /// Rebuilds the whole cache with MapRecord 1, which keeps only definitions whose MAP_RECORD
        /// has at least one character, and with an empty definition name, which the procedure turns
        /// into LIKE '%' so every name matches; only index 0 fields are loaded.
        /// </summary>
        internal void LoadSchema()
        {
            SQLplusDataReader reader = null;
            try
            {
                // Clearing first means the pull starts from an empty cache, so definitions missing
                // from the new result do not remain.
                this.DefinitionRecords.Clear();
                var paramValue = new[] { "", "", "1" };
                Globals.ThisAddIn.IP21Config.Utilities.ExecuteIP21ProcedureDef(ref reader, // out reader name    
                                                                                         "AtXl_DbSchema",
                                                                                         QueryTextGetDataBaseSchema,
                                                                                         paramValue,
                                                                                         true);

                LoadSchemaProcessReader(reader, "");
                LastSchemaPullTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadSchemaDefinitionRecords: " + ex.Message);
            }
            finally
            {
                // Here the reader is closed only while it is still open.
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                    reader.Dispose();
                    reader = null;
                }
            }
        }

        /// <summary>
        /// Consumes the first section of an AtXl_DbSchema result: field rows up to the END_RECORD
        /// marker, grouped by NAME. LoadSchemaSelectorRecords then continues on the same reader up
        /// to the next marker and LoadSchemaRecordPointers reads the rest, so the three calls must
        /// stay in this order. With a non-empty repeatAreaName each row goes into that definition's
        /// repeat area, otherwise into the definition's own fields.
        /// </summary>
        private void LoadSchemaProcessReader(SQLplusDataReader reader, string repeatAreaName)
        {
            try
            {
                if (reader.HasRows)
                {
                    // Counts every row read in all three sections, including END_RECORD markers;
                    // e.g. 10 field rows, a marker, 4 selector rows, a marker and 3 pointer rows
                    // give 19.
                    int rowCount = 0;
                    string currentDR = "";
                    IP21DefinitionRecord ip21DefinitionRecord = null;
                    IP21RecordRepeatArea ip21DefinitionRepeatArea = null;
                    while (reader.Read())
                    {
                        rowCount++;
                        if (reader["NAME"].ToString() == "END_RECORD")
                            // all records from rowsource are read
                            break;
                        try
                        {
                            // Group setup runs once per change of NAME and clears the target field
                            // list, so each definition's rows must be contiguous: rows A, A, B, A
                            // would wipe A's first two fields when A reappears. The procedure
                            // inserts the field rows with ORDER BY NAME DESC.
                            if (currentDR != reader["NAME"].ToString())
                            {
                                currentDR = reader["NAME"].ToString();
                                // Existing definitions are reused, so a partial reload replaces
                                // only the field list being loaded and keeps the rest of the
                                // definition's data, such as its DefinitionRecords and other
                                // repeat areas.
                                ip21DefinitionRecord = this.DefinitionRecords.GetRecordByName(currentDR);
                                if (ip21DefinitionRecord == null)
                                {
                                    ip21DefinitionRecord = new IP21DefinitionRecord();
                                    this.DefinitionRecords.Add(ip21DefinitionRecord);
                                }

                                ip21DefinitionRecord.DefinitionRecordName = (string)reader["NAME"];
                                ip21DefinitionRecord.MapRecordName = reader["MAP_RECORD"].ToString();
                                if (repeatAreaName.Length > 0)
                                {
                                    // Repeat areas are matched by REPEAT_AREA_INDEX, not by name;
                                    // a match is reused and its fields are cleared before the
                                    // reload.
                                    ip21DefinitionRepeatArea = ip21DefinitionRecord.DefinitionRecordRepeatAreas.GetRepeatAreaByIndex(Convert.ToInt32(reader["REPEAT_AREA_INDEX"]));
                                    if (ip21DefinitionRepeatArea == null)
                                    {
                                        ip21DefinitionRepeatArea = new IP21RecordRepeatArea();
                                        ip21DefinitionRecord.DefinitionRecordRepeatAreas.Add(ip21DefinitionRepeatArea);
                                    }
                                    ip21DefinitionRepeatArea.DefinitionRecordName = currentDR;
                                    ip21DefinitionRepeatArea.RepeatAreaIndex = Convert.ToInt32(reader["REPEAT_AREA_INDEX"]);
                                    ip21DefinitionRepeatArea.RepeatAreaFieldName = repeatAreaName;
                                    // A positive HISTORY_FIELD_PNTR marks the repeat area as a
                                    // history repeat area.
                                    ip21DefinitionRepeatArea.IsHistoryRepeatArea = Convert.ToInt32(reader["HISTORY_FIELD_PNTR"]) > 0;
                                    ip21DefinitionRepeatArea.RepeatAreaFields.Clear();
                                }
                                else
                                {
                                    ip21DefinitionRecord.DefinitionRecordFields.Clear();
                                }
                            }
                            // Runs for every row, including the first row of a group, after the
                            // target list was prepared above.
                            LoadSchemaField(reader, ip21DefinitionRecord, ip21DefinitionRepeatArea);
                        }
                        catch
                        {
                            // After an exception, setup is repeated only when currentDR still
                            // differs from the row's NAME, that is when the failure came before
                            // currentDR was updated; otherwise the failing row is skipped. This
                            // path sets the repeat area's name and index only when it creates the
                            // repeat area.
                            if (currentDR != reader["NAME"].ToString())
                            {
                                currentDR = reader["NAME"].ToString();
                                ip21DefinitionRecord = this.DefinitionRecords.GetRecordByName(currentDR);
                                if (ip21DefinitionRecord == null)
                                {
                                    ip21DefinitionRecord = new IP21DefinitionRecord();
                                    this.DefinitionRecords.Add(ip21DefinitionRecord);
                                }
                                ip21DefinitionRecord.DefinitionRecordName = (string)reader["NAME"];
                                ip21DefinitionRecord.MapRecordName = reader["MAP_RECORD"].ToString();
                                if (repeatAreaName.Length > 0)
                                {
                                    ip21DefinitionRepeatArea = ip21DefinitionRecord.DefinitionRecordRepeatAreas.GetRepeatAreaByIndex(Convert.ToInt32(reader["REPEAT_AREA_INDEX"]));
                                    if (ip21DefinitionRepeatArea == null)
                                    {
                                        ip21DefinitionRepeatArea = new IP21RecordRepeatArea();
                                        ip21DefinitionRepeatArea.DefinitionRecordName = currentDR;
                                        ip21DefinitionRepeatArea.RepeatAreaIndex = Convert.ToInt32(reader["REPEAT_AREA_INDEX"]);
                                        ip21DefinitionRecord.DefinitionRecordRepeatAreas.Add(ip21DefinitionRepeatArea);
                                    }
                                    ip21DefinitionRepeatArea.RepeatAreaFields.Clear();
                                }
                                else
                                {
                                    ip21DefinitionRecord.DefinitionRecordFields.Clear();
                                }
                                LoadSchemaField(reader, ip21DefinitionRecord, ip21DefinitionRepeatArea);
                            }
                        }
                    }
                    // Must follow the field loop, because the reader now stands just past the
                    // first END_RECORD marker.
                    LoadSchemaSelectorRecords(reader, ref rowCount);
                    LoadSchemaRecordPointers(reader, ref rowCount);
                    // Logs the total number of rows read in all three sections.
                    Globals.ThisAddIn.IP21Config.Utilities.PostLogEntry(DateTime.MinValue, "", rowCount, DateTime.MinValue);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadSchemaProcessReader: " + ex.Message);
            }
        }

        /// <summary>
        /// Maps one DEFINITIONDEF row to an IP21RecordField and adds it either to the definition's
        /// fields or to the given repeat area. Convert.ToInt32 throws on DBNull, so a row with a
        /// null FIELD_LENGTH or FIELD_CHANGEABILITY is reported and not added.
        /// </summary>
        private void LoadSchemaField(SQLplusDataReader reader, IP21DefinitionRecord ip21DR, IP21RecordRepeatArea ip21DefinitionRepeatArea)
        {
            try
            {
                IP21RecordField ip21DefinitionRecField = new IP21RecordField();
                ip21DefinitionRecField.FieldName = reader["FIELD_NAME_RECORD"].ToString();
                ip21DefinitionRecField.DataType = reader["FIELD_DATA_TYPE"].ToString();
                ip21DefinitionRecField.Length = Convert.ToInt32(reader["FIELD_LENGTH"]);
                // The database code is cast straight to the enum, so the enum values must equal
                // the FIELD_CHANGEABILITY codes.
                ip21DefinitionRecField.ChangeAbility = (enumIP21ConfigFieldChangeability)Convert.ToInt32(reader["FIELD_CHANGEABILITY"]);
                ip21DefinitionRecField.SearchKeyRecord = reader["SEARCH_KEY_RECORD"].ToString();
                ip21DefinitionRecField.FieldFormatRecordName = reader["FIELD_FORMAT_RECORD"].ToString();
                ip21DefinitionRecField.FieldFormatDefinitionRecordName = reader["FIELD_FORMAT_DEFINITION"].ToString();
                ip21DefinitionRecField.DefinitionRecordName = ip21DR.DefinitionRecordName;
                // A Record field with a search key is formatted by the records of that key;
                // otherwise a format record whose definition has activation code 4 makes it a
                // selector field. The procedure returns -999 for a missing activation code, so
                // that case sets neither flag.
                if (reader["FIELD_DATA_TYPE"].ToString() == "Record" && reader["SEARCH_KEY_RECORD"] != DBNull.Value)
                {
                    ip21DefinitionRecField.IsFormattedByRecord = true;
                }
                else if (reader["ACTIVATION_CODE"].ToString() == "4")
                {
                    ip21DefinitionRecField.IsFormattedBySelectorRecord = true;
                }
                if (ip21DefinitionRepeatArea == null)
                {
                    // Only main fields can become the map's current value field; the
                    // MapCurrentValueField column carries the MAP_RECORD's MAP_CurrentValue and
                    // repeats on every row of the definition.
                    if (reader["FIELD_NAME_RECORD"].ToString() == reader["MapCurrentValueField"].ToString())
                    {
                        ip21DR.DefinitionRecordFields.MapCurrentValueField = ip21DefinitionRecField;
                    }

                    ip21DR.DefinitionRecordFields.Add(ip21DefinitionRecField);
                }
                else
                {
                    ip21DefinitionRepeatArea.RepeatAreaFields.Add(ip21DefinitionRecField);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadScemaField: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the selector section up to the second END_RECORD marker and builds one IP21Record
        /// per selector record, holding its 1ST_SELECTION_VALUE as a field and each
        /// SELECT_DESCRIPTION as a field of a repeat area named #_OF_SELECTIONS. Each record is
        /// attached to the DefinitionRecords of the definition named in FIELD_FORMAT_DEFINITION,
        /// which is created if missing.
        /// </summary>
        private void LoadSchemaSelectorRecords(SQLplusDataReader reader, ref int rowCount)
        {
            try
            {
                string SelectorDefRecName = "";
                IP21DefinitionRecord ip21DefinitionRecord = null;
                IP21Record ip21Record = null;
                while (reader.Read())
                {
                    rowCount++;
                    if (reader["NAME"].ToString() == "END_RECORD")
                        // all records from rowsource are read
                        break;
                    // Rows are grouped by the key FIELD_FORMAT_RECORD|FIELD_FORMAT_DEFINITION,
                    // compared without case; e.g. rows (SEL1, Off), (SEL1, On), (SEL2, Low) give
                    // SEL1 with two descriptions and SEL2 with one.
                    if (!SelectorDefRecName.Equals(reader["FIELD_FORMAT_RECORD"].ToString() + "|" + reader["FIELD_FORMAT_DEFINITION"].ToString(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        // new seelctor record
                        // save current
                        SelectorDefRecName = reader["FIELD_FORMAT_RECORD"].ToString() + "|" + reader["FIELD_FORMAT_DEFINITION"].ToString();
                        // The finished previous record is attached before ip21DefinitionRecord is
                        // reassigned below, because it belongs to the previous group's definition.
                        if (ip21Record != null && ip21DefinitionRecord != null)
                        {
                            ip21DefinitionRecord.DefinitionRecords.Add(ip21Record);
                        }
                        ip21DefinitionRecord = this.DefinitionRecords.GetRecordByName(reader["FIELD_FORMAT_DEFINITION"].ToString());
                        if (ip21DefinitionRecord == null)
                        {
                            ip21DefinitionRecord = new IP21DefinitionRecord();
                            ip21DefinitionRecord.DefinitionRecordName = reader["FIELD_FORMAT_DEFINITION"].ToString();
                            this.DefinitionRecords.Add(ip21DefinitionRecord);
                        }
                        ip21Record = new IP21Record();
                        ip21Record.DefinitionRecordName = reader["FIELD_FORMAT_DEFINITION"].ToString();
                        ip21Record.RecordName = reader["FIELD_FORMAT_RECORD"].ToString();
                        IP21RecordField ip21RecordField = new IP21RecordField();
                        ip21RecordField.FieldName = "1ST_SELECTION_VALUE";
                        ip21RecordField.Value = reader["1ST_SELECTION_VALUE"].ToString();
                        ip21Record.RecordFields.Add(ip21RecordField);
                        IP21RecordRepeatArea ip21RecordRepeatArea = new IP21RecordRepeatArea();
                        ip21RecordRepeatArea.RepeatAreaFieldName = "#_OF_SELECTIONS";
                        ip21Record.RecordRepeatAreas.Add(ip21RecordRepeatArea);
                    }
                    IP21RecordField ip21DefinitionRecField = new IP21RecordField();
                    ip21DefinitionRecField.FieldName = "SELECT_DESCRIPTION";
                    ip21DefinitionRecField.Value = reader["SELECT_DESCRIPTION"].ToString();
                    // Index 0 is the #_OF_SELECTIONS repeat area added when the group started, so
                    // descriptions keep the row order.
                    ip21Record.RecordRepeatAreas[0].RepeatAreaFields.Add(ip21DefinitionRecField);
                }
                // Attaches the last group, which no key change follows; when the section is empty
                // ip21Record stays null and nothing is added.
                if (ip21Record != null)
                    ip21DefinitionRecord.DefinitionRecords.Add(ip21Record);
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadSelectorRecords: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the remaining rows to the end of the reader. Each row names one record
        /// (RECORDS_POINTED_AT) of the definition in FIELD_FORMAT_DEFINITION, and that record is
        /// added with AddReplace to the definition's DefinitionRecords, creating the definition if
        /// missing. There is no END_RECORD check because this is the last section.
        /// </summary>
        private void LoadSchemaRecordPointers(SQLplusDataReader reader, ref int rowCount)
        {
            try
            {
                string PointedDef = "";
                IP21DefinitionRecord ip21DefinitionRecord = null;

                while (reader.Read())
                {
                    rowCount++;

                    // Consecutive rows with the same definition, compared without case, reuse one
                    // lookup, and the record's DefinitionRecordName takes the first spelling seen;
                    // e.g. rows IoDef then IODEF both get IoDef.
                    if (!PointedDef.Equals(reader["FIELD_FORMAT_DEFINITION"].ToString(), StringComparison.CurrentCultureIgnoreCase))
                    {
                        PointedDef = reader["FIELD_FORMAT_DEFINITION"].ToString();
                        ip21DefinitionRecord = this.DefinitionRecords.GetRecordByName(reader["FIELD_FORMAT_DEFINITION"].ToString());
                        if (ip21DefinitionRecord == null)
                        {
                            ip21DefinitionRecord = new IP21DefinitionRecord();
                            ip21DefinitionRecord.DefinitionRecordName = reader["FIELD_FORMAT_DEFINITION"].ToString();
                            this.DefinitionRecords.Add(ip21DefinitionRecord);
                        }
                    }
                    IP21Record ip21Record = new IP21Record();
                    ip21Record.DefinitionRecordName = PointedDef;
                    ip21Record.RecordName = reader["RECORDS_POINTED_AT"].ToString();
                    ip21DefinitionRecord.DefinitionRecords.AddReplace(ip21Record);
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21ConfigDatabaseSchema.LoadSchemaSelectorRecordsList: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the text of AtXl_GetDefRecs as a string expression: single-quoted pieces joined
        /// with ||, where each doubled quote becomes one quote in the procedure body, e.g. ''''
        /// becomes the empty literal ''. The procedure collects matching names in a temporary table
        /// with MAX_ROWS set to 51 and returns them sorted by name.
        /// </summary>
        internal string QueryTextGetRecsMsk()
        {
            string QueryText = "";

            // Exclude rows with Repeat Area Definition and Data Definition.
            // They should not be presented in IP21 configuration even if user has access
            string strDataPopulationCnds = " DEFINITION IN (SELECT NAME WIDTH 256 FROM DEFINITIONDEF WHERE (HISTORY_FIELD_PNTR = 0 AND FIELD_DATA_TYPE = ''Repeat Area'')) AND NAME NOT IN (SELECT NAME WIDTH 256 FROM DEFINITIONDEF) ";

            // The condition is used only when no definition is given: it keeps records whose
            // definition has a Repeat Area field with HISTORY_FIELD_PNTR 0 and whose own name is
            // not a definition name. When a definition name is given, only DEFINITION = defName
            // and the optional mask apply.
            QueryText =
                   "'PROCEDURE AtXl_GetDefRecs(defName CHAR(256), mask CHAR(600)) ' || " +
                   "' SET MAX_ROWS 51; ' || " +
                   "' DECLARE LOCAL TEMPORARY TABLE module.xx (NAME char(256)); ' || " +
                   "' IF (defName = '''') THEN ' || " +
                   "'    IF (mask = '''') THEN ' || " +
                   "'       INSERT INTO MODULE.XX SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE" + strDataPopulationCnds + "ORDER BY NAME; ' || " +
                   "'    ELSE ' || " +
                   "'       INSERT INTO MODULE.XX SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE NAME LIKE mask AND" + strDataPopulationCnds + "ORDER BY NAME; ' || " +
                   "'    END ' || " +
                   "' ELSE ' || " +
                   "'    IF (mask = '''') THEN ' || " +
                   "'       INSERT INTO MODULE.XX SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE DEFINITION = defName ORDER BY NAME; ' || " +
                   "'    ELSE ' || " +
                   "'       INSERT INTO MODULE.XX SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE DEFINITION = defName AND NAME LIKE mask ORDER BY NAME; ' || " +
                   "'    END ' || " +
                   "' END ' || " +
                   "' SELECT NAME WIDTH 256 FROM MODULE.XX ORDER BY NAME ASC; ' || " +
                   "'END'";
            return QueryText;
        }

        /// <summary>
        /// Returns the AtXl_DbSchema text. The procedure fills module.xx with pointed-at record
        /// rows, an END_RECORD marker, selector description rows, a second marker and DEFINITIONDEF
        /// field rows, then returns the table with SELECT *. Each row kind fills only its own
        /// columns of the shared 16-column table and leaves the rest NULL, which is why each reader
        /// section reads only its own columns.
        /// </summary>
        internal string QueryTextGetDataBaseSchema()
        {
            string QueryText = "";

            // This filter is spliced into several queries, and the ' || ' pieces close and reopen
            // the outer literal. MapRecordCount 0 accepts any MAP_RECORD length, while 1 requires
            // at least one character. An empty DefinitionRecordName becomes LIKE '%'.
            // RepeatAreaIndex keeps only rows of the chosen repeat area, or of index 0.
            string strDataPopulationCnds = "CHARACTER_LENGTH(MAP_RECORD) >= MapRecordCount " +
                                           "   ' || 'AND NAME LIKE CASE DefinitionRecordName WHEN '''' THEN ''%'' ELSE DefinitionRecordName END " +
                                           "   ' || 'AND REPEAT_AREA_INDEX = RepeatAreaIndex ";

            // Pointer rows come from three sources. The first is the records of each search key
            // definition, or, when that definition has no records, the records whose definition
            // has a field named after the key. The second is the records of format definitions
            // with activation code 0 that are not already listed, and the third is IoDeviceRecDef
            // records not named D-%. Each activation code 4 format record becomes one selector row
            // per index from 1 to #_OF_SELECTIONS. The field rows also cover definitions named in
            // FIELD_FORMAT_DEFINITION at the same repeat area index. A null MAP_RECORD becomes ''
            // and a missing activation code becomes -999.
            QueryText =
                    "'PROCEDURE AtXl_DbSchema(DefinitionRecordName CHAR(256), RepeatAreaName CHAR(256), MapRecord INTEGER) " +
                    "   ' || 'LOCAL FIRST_SEL_VALUE INTEGER; " +
                    "   ' || 'LOCAL NUM_SELECTIONS INTEGER; " +
                    "   ' || 'LOCAL REC RECORD; " +
                    "   ' || 'LOCAL SELECTOR_RECORD RECORD; " +
                    "   ' || 'LOCAL DEF_RECORD RECORD; " +
                    "   ' || 'LOCAL SELECT_DESCRIPTION CHARACTER(256); " +
                    "   ' || 'LOCAL FIELD_DEFINITION CHARACTER(256); " +
                    "   ' || 'LOCAL SEARCH_KEY CHARACTER(256); " +
                    "   ' || 'LOCAL I INTEGER; " +
                    "   ' || 'LOCAL MapRecordCount INTEGER; " +
                    "   ' || 'LOCAL RepeatAreaIndex INTEGER; " +
                    "   ' || 'MapRecordCount = MapRecord; " +
                    "   ' || 'IF (RepeatAreaName <> '''') THEN " +
                    "   ' || '   RepeatAreaIndex = (SELECT FIELD_LOCATION FROM DEFINITIONDEF WHERE NAME = DefinitionRecordName AND FIELD_NAME_RECORD = RepeatAreaName); " +
                    "   ' || 'ELSE " +
                    "   ' || '   RepeatAreaIndex = 0; " +
                    "   ' || 'END " +
                    "   ' || 'DECLARE LOCAL TEMPORARY TABLE module.xx (NAME char(256), REPEAT_AREA_INDEX INTEGER, FIELD_NAME_RECORD CHAR(24), MAP_RECORD CHAR(256), " +
                    "   ' || '        FIELD_DATA_TYPE CHAR(24), SEARCH_KEY_RECORD CHAR(256), FIELD_FORMAT_RECORD CHAR(256), " +
                    "   ' || '        FIELD_FORMAT_DEFINITION CHAR(256), ACTIVATION_CODE INTEGER, MapCurrentValueField CHAR(256), " +
                    "   ' || '        \"1ST_SELECTION_VALUE\" INTEGER, SELECT_DESCRIPTION CHAR(24), RECORDS_POINTED_AT CHAR(256), FIELD_CHANGEABILITY INTEGER, FIELD_LENGTH INTEGER, HISTORY_FIELD_PNTR INTEGER); " +
                    "   ' || 'FOR (SELECT DISTINCT SEARCH_KEY_RECORD FROM DEFINITIONDEF WHERE FIELD_DATA_TYPE = ''Record'' AND SEARCH_KEY_RECORD IS NOT NULL AND " + strDataPopulationCnds + ") DO " +
                    "   ' || '   SEARCH_KEY = SEARCH_KEY_RECORD; " +
                    "   ' || '   IF ((SELECT COUNT(NAME) FROM ALL_RECORDS WHERE DEFINITION = SEARCH_KEY) > 0) THEN " +
                    "   ' || '      FOR (SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE DEFINITION = SEARCH_KEY ORDER BY NAME DESC) DO " +
                    "   ' || '         REC = CAST(NAME AS RECORD); " +
                    "   ' || '         INSERT INTO MODULE.XX VALUES(NULL, NULL, NULL, NULL, NULL, NULL, NULL, REC->DEFINITION, NULL, NULL, NULL, NULL, REC->NAME, NULL, NULL, NULL); " +
                    "   ' || '      END " +
                    "   ' || '   ELSE " +
                    "   ' || '      FOR SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE DEFINITION IN " +
                    "   ' || '         (SELECT DISTINCT NAME WIDTH 256 FROM DEFINITIONDEF WHERE FIELD_NAME_RECORD = SEARCH_KEY) ORDER BY NAME DO; " +
                    "   ' || '         REC = CAST(NAME AS RECORD); " +
                    "   ' || '         INSERT INTO MODULE.XX VALUES(NULL, NULL, NULL, NULL, NULL, NULL, NULL, REC->DEFINITION, NULL, NULL, NULL, NULL, REC->NAME, NULL, NULL, NULL); " +
                    "   ' || '      END " +
                    "   ' || '   END " +
                    "   ' || 'END " +
                    "   ' || 'FOR SELECT DISTINCT DEF FROM " +
                    "   ' || '    (SELECT FIELD_FORMAT_RECORD->DEFINITION DEF FROM DEFINITIONDEF WHERE SEARCH_KEY_RECORD IS NULL AND FIELD_FORMAT_RECORD->DEFINITION->REC_ACTIVATION_CODE = 0 " +
                    "   ' || '    AND FIELD_FORMAT_RECORD->DEFINITION NOT IN (SELECT FIELD_FORMAT_DEFINITION FROM MODULE.XX) AND " + strDataPopulationCnds + ") DO " +
                    "   ' || '    FOR (SELECT NAME WIDTH 256 FROM ALL_RECORDS WHERE DEFINITION = DEF ORDER BY NAME) DO; " +
                    "   ' || '       REC = CAST(NAME AS RECORD); " +
                    "   ' || '       INSERT INTO MODULE.XX VALUES(NULL, NULL, NULL, NULL, NULL, NULL, NULL, REC->DEFINITION, NULL, NULL, NULL, NULL, REC->NAME, NULL, NULL, NULL); " +
                    "   ' || '    END " +
                    "   ' || 'END " +
                    "   ' || 'FOR (SELECT NAME WIDTH 256 FROM IoDeviceRecDef WHERE NAME NOT LIKE ''D-%'' ORDER BY NAME DESC) DO; " +
                    "   ' || '    REC = CAST(NAME AS RECORD); " +
                    "   ' || '    INSERT INTO MODULE.XX VALUES(NULL, NULL, NULL, NULL, NULL, NULL, NULL, REC->DEFINITION, NULL, NULL, NULL, NULL, REC->NAME, NULL, NULL, NULL); " +
                    "   ' || 'END " +
                    "   ' || 'INSERT INTO MODULE.XX VALUES(''END_RECORD'', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); " +
                    "   ' || 'FOR (SELECT DISTINCT FIELD_FORMAT_RECORD FROM " +
                    "   ' || '   (SELECT FIELD_FORMAT_RECORD FROM DEFINITIONDEF WHERE FIELD_FORMAT_RECORD->DEFINITION->REC_ACTIVATION_CODE = 4 AND " + strDataPopulationCnds + ")) DO " +
                    "   ' || '   SELECTOR_RECORD = CAST(FIELD_FORMAT_RECORD AS RECORD); " +
                    "   ' || '   FIRST_SEL_VALUE = SELECTOR_RECORD->\"1ST_SELECTION_VALUE\"; " +
                    "   ' || '   NUM_SELECTIONS = SELECTOR_RECORD->\"#_OF_SELECTIONS\"; " +
                    "   ' || '   FIELD_DEFINITION = SELECTOR_RECORD->DEFINITION; " +
                    "   ' || '   FOR I = 1 TO NUM_SELECTIONS DO " +
                    "   ' || '      SELECT_DESCRIPTION = SELECTOR_RECORD->SELECT_DESCRIPTION[I]; " +
                    "   ' || '      INSERT INTO MODULE.XX VALUES(NULL, NULL, NULL, NULL, NULL, NULL, FIELD_FORMAT_RECORD, FIELD_DEFINITION, NULL, NULL, FIRST_SEL_VALUE, SELECTOR_RECORD->SELECT_DESCRIPTION[I], NULL, NULL, NULL, NULL); " +
                    "   ' || '   END " +
                    "   ' || 'END " +
                    "   ' || 'INSERT INTO MODULE.XX VALUES(''END_RECORD'', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL); " +
                    "   ' || 'INSERT INTO MODULE.XX SELECT NAME WIDTH 256, REPEAT_AREA_INDEX, FIELD_NAME_RECORD WIDTH 256, COALESCE(MAP_RECORD, '''') MAP_RECORD, FIELD_DATA_TYPE, " +
                    "   ' || '                 SEARCH_KEY_RECORD, FIELD_FORMAT_RECORD, FIELD_FORMAT_RECORD->DEFINITION AS FIELD_FORMAT_DEFINITION, " +
                    "   ' || '                 CAST(COALESCE(FIELD_FORMAT_RECORD->DEFINITION->REC_ACTIVATION_CODE, -999) AS INTEGER) ACTIVATION_CODE, " +
                    "   ' || '                 MAP_RECORD->MAP_CurrentValue MapCurrentValueField, NULL AS \"1ST_SELECTION_VALUE\", NULL AS SELECT_DESCRIPTION, NULL AS RECORDS_POINTED_AT, FIELD_CHANGEABILITY, " +
                    "   ' || '                 FIELD_LENGTH, HISTORY_FIELD_PNTR " +
                    "   ' || '             FROM DEFINITIONDEF WHERE " + strDataPopulationCnds +
                    "    ' || '             OR (NAME IN (SELECT FIELD_FORMAT_DEFINITION FROM MODULE.XX) AND REPEAT_AREA_INDEX = RepeatAreaIndex) " +
                    "   ' || '             ORDER BY NAME DESC, FIELD_NAME_RECORD DESC; " +
                    "   ' || 'SELECT * FROM MODULE.XX; " +
                    "   ' || 'END'";
            return QueryText;
        }
    }
}
