/*
 * Holds an in-memory model of an IP.21 schema (definition records, their fields and repeat areas,
 * and the records made from each definition) and fills parts of it by running SQLplus queries on
 * the current session's IP.21 connection. Every query method follows one pattern: run a command,
 * read the rows, report any exception through Utils.DisplayErrorMessage, and close the reader and
 * dispose the command in a finally block. IP21DefinitionRecord builds an ordered field list for
 * updates, so that a field's dependent field is placed before it, using dependencies loaded from
 * DEFINITIONDEF. IP21RecordField resolves its format records lazily through the session schema and
 * caches the derived text and lists in private fields.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BelneLia.SQLplus;

namespace BelneLia.PME.ExcelAddin.IP21Config.Model
{
    /// <summary>
    /// Node to define a generic Definition Record
    /// </summary>
    [Serializable]
    public class IP21DefinitionRecords : List<IP21DefinitionRecord>
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21DefinitionRecords()
            : base()
        {
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Retrieves specified IP21 Definition Record
        /// </summary>
        /// <param name="definitionRecordName">Record name</param>
        /// <returns>IP21 Definition Record</returns>
        internal IP21DefinitionRecord GetRecordByName(string definitionRecordName)
        {
            // Any exception, such as an element whose DefinitionRecordName is null, is shown to
            // the user, and the method then returns null as if no record matched.
            try
            {
                foreach (IP21DefinitionRecord ip21DefinitionRecord in this)
                {
                    // Matching ignores case under the current culture, and the first match in list
                    // order wins, so duplicate names resolve to the earliest entry.
                    if (ip21DefinitionRecord.DefinitionRecordName.Equals(definitionRecordName, StringComparison.CurrentCultureIgnoreCase))
                        return ip21DefinitionRecord;
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21DefinitionRecords.GetIP21DefinitionRecordByName: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Method to return list of Map Record Definition Record field names
        /// </summary>
        /// <returns>List of Map Record Definition Record field names</returns>
        internal List<string> GetDefinitionMappedRecordFieldNameList()
        {
            // The list is created before the connection check, so the caller gets an empty list,
            // not null, when the check fails or the query throws.
            var retList = new List<string>();

            // The query runs only when the session reports a usable connection. Otherwise the
            // empty list is returned at once.
            if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, true))
            {
                SQLplusDataReader reader = null;
                var cmd = new SQLplusCommand();

                try
                {
                    // DISTINCT and ORDER BY make the result a sorted list with no repeats, of the
                    // field names found in definitions that have a map record.
                    string sqlQuery = "SELECT DISTINCT FIELD_NAME_RECORD WIDTH 256 FROM DEFINITIONDEF" +
                        " WHERE MAP_RECORD IS NOT NULL ORDER BY FIELD_NAME_RECORD";
                    cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    cmd.CommandText = sqlQuery;
                    reader = cmd.ExecuteReader();

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            retList.Add(reader["FIELD_NAME_RECORD"].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On any failure the session connection is set to null after the message is
                    // shown. Rows already added before the failure stay in the returned list.
                    Utils.DisplayErrorMessage("Problem with IP.21 connection: " + ex.Message);
                    Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection = null;
                }
                finally
                {
                    // The reader is null here when ExecuteReader threw, so it is closed only if it
                    // was opened. The command is disposed on every path.
                    if (reader != null)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
            }

            return retList;
        }

        /// <summary>
        /// Method to return Record Name in a Definition Record
        /// </summary>
        /// <param name="ip21RecordName">Record Name</param>
        /// <returns>Definition Record Name</returns>
        internal string GetDefinitionRecordNameByRecordName(string ip21RecordName)
        {
            // The default is an empty string, returned when the connection check fails, no row
            // matches or the query throws.
            string retType = "";

            if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, true))
            {
                SQLplusDataReader reader = null;
                var cmd = new SQLplusCommand();

                try
                {
                    // The record name is placed in a quoted literal, with each single quote
                    // doubled so the name cannot end the literal early. A null name is treated as
                    // an empty one. For example, O'Brien becomes 'O''Brien'.
                    var sqlQuery = "SELECT DEFINITION WIDTH 256 FROM ALL_RECORDS" +
                                   " WHERE NAME = '" + (ip21RecordName ?? "").Replace("'", "''") + "'";
                    cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                    cmd.CommandText = sqlQuery;
                    reader = cmd.ExecuteReader();

                    if (reader.HasRows)
                    {
                        // Only the first row is read, so if several rows match, the definition of
                        // the first one is returned.
                        reader.Read();
                        retType = reader["DEFINITION"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("Problem with IP.21 connection: " + ex.Message);
                    // The session connection is cleared here too, as in the other query methods of
                    // this collection.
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
                    cmd.Dispose();
                    cmd = null;
                }
            }

            return retType;
        }

        /// <summary>
        /// Method to return Definition Record Names in a SQLplus database
        /// </summary>
        /// <param name="fetchType">Specifies whether to fetch only map records, non map records, etc.</param>
        /// <param name="excludeNonHistoryRepeatArea">Specifies whether to exclude repeat areas that are not history-enabled</param>
        /// <returns>List of strings</returns>
        internal List<string> GetDefinitionRecordList(enumIP21ConfigDefinitionRecordListType fetchType, bool excludeNonHistoryRepeatArea)
        {
            // The result stays null when the connection check fails or the query throws before the
            // list is created. Callers must handle null as well as an empty list.
            List<string> retList = null;

            if (Globals.ThisAddIn.IP21Config.CurrentSession.VerifyIP21Connection(false, true))
            {
                SQLplusDataReader reader = null;
                // The connection is set before the try block here, unlike the sibling methods,
                // which set it inside.
                var cmd = new SQLplusCommand
                {
                    Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection
                };

                try
                {
                    string sqlQuery = "SELECT DISTINCT NAME WIDTH 256 FROM DEFINITIONDEF ";
                    string whereClause = "";

                    // Fetch types other than MapRecords and NonMapRecords add no condition, so
                    // every definition name is returned.
                    switch (fetchType)
                    {
                        case enumIP21ConfigDefinitionRecordListType.MapRecords:
                            whereClause = "MAP_RECORD IS NOT NULL ";
                            break;
                        case enumIP21ConfigDefinitionRecordListType.NonMapRecords:
                            whereClause = "MAP_RECORD IS NULL ";
                            break;
                        default:
                            break;
                    }

                    if (excludeNonHistoryRepeatArea)
                    {
                        if (whereClause.Length > 0)
                            whereClause += "AND ";

                        // Only include repeat areas that are not history-enabled
                        whereClause = whereClause + whereClause + "(HISTORY_FIELD_PNTR = 0 AND FIELD_DATA_TYPE = 'Repeat Area') ";
                    }

                    // The WHERE keyword is added only when a condition exists. For example,
                    // NonMapRecords without exclusion gives SELECT DISTINCT NAME WIDTH 256 FROM
                    // DEFINITIONDEF WHERE MAP_RECORD IS NULL ORDER BY NAME.
                    if (whereClause.Length > 0)
                        whereClause = "WHERE " + whereClause;

                    sqlQuery = sqlQuery + whereClause + "ORDER BY NAME";
                    cmd.CommandText = sqlQuery;
                    reader = cmd.ExecuteReader();

                    // The list is created only after the query succeeds. With no rows it stays
                    // empty, and the fixed entries below are not added.
                    retList = new List<string>();
                    if (reader.HasRows)
                    {
                        // For map records, three fixed display entries and a separator line head
                        // the list. The matching raw names are skipped in the loop below so that
                        // they do not appear twice.
                        if (fetchType == enumIP21ConfigDefinitionRecordListType.MapRecords)
                        {
                            retList.Add("Integer (IP_DiscreteDef)");
                            retList.Add("Real (IP_AnalogDef)");
                            retList.Add("Text (IP_TextDef)");
                            retList.Add("------------------");
                        }
                        else if (excludeNonHistoryRepeatArea)
                            retList.Add("<All>");

                        while (reader.Read())
                        {
                            var recordName = reader["NAME"].ToString();

                            // To allow for enum values configured for recordtype dispaly by text for analog and digital values
                            if (fetchType == enumIP21ConfigDefinitionRecordListType.MapRecords)
                            {
                                if (recordName != "IP_DiscreteDef" && recordName != "IP_AnalogDef" && recordName != "IP_TextDef")
                                    retList.Add(recordName);
                            }
                            else
                                retList.Add(recordName);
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
                    cmd.Dispose();
                    cmd = null;
                }
            }

            // The result is one of three things: null, an empty list, or the fixed entries
            // followed by sorted names from the query.
            return retList;
        }

        #endregion
    }

    /// <summary>
    /// Node to define an IP.21 Definition Record (not to be confused with AfIP21Definition record)
    /// </summary>
    [Serializable]
    public class IP21DefinitionRecord
    {
        /// <summary>
        /// This holds the cached update order for record-level fields. It is filled on the first
        /// call to GetOrderedFieldListingForUpdate with an empty repeat area name and reused after
        /// that.
        /// </summary>
        private List<string> m_orderedRecordFieldList;
        /// <summary>
        /// This is the cached update order for one repeat area at a time. Its paired name below
        /// says which area it belongs to, so asking for another area rebuilds the list and replaces
        /// it.
        /// </summary>
        private List<string> m_orderedRecordRepeatAreaFieldList;
        private string m_orderedRecordRepeatAreaName;

        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21DefinitionRecord()
        {
            // All collections start out empty, not null, so the lookups and Count checks in this
            // class can run on a freshly built record.
            DefinitionRecordFields = new IP21RecordFields();
            DefinitionRecordRepeatAreas = new IP21RecordRepeatAreas();
            DefinitionRecords = new IP21Records();
            MapRecordName = "";
        }

        #endregion

        #region Public properties

        public string DefinitionRecordName { get; set; }

        public IP21Records DefinitionRecords { get; set; }

        public IP21RecordFields DefinitionRecordFields { get; set; }

        public IP21RecordRepeatAreas DefinitionRecordRepeatAreas { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns field names in update order for the whole record, or for the named repeat area.
        /// The repeat area name must not be null, since its Length is read. An empty name selects
        /// the record-level fields.
        /// </summary>
        public List<string> GetOrderedFieldListingForUpdate(string repeatAreaName)
        {
            List<string> retList = null;
            int repeatAreaIndex = 0;
            System.Collections.IEnumerable enumObj = null;

            // If we have a repeat area and the repeat area name is specified and it exists in the repeat areas, the store that context
            // - In the latter statement is to protect against IP.21 hypen issues
            if ((DefinitionRecordRepeatAreas.Count > 0 && repeatAreaName.Length > 0) &&
                DefinitionRecordRepeatAreas.GetRepeatAreaByName(repeatAreaName) != null)
            {
                // The repeat area index is passed to LoadFieldDependencies, so that dependencies
                // are read for that area's fields and not for index 0.
                repeatAreaIndex = DefinitionRecordRepeatAreas.GetRepeatAreaByName(repeatAreaName).RepeatAreaIndex;
                enumObj = DefinitionRecordRepeatAreas.GetRepeatAreaByName(repeatAreaName).RepeatAreaFields;
                // The repeat area cache is reused only when it was built for the same area name,
                // compared case-sensitively. Otherwise it is rebuilt.
                retList = repeatAreaName.Equals(m_orderedRecordRepeatAreaName) ? m_orderedRecordRepeatAreaFieldList : null;
            }

            // A name that is empty, or that matches no repeat area, falls back to the record-level
            // fields.
            if (enumObj == null)
            {
                enumObj = DefinitionRecordFields;
                retList = m_orderedRecordFieldList;
            }

            // Work happens only on a cache miss. Dependencies are reloaded from the database and
            // then the order is built, so later calls return the same list instance without
            // querying.
            if (retList == null)
            {
                // Dependencies must be loaded before the ordering loop, because
                // AddFieldToOrderedList reads each field's DependentFieldName to decide what to
                // place first.
                LoadFieldDependencies(repeatAreaIndex);

                try
                {
                    // Initial list - mandatory fields
                    retList = new List<string>();

                    // - Fix specific to Bulk Loading: TagType is a bulk load specific field, it must be
                    // put at the top, so it is loaded BEFORE all possible location related fields. Otherwise you run into errors where
                    // the location takes the home tag name and the tag type is unable to write since the home is already occupied
                    if (Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsActiveSheetBulkLoading)
                        retList.Add("TagType");

                    // NAME always comes before every other field except TagType.
                    // AddFieldToOrderedList skips names already in the list, so a NAME field in
                    // the collection is not added twice.
                    retList.Add("NAME");

                    // Complete the format definition
                    foreach (IP21RecordField ip21RecField in enumObj)
                    {
                        // Fields are visited in collection order. Each one is preceded by its
                        // dependent field when that field is not yet listed. For example, with
                        // fields [A, B] where A depends on B, the result is NAME, B, A.
                        AddFieldToOrderedList(enumObj, retList, ip21RecField, "");
                    }

                    if (repeatAreaName.Length > 0)
                    {
                        m_orderedRecordRepeatAreaFieldList = retList;
                        m_orderedRecordRepeatAreaName = repeatAreaName;
                    }
                    else
                        m_orderedRecordFieldList = retList;
                }
                catch (Exception ex)
                {
                    // On failure the partly built list is still returned but is not cached, so the
                    // next call tries to build it again.
                    Utils.DisplayErrorMessage("IP21DefinitionRecord.LoadFieldDependencies: " + ex.Message);
                }
            }

            return retList;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Appends a field's name to the ordered list unless it is already there, first recursing
        /// to place its dependent field. The dependent is looked up by exact name among the same
        /// fields, and a dependent name with no matching field is ignored.
        /// </summary>
        private void AddFieldToOrderedList(System.Collections.IEnumerable enumObj, List<string> orderedList, IP21RecordField ip21RecFld, string baseFieldName)
        {
            // The IndexOf check keeps each name unique in the list and ends the recursion for
            // fields already placed.
            if (orderedList.IndexOf(ip21RecFld.FieldName) == -1)
            {
                // - If there is a baseFieldName then only add the dependent field if it is NOT the base field - this breaks out Quality Status circularity
                if (ip21RecFld.DependentFieldName.Length > 0 && ip21RecFld.DependentFieldName != baseFieldName &&
                    orderedList.IndexOf(ip21RecFld.DependentFieldName) == -1)
                {
                    IP21RecordField ip21RecordField = null;
                    foreach (IP21RecordField innerIP21RecFld in enumObj)
                    {
                        if (innerIP21RecFld.FieldName.Equals(ip21RecFld.DependentFieldName))
                        {
                            ip21RecordField = innerIP21RecFld;
                            break;
                        }
                    }

                    if (ip21RecordField != null)
                        AddFieldToOrderedList(enumObj, orderedList, ip21RecordField, ip21RecFld.FieldName);
                }

                // The field is added after its dependent, which produces the dependent-first
                // order.
                orderedList.Add(ip21RecFld.FieldName);
            }
        }

        /// <summary>
        /// Sets DependentFieldName on the fields of one repeat area, or on the record-level fields
        /// for index 0, from DEFINITIONDEF. Unlike the collection's query methods, it does not
        /// check or clear the session connection.
        /// </summary>
        private void LoadFieldDependencies(int repeatAreaIndex)
        {
            SQLplusDataReader reader = null;
            var cmd = new SQLplusCommand();

            try
            {
                // Single quotes in the definition name are doubled because the name appears twice
                // as a quoted literal in the query below. A null name becomes empty.
                var definitionRecordName = (DefinitionRecordName ?? "").Replace("'", "''");
                // Rows come from IP_ANALOGDEF fields at the given repeat area index that have a
                // quality status field and are not repeat areas themselves. The nested select
                // finds, in this definition record, the field name at the occurrence pointed to by
                // the DEFINITIONDEF.2 entry whose occurrence equals that quality status field.
                var sqlQuery = "SELECT A.FIELD_NAME_RECORD, (SELECT FIELD_NAME_RECORD FROM DEFINITIONDEF B WHERE NAME = '" +
                               definitionRecordName + "' AND OCCNUM = (SELECT FIELD_NDX_vs_POINTER FROM DEFINITIONDEF.2" +
                               " WHERE NAME = '" + definitionRecordName + "' AND OCCNUM = A.QUALITY_STATUS_FIELD)) DEPENDENT_FIELD" +
                               " FROM DEFINITIONDEF A WHERE A.NAME = 'IP_ANALOGDEF' AND A.QUALITY_STATUS_FIELD > 0 AND A.REPEAT_AREA_INDEX = " +
                               repeatAreaIndex.ToString() + " AND A.FIELD_DATA_TYPE <> 'Repeat Area'";
                cmd.Connection = Globals.ThisAddIn.IP21Config.CurrentSession.IP21Connection;
                cmd.CommandText = sqlQuery;
                reader = cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    // For an index above zero the repeat area must exist. Otherwise
                    // GetRepeatAreaByIndex returns null and the property access throws, and that
                    // exception is caught below.
                    IP21RecordFields targetFields = repeatAreaIndex > 0 ? DefinitionRecordRepeatAreas.GetRepeatAreaByIndex(repeatAreaIndex).RepeatAreaFields : DefinitionRecordFields;
                    while (reader.Read())
                    {
                        // Fields of the given repeat area, or record-level fields for index 0, are
                        // updated here, and names are matched case-sensitively. A row whose field
                        // is not in that collection is skipped.
                        IP21RecordField ip21RecField = targetFields.GetFieldByName(reader["FIELD_NAME_RECORD"].ToString());

                        if (ip21RecField != null)
                        {
                            // The value of a row overwrites any earlier dependency for the field.
                            // Fields with no row keep their previous value, which is empty on a
                            // new field.
                            ip21RecField.DependentFieldName = reader["DEPENDENT_FIELD"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.DisplayErrorMessage("IP21DefinitionRecord.LoadFieldDependencies: " + ex.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                    reader = null;
                }
                cmd.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// This starts out as an empty string from the constructor and is not read or written
        /// elsewhere in this class.
        /// </summary>
        public string MapRecordName { get; set; }

        #endregion
    }

    /// <summary>
    /// Collection of IP.21 Field Format records
    /// </summary>
    [Serializable]
    public class IP21RecordFields : List<IP21RecordField>
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21RecordFields()
            : base()
        {
        }

        #endregion

        public IP21RecordField MapCurrentValueField { get; set; }

        #region Internal methods

        /// <summary>
        /// Matching is exact and case-sensitive, unlike the name lookups on the record collections,
        /// and returns the first match or null.
        /// </summary>
        internal IP21RecordField GetFieldByName(string fieldName)
        {
            foreach (IP21RecordField ip21RecordFmt in this)
            {
                if (ip21RecordFmt.FieldName.Equals(fieldName))
                    return ip21RecordFmt;
            }

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Node to define properties for IP.21 field format
    /// </summary>
    [Serializable]
    public class IP21RecordField
    {
        /// <summary>
        /// This is the sorted cache behind FieldFormatSelectDescriptionsList. It is built once and
        /// never cleared, so later changes to the selector record are not reflected.
        /// </summary>
        private List<string> m_fieldFormatselectDescriptionsList;
        private IP21Record m_fieldFormatSelectorRecord;
        [XmlIgnore]
        private IP21Record m_fieldFormatRecord;
        /// <summary>
        /// This is shared by FieldFormatRecords and FieldFormatRecordsList. Once it is non-null,
        /// FieldFormatRecords stops rebuilding its text.
        /// </summary>
        private List<string> m_fieldFormatRecordsList;

        #region Constructors

        public IP21RecordField()
        {
            // The constructor sets this to empty because AddFieldToOrderedList reads its Length.
            // The property is XmlIgnore'd, so deserialized fields also keep this empty value until
            // dependencies are loaded.
            DependentFieldName = "";
        }

        #endregion

        #region Public properties

        private string m_fieldFormatSelectDescriptions = "";
        [XmlIgnore]
        public string FieldFormatSelectDescriptions
        {
            get
            {
                // The cache test is on length, so when there is no selector record or it has no
                // values, the lookup runs again on every get.
                if (m_fieldFormatSelectDescriptions.Length == 0)
                {
                    try
                    {
                        IP21Record formatSelectorRecord = FieldFormatSelectorRecord;
                        if (formatSelectorRecord != null)
                        {
                            // Only the first repeat area of the selector record is read. A record
                            // with no repeat areas throws here, the exception is shown, and the
                            // text stays empty.
                            foreach (IP21RecordField ip21RecordField in formatSelectorRecord.RecordRepeatAreas[0].RepeatAreaFields)
                            {
                                // Each value gets a leading comma and space, so values A and B
                                // give ", A, B". The leading separator is part of the result, and
                                // the values keep the repeat area's order, unsorted.
                                m_fieldFormatSelectDescriptions += ", " + ip21RecordField.Value;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("IP21RecordField.FieldFormatSelectDescriptions: " + ex.Message);
                    }
                }

                return m_fieldFormatSelectDescriptions;
            }
        }

        [XmlIgnore]
        public List<string> FieldFormatSelectDescriptionsList
        {
            get
            {
                // The list is created before the lookup, so on failure or with no selector record
                // an empty list is cached and returned from then on.
                if (m_fieldFormatselectDescriptionsList == null)
                {
                    m_fieldFormatselectDescriptionsList = new List<string>();

                    try
                    {
                        IP21Record formatSelectorRecord = FieldFormatSelectorRecord;
                        if (formatSelectorRecord != null)
                        {
                            foreach (IP21RecordField ip21RecordField in formatSelectorRecord.RecordRepeatAreas[0].RepeatAreaFields)
                            {
                                m_fieldFormatselectDescriptionsList.Add(ip21RecordField.Value);
                            }
                            // Unlike the comma-joined text, this list is sorted with the default
                            // string comparer.
                            m_fieldFormatselectDescriptionsList.Sort();
                        }
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("IP21RecordField.FieldFormatSelectDescriptionsList: " + ex.Message);
                    }
                }

                return m_fieldFormatselectDescriptionsList;
            }
        }

        [XmlIgnore]
        public string DependentFieldName { get; set; }

        #endregion

        #region Internal properties

        /// <summary>
        /// Property to retrieve record that defines how to format this field
        /// </summary>
        [XmlIgnore]
        public IP21Record FieldFormatSelectorRecord
        {
            get
            {
                // The lookup is done in two steps: first the definition record named by
                // FieldFormatDefinitionRecordName in the session schema, then the record named
                // FieldFormatRecordName among that definition's records. Both name matches ignore
                // case.
                if (m_fieldFormatSelectorRecord == null)
                {
                    try
                    {
                        IP21DefinitionRecord ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(FieldFormatDefinitionRecordName);
                        // A missing definition leaves the cache null, so the two-step lookup is
                        // tried again on the next get.
                        if (ip21DefinitionRecord != null)
                            m_fieldFormatSelectorRecord = ip21DefinitionRecord.DefinitionRecords.GetRecordByName(FieldFormatRecordName);
                    }
                    catch (Exception ex)
                    {
                        Utils.DisplayErrorMessage("IP21RecordField.FieldFormatSelectorRecord: " + ex.Message);
                    }
                }

                return m_fieldFormatSelectorRecord;
            }
        }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public string DataType { get; set; }

        public int Length { get; set; }

        public enumIP21ConfigFieldChangeability ChangeAbility { get; set; }

        #endregion

        #region Private properties

        internal IP21Record FieldFormatRecord
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                // This is the same two-step lookup as FieldFormatSelectorRecord, but with no try
                // block here, so exceptions reach the caller. MinimumIntegerValue and
                // MaximumIntegerValue catch them.
                if (m_fieldFormatRecord == null)
                {
                    IP21DefinitionRecord ip21DefinitionRecord = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetRecordByName(FieldFormatDefinitionRecordName);
                    if (ip21DefinitionRecord != null)
                        m_fieldFormatRecord = ip21DefinitionRecord.DefinitionRecords.GetRecordByName(FieldFormatRecordName);
                }

                return m_fieldFormatRecord;
            }
        }

        private string m_minimumIntegerValue = "";
        internal string MinimumIntegerValue
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                try
                {
                    // The value is computed once and then cached, unless it comes out empty. Any
                    // failure, such as a missing format record or a non-numeric
                    // DISPLAY_RADIX_CODE, is shown and leaves an empty string.
                    if (m_minimumIntegerValue.Length == 0)
                    {
                        // Format could be determined by length on field format 11 - XX.YY or 4 - 11.4f
                        IP21RecordField ip21RecField = FieldFormatRecord.RecordFields.GetFieldByName("DISPLAY_RADIX_CODE");

                        // The result is a run of nines one shorter than the DISPLAY_RADIX_CODE
                        // value. For example, a value of 4 gives "999", and a value of 1 gives an
                        // empty string.
                        m_minimumIntegerValue = m_minimumIntegerValue.PadRight(Convert.ToInt32(ip21RecField.Value) - 1, '9');
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21RecordField.MinimumIntegerValue: " + ex.Message);
                }

                return m_minimumIntegerValue;
            }
        }

        private string m_maximumIntegerValue = "";
        internal string MaximumIntegerValue
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                try
                {
                    if (m_maximumIntegerValue.Length == 0)
                    {
                        // Format could be determined by length on field format 11 - XX.YY or 4 - 11.4f
                        IP21RecordField ip21RecField = FieldFormatRecord.RecordFields.GetFieldByName("DISPLAY_RADIX_CODE");

                        // The result is a run of nines as long as the DISPLAY_RADIX_CODE value,
                        // one more than the minimum. For example, a value of 4 gives "9999".
                        m_maximumIntegerValue = m_maximumIntegerValue.PadRight(Convert.ToInt32(ip21RecField.Value), '9');
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21RecordField.MaximumIntegerValue: " + ex.Message);
                }

                return m_maximumIntegerValue;
            }
        }

        #endregion

        #region Public properties

        public bool IsFormattedBySelectorRecord { get; set; }

        public bool IsFormattedByRecord { get; set; }

        public string FieldFormatRecordName { get; set; }

        private string m_fieldFormatDefinitionRecordName = "";
        public string FieldFormatDefinitionRecordName
        {
            get
            {
                // An empty name triggers a database lookup of the definition behind
                // FieldFormatRecordName. Because an empty result is not cached, each get queries
                // again until a name is found or one is set.
                if (m_fieldFormatDefinitionRecordName.Length == 0)
                {
                    m_fieldFormatDefinitionRecordName = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetDefinitionRecordNameByRecordName(FieldFormatRecordName);
                }

                return m_fieldFormatDefinitionRecordName;
            }
            // Setting a non-empty name skips the lookup. Setting an empty one makes the next get
            // query again.
            set { m_fieldFormatDefinitionRecordName = value; }
        }

        #endregion

        #region Internal properties

        /// <summary>
        /// Name of field that contains selector records
        /// </summary>
        public string SearchKeyRecord { get; set; }

        public string DefinitionRecordName { get; set; }

        [XmlIgnore]
        private string m_fieldFormatRecords = "";
        /// <summary>
        /// When IsFormattedByRecord is false, nothing is built and the list stays null, so this
        /// returns the empty default.
        /// </summary>
        internal string FieldFormatRecords
        {
            get
            {
                try
                {
                    // The text is built once, together with the list. The null check on the list,
                    // not on the text, guards the build, so a failure partway through leaves a
                    // partial list that is never rebuilt.
                    if (m_fieldFormatRecordsList == null && this.IsFormattedByRecord)
                    {
                        m_fieldFormatRecordsList = new List<string>();

                        // Every definition record in the session schema is scanned. A definition
                        // qualifies when one of its own fields is named SearchKeyRecord, matched
                        // exactly, and then all of its records are listed.
                        foreach (IP21DefinitionRecord ip21DefinitionRecord in Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords)
                        {
                            foreach (IP21RecordField ip21RecordField in ip21DefinitionRecord.DefinitionRecordFields)
                            {
                                if (ip21RecordField.FieldName.Equals(SearchKeyRecord))
                                {
                                    foreach (IP21Record ip21Record in ip21DefinitionRecord.DefinitionRecords)
                                    {
                                        // Spaces are removed from record names, so "AB C" is
                                        // listed as "ABC".
                                        m_fieldFormatRecordsList.Add(ip21Record.RecordName.Replace(" ", ""));
                                    }

                                    m_fieldFormatRecordsList.Sort();
                                    // The break leaves only the field loop, so later definitions
                                    // with a matching field also add their records.
                                    break;
                                }
                            }
                        }

                        // The combined list is sorted again before joining. The text gets the same
                        // leading ", " form as FieldFormatSelectDescriptions, for example ", X,
                        // Y".
                        m_fieldFormatRecordsList.Sort();
                        foreach (string description in m_fieldFormatRecordsList)
                        {
                            m_fieldFormatRecords += ", " + description;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21RecordField.FieldFormatRecords: " + ex.Message);
                }

                return m_fieldFormatRecords;
            }
        }

        [XmlIgnore]
        internal List<string> FieldFormatRecordsList
        {
            get
            {
                try
                {
                    // Reading FieldFormatRecords fills the shared list as a side effect. The
                    // result is still null when IsFormattedByRecord is false.
                    if (m_fieldFormatRecordsList == null)
                    {
                        string fieldFormatRecords = FieldFormatRecords;
                    }
                }
                catch (Exception ex)
                {
                    Utils.DisplayErrorMessage("IP21RecordField.FieldFormatRecordsList: " + ex.Message);
                }

                return m_fieldFormatRecordsList;
            }
        }

        #endregion
    }

    /// <summary>
    /// Collection of IP.21 Repeat Area records
    /// </summary>
    [Serializable]
    public class IP21RecordRepeatAreas : List<IP21RecordRepeatArea>
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21RecordRepeatAreas()
            : base()
        {
        }

        #endregion

        #region Public properties

        public string RecordName { get; set; }

        public string DefinitionRecordName { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// The name is compared with RepeatAreaFieldName, exactly and case-sensitively, and the
        /// first match is returned, or null.
        /// </summary>
        public IP21RecordRepeatArea GetRepeatAreaByName(string ip21RecordRepeatAreaName)
        {
            foreach (IP21RecordRepeatArea ip21RecordRepeatArea in this)
            {
                if (ip21RecordRepeatArea.RepeatAreaFieldName.Equals(ip21RecordRepeatAreaName))
                    return ip21RecordRepeatArea;
            }

            return null;
        }

        /// <summary>
        /// Returns the first repeat area with the given index, or null. LoadFieldDependencies
        /// relies on this for indexes above zero.
        /// </summary>
        public IP21RecordRepeatArea GetRepeatAreaByIndex(int ip21RecordRepeatAreaIndex)
        {
            foreach (IP21RecordRepeatArea ip21RecordRepeatArea in this)
            {
                if (ip21RecordRepeatArea.RepeatAreaIndex == ip21RecordRepeatAreaIndex)
                    return ip21RecordRepeatArea;
            }

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Node to define properties for IP.21 Repeat Area
    /// </summary>
    [Serializable]
    public class IP21RecordRepeatArea
    {
        #region Constructors

        public IP21RecordRepeatArea()
        {
            RepeatAreaFields = new IP21RecordFields();
        }

        #endregion

        #region Public properties

        public int RepeatAreaIndex { get; set; }

        public bool IsHistoryRepeatArea { get; set; }

        public string RepeatAreaFieldName { get; set; }

        public string DefinitionRecordName { get; set; }

        public IP21RecordFields RepeatAreaFields { get; set; }

        #endregion
    }

    /// <summary>
    /// Collection of IP.21 Records
    /// </summary>
    [Serializable]
    public class IP21Records : List<IP21Record>
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21Records()
        {
        }

        #endregion

        #region Internal methods

        internal IP21Record GetRecordByName(string recordName)
        {
            foreach (IP21Record ip21Record in this)
            {
                // Matching ignores case under the current culture, the same as
                // IP21DefinitionRecords.GetRecordByName.
                if (ip21Record.RecordName.Equals(recordName, StringComparison.CurrentCultureIgnoreCase))
                    return ip21Record;
            }

            return null;
        }

        /// <summary>
        /// Removes the first record whose name matches, ignoring case, then appends the new record.
        /// A replaced record therefore moves to the end of the list, and at most one earlier
        /// duplicate is removed.
        /// </summary>
        internal void AddReplace(IP21Record ip21Record)
        {
            IP21Record oldRecord = GetRecordByName(ip21Record.RecordName);
            if (oldRecord != null)
                this.Remove(oldRecord);

            this.Add(ip21Record);
        }

        #endregion
    }

    /// <summary>
    /// Node to define an IP.21 record (not to be confused with an AfIP21Definition record)
    /// </summary>
    [Serializable]
    public class IP21Record
    {
        #region Constructors

        /// <summary>
        /// Standard constructor
        /// </summary>
        public IP21Record()
        {
            // Both collections start out empty, so FieldFormatSelectDescriptions can index
            // RecordRepeatAreas without hitting null, although an empty collection still throws on
            // the [0] index.
            RecordFields = new IP21RecordFields();
            RecordRepeatAreas = new IP21RecordRepeatAreas();
        }

        #endregion

        #region Public properties

        public string RecordName { get; set; }

        public string DefinitionRecordName { get; set; }

        public IP21RecordFields RecordFields { get; set; }

        public IP21RecordRepeatAreas RecordRepeatAreas { get; set; }

        public bool USABLE { get; set; }

        #endregion
    }
}
