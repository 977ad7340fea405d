/*
 * Wraps a process-data engine object, held by a DataSourceContext, behind internal methods that
 * each return a Contracts.Result holding data plus an error code and text. The public-facing
 * methods fill in missing map names with each tag's default map and re-impersonate the caller when
 * they do so. They then call a private worker, which packs its arguments into object arrays, calls
 * the matching engine interface with the context's culture LCID, and unpacks the returned arrays
 * into contract types. Workers report engine errors through setError into one shared error field.
 * The wrapper copies that field into its result, and exceptions caught in a wrapper overwrite it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Security.Principal;
using System.Xml.Linq;
using AD = BelneLia.PME.ProcessData.Interfaces;
using BelneLia.PME.ProcessData.Service.Utilities;

namespace BelneLia.PME.ProcessData.Service
{
    /// <summary>
    /// Takes ownership of the context it is built with and disposes it. The error field lives as
    /// long as the instance and no method here resets Code to zero, so the result of a later call
    /// can still carry an error recorded by an earlier call on the same instance.
    /// </summary>
    internal sealed class DataServer : IDisposable
    {
        /// <summary>
        /// Supplies the engine object that every worker casts to an interface, and the CultureLCID
        /// passed as the last argument of every engine call.
        /// </summary>
        private readonly DataSourceContext dataSourceContext; // Hold context for calls to PDAPI Engine to support multiple data source connects
        /// <summary>
        /// A Code of 0 means no error has been recorded yet. setError writes this field only while
        /// Code is 0, but every wrapper's catch block overwrites it whatever it holds.
        /// </summary>
        private Contracts.Info error;

        /// <summary>
        /// Compared with a caught exception's HResult in the format, selector, level, status and
        /// format-record wrappers, where a match replaces the message with the fixed text "Invalid
        /// tagname".
        /// </summary>
        private int ATPD_E_INVALIDARG = -2147024809;

        #region ProcessData Methods

        /// <summary>
        /// Starts the error record at code 0 with empty text, so the first nonzero engine error
        /// passed to setError is stored.
        /// </summary>
        internal DataServer(DataSourceContext dataSourceContext)
        {
            this.dataSourceContext = dataSourceContext;
            this.error = new Contracts.Info() { Code = 0, Text = string.Empty };
        }

        /// <summary>
        /// Disposes the context handed to the constructor, so whoever created it must not use it
        /// after this call.
        /// </summary>
        public void Dispose()
        {
            this.dataSourceContext.Dispose();
        }

        /// <summary>
        /// Stores only the first nonzero error. Once Code is nonzero, or when errorCode is 0, the
        /// call changes nothing. For example, engine text "bad tag" while the data source reports a
        /// status S other than DataConnected is stored as "Server Unavailable ( S ) Error ( bad tag
        /// )". If the engine text is empty, the status text goes inside the second parentheses
        /// instead.
        /// </summary>
        private void setError(int errorCode, string errorString)
        {
            if (this.error.Code == 0 && errorCode != 0)
            {
                string msg = errorString;

                // If the current data source is not connected, strip off the PDAPI error message
                // Send back just the data source status
                Contracts.Result<Contracts.ServerStatus> serverStatus = this.GetServerStatus();
                // If the status query itself throws, GetServerStatus leaves Data null and writes
                // its own message into the error field, and the two assignments below then
                // overwrite that message with the code and text from this call.
                if (serverStatus.Data != null && serverStatus.Data.DataSourceStatus != Contracts.DataSourceStatusEnum.DataConnected)
                {
                    // An empty engine message is replaced by the data source's own status text, so
                    // the wrapped message always explains something.
                    if (string.IsNullOrEmpty(msg))
                    {
                        msg = serverStatus.Data.Status.Text;
                    }
                    msg = "Server Unavailable ( " + serverStatus.Data.DataSourceStatus.ToString() + " ) Error ( " + msg + " )";
                }

                this.error.Code = errorCode;
                this.error.Text = msg;
            }
        }

        /// <summary>
        /// Casts the shared engine object to the interface a worker needs. If the object does not
        /// implement it, the cast yields null, the following call throws, and the calling wrapper
        /// records that exception's HResult.
        /// </summary>
        private T getDataServerObject<T>()
            where T : class
        {
            return this.dataSourceContext.DataServerObject as T;
        }

        /// <summary>
        /// Sets result.Data only when the worker returns normally. Code and Text are always copied
        /// from the shared error field, so a result with data can still report an earlier error,
        /// and a failed call leaves Data at its default.
        /// </summary>
        internal Contracts.Result<Contracts.ServerStatus> GetServerStatus()
        {
            Contracts.Result<Contracts.ServerStatus> result = new Contracts.Result<Contracts.ServerStatus>();
            try
            {
                result.Data = this.getServerStatus();
            }
            catch (Exception e)
            {
                // Unlike setError, this overwrites any error already recorded, replacing it with
                // the exception's HResult and message.
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetServerStatus: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Returns the server name, version, write flags and licence state. Only a failure of the
        /// basic server-info call reaches the catch block, because the write-flag checks catch
        /// their own exceptions.
        /// </summary>
        internal Contracts.Result<Contracts.Server> GetServerInfo()
        {
            Contracts.Result<Contracts.Server> result = new Contracts.Result<Contracts.Server>();
            try
            {
                result.Data = this.getServerInfo();
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetServerInfo: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// When maxHits is 0 or less, the worker makes no engine call and Data is an empty list.
        /// </summary>
        internal Contracts.Result<IEnumerable<Contracts.TagMapName>> GetWildCard(string wildCard, int maxHits)
        {
            Contracts.Result<IEnumerable<Contracts.TagMapName>> result = new Contracts.Result<IEnumerable<Contracts.TagMapName>>();
            try
            {
                result.Data = this.getWildCard(wildCard, maxHits);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetWildCard: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Pages through wildcard matches. lastRecordID is handed to the engine by reference, and
        /// the value it returns comes back in Data.LastRecordID, so the caller can pass it to the
        /// next call.
        /// </summary>
        internal Contracts.Result<Contracts.WildCard> GetWildCardEx(string wildCard, int maxHits, int lastRecordID)
        {
            Contracts.Result<Contracts.WildCard> result = new Contracts.Result<Contracts.WildCard>();
            try
            {
                result.Data = this.getWildCardEx(wildCard, maxHits, lastRecordID);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetWildCardEx: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// The names are copied to an array so that the engine's boolean results can be matched to
        /// the names by index.
        /// </summary>
        internal Contracts.Result<IDictionary<string, bool>> ValidateTags(IEnumerable<string> tagNames)
        {
            Contracts.Result<IDictionary<string, bool>> result = new Contracts.Result<IDictionary<string, bool>>();
            try
            {
                result.Data = this.validateTags(tagNames.ToArray());
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to ValidateTags: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Writes the default map into each caller-supplied TagMapName whose MapName is null or
        /// empty, so the caller's objects are changed by this call.
        /// </summary>
        internal Contracts.Result<IDictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>>> GetAvailableAttributes(IEnumerable<Contracts.TagMapName> tagMapNames)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            // Each default-map lookup validates the tag and then asks for its maps. A tag that
            // fails validation gets the literal "!!badmap!!" as its map, and getValidTagMapNames
            // later drops that entry.
            foreach (Contracts.TagMapName tagMapName in tagMapNames)
            {
                if (string.IsNullOrEmpty(tagMapName.MapName))
                {
                    tagMapName.MapName = this.getDefaultMap(tagMapName.TagName);
                    impersonateAgain = true;
                }
            }

            // Re-applies the caller's Windows identity before the main engine call, but only when
            // at least one default-map lookup was made.
            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IDictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>>> result = new Contracts.Result<IDictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>>>();
            try
            {
                // Only entries whose tag is valid and whose map is among that tag's maps appear in
                // the result.
                result.Data = this.getAvailableAttributes(tagMapNames);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetAvailableAttributes: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Data is a pair of the default map name and the list of valid map names. If the tag is
        /// not valid, both parts are null.
        /// </summary>
        internal Contracts.Result<KeyValuePair<string, IEnumerable<string>>> GetMaps(string tagName)
        {
            Contracts.Result<KeyValuePair<string, IEnumerable<string>>> result = new Contracts.Result<KeyValuePair<string, IEnumerable<string>>>();
            try
            {
                result.Data = this.getMaps(tagName);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetMaps: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// The attribute name picks one field, matched without regard to case, whose format,
        /// selector, level and status are summarised along with the tag's maps and attributes.
        /// </summary>
        internal Contracts.Result<Contracts.TagInfo> GetTagInfo(string tagName, string attributeName)
        {
            Contracts.Result<Contracts.TagInfo> result = new Contracts.Result<Contracts.TagInfo>();
            try
            {
                result.Data = this.getTagInfo(tagName, attributeName);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetTagInfo: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Missing map names are filled in the caller's query objects, as in
        /// GetAvailableAttributes. The query order then decides which field name each returned row
        /// gets.
        /// </summary>
        internal Contracts.Result<IEnumerable<Contracts.AttributeData>> GetAttributeData(DateTime timestamp, bool useCurrentTime, bool stepped, IEnumerable<Contracts.AttributeQuery> attributesQuery)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            foreach (Contracts.AttributeQuery attributeQuery in attributesQuery)
            {
                if (string.IsNullOrEmpty(attributeQuery.MapName))
                {
                    attributeQuery.MapName = this.getDefaultMap(attributeQuery.TagName);
                    impersonateAgain = true;
                }
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<Contracts.AttributeData>> result = new Contracts.Result<IEnumerable<Contracts.AttributeData>>();
            try
            {
                // Converted to an array because the worker pairs result rows with queries by
                // index.
                result.Data = this.getAttributeData(timestamp, useCurrentTime, stepped, attributesQuery.ToArray());
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetAttributeData: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Fills missing map names in the caller's HistoryQuery objects before the engine call.
        /// Result entries line up with the queries by index.
        /// </summary>
        internal Contracts.Result<IEnumerable<Contracts.HistoryData>> GetHistoryData(IEnumerable<Contracts.HistoryQuery> historyQuery)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            foreach (Contracts.HistoryQuery historyRequest in historyQuery)
            {
                if (string.IsNullOrEmpty(historyRequest.MapName))
                {
                    historyRequest.MapName = this.getDefaultMap(historyRequest.TagName);
                    impersonateAgain = true;
                }
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<Contracts.HistoryData>> result = new Contracts.Result<IEnumerable<Contracts.HistoryData>>();
            try
            {
                result.Data = this.getHistoryData(historyQuery.ToArray());
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetHistoryData: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Fills missing map names in the caller's write requests. Each returned QueryResult
        /// corresponds to one row of the engine's result array.
        /// </summary>
        internal Contracts.Result<IEnumerable<Contracts.QueryResult>> WriteAttributeData(IEnumerable<Contracts.WriteAttributeData> tagMapAttributesData)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            foreach (Contracts.WriteAttributeData tagMapAttributeData in tagMapAttributesData)
            {
                if (string.IsNullOrEmpty(tagMapAttributeData.MapName))
                {
                    tagMapAttributeData.MapName = this.getDefaultMap(tagMapAttributeData.TagName);
                    impersonateAgain = true;
                }
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<Contracts.QueryResult>> result = new Contracts.Result<IEnumerable<Contracts.QueryResult>>();
            try
            {
                result.Data = this.writeAttributeData(tagMapAttributesData);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to WriteAttributeData: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Unlike the list-based wrappers, the default map goes into a local variable, so the
        /// caller's mapName argument is left unchanged.
        /// </summary>
        internal Contracts.Result<IDictionary<string, Contracts.FormatInfo>> GetFormatInfo(string tagName, string mapName, IEnumerable<string> attributeNames)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            string mapNameCandidate = mapName;
            if (string.IsNullOrEmpty(mapNameCandidate))
            {
                mapNameCandidate = this.getDefaultMap(tagName);
                impersonateAgain = true;
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IDictionary<string, Contracts.FormatInfo>> result = new Contracts.Result<IDictionary<string, Contracts.FormatInfo>>();
            try
            {
                result.Data = this.getFormatInfo(tagName, mapNameCandidate, attributeNames);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                // Returns a fixed "Invalid tagname" message instead of the engine's text when the
                // HResult matches the stored invalid-argument code. Either way, Code holds the
                // HResult.
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetFormatInfo: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Resolves the map as GetFormatInfo does. Data maps each attribute name to its list of
        /// code and text pairs.
        /// </summary>
        internal Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info>>> GetSelectorInfo(string tagName, string mapName, IEnumerable<string> attributeNames)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            string mapNameCandidate = mapName;
            if (string.IsNullOrEmpty(mapNameCandidate))
            {
                mapNameCandidate = this.getDefaultMap(tagName);
                impersonateAgain = true;
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info>>> result = new Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info>>>();
            try
            {
                result.Data = this.getSelectorInfo(tagName, mapNameCandidate, attributeNames);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetSelectorInfo: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Resolves the map as GetFormatInfo does. Data holds one entry per level code, in input
        /// order, and an entry may be null if the engine returned none.
        /// </summary>
        internal Contracts.Result<IEnumerable<string>> GetLevelStrings(string tagName, string mapName, string attributeName, IEnumerable<int> levelCodes)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            string mapNameCandidate = mapName;
            if (string.IsNullOrEmpty(mapNameCandidate))
            {
                mapNameCandidate = this.getDefaultMap(tagName);
                impersonateAgain = true;
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<string>> result = new Contracts.Result<IEnumerable<string>>();
            try
            {
                result.Data = this.getLevelStrings(tagName, mapNameCandidate, attributeName, levelCodes);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetLevelStrings: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Resolves the map as GetFormatInfo does. Data holds one status text per input code, in
        /// input order.
        /// </summary>
        internal Contracts.Result<IEnumerable<string>> GetStatusStrings(string tagName, string mapName, string attributeName, IEnumerable<int> statusCodes)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            string mapNameCandidate = mapName;
            if (string.IsNullOrEmpty(mapNameCandidate))
            {
                mapNameCandidate = this.getDefaultMap(tagName);
                impersonateAgain = true;
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<string>> result = new Contracts.Result<IEnumerable<string>>();
            try
            {
                result.Data = this.getStatusStrings(tagName, mapNameCandidate, attributeName, statusCodes);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetStatusStrings: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Resolves the map as GetFormatInfo does. Data always has the two keys "Level" and
        /// "Status", each holding a possibly empty list.
        /// </summary>
        internal Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info2>>> GetLevelStatusInfo(string tagName, string mapName, string attributeName)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            string mapNameCandidate = mapName;
            if (string.IsNullOrEmpty(mapNameCandidate))
            {
                mapNameCandidate = this.getDefaultMap(tagName);
                impersonateAgain = true;
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info2>>> result = new Contracts.Result<IDictionary<string, IEnumerable<Contracts.Info2>>>();
            try
            {
                result.Data = this.getLevelStatusInfo(tagName, mapNameCandidate, attributeName);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetLevelStatusInfo: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Makes no map lookup and no re-impersonation. Only the tag and field names are passed to
        /// the engine.
        /// </summary>
        internal Contracts.Result<string> GetFormatRecord(string tagName, string fieldName)
        {
            Contracts.Result<string> result = new Contracts.Result<string>();
            try
            {
                result.Data = this.getFormatRecord(tagName, fieldName);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                if (e.HResult == this.ATPD_E_INVALIDARG)
                {
                    this.error.Text = "Invalid tagname";
                }
                else
                {
                    this.error.Text = "Failed call to GetFormatRecord: " + e.Message;
                }
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Fills missing maps like GetAttributeData and shares its result unpacking, so rows are
        /// again matched to queries by index.
        /// </summary>
        internal Contracts.Result<IEnumerable<Contracts.AttributeData>> GetOccurrenceData(string recordName, string countField, IEnumerable<Contracts.AttributeQuery> attributesQuery)
        {
            // Use session map if no map is specified
            bool impersonateAgain = false;
            foreach (Contracts.AttributeQuery attributeQuery in attributesQuery)
            {
                if (string.IsNullOrEmpty(attributeQuery.MapName))
                {
                    attributeQuery.MapName = this.getDefaultMap(attributeQuery.TagName);
                    impersonateAgain = true;
                }
            }

            if (impersonateAgain)
            {
                ImpersonateUserAgain();
            }

            Contracts.Result<IEnumerable<Contracts.AttributeData>> result = new Contracts.Result<IEnumerable<Contracts.AttributeData>>();
            try
            {
                // The array keeps the order that getAttributeDataFields uses to pair each result
                // row with the field name of its query.
                result.Data = this.getOccurrenceData(recordName, countField, attributesQuery.ToArray());
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetOccurrenceData: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Data is true only when the engine reports error code 0. An exception leaves Data false.
        /// </summary>
        internal Contracts.Result<bool> CreateRecord(string recordName, string definitionRecord)
        {
            Contracts.Result<bool> result = new Contracts.Result<bool>();
            try
            {
                result.Data = this.createRecord(recordName, definitionRecord);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to CreateRecord: " + e.Message;
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Same pattern as CreateRecord: true only on engine code 0, false after an exception.
        /// </summary>
        internal Contracts.Result<bool> DeleteRecord(string recordName)
        {
            Contracts.Result<bool> result = new Contracts.Result<bool>();
            try
            {
                result.Data = this.deleteRecord(recordName);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to DeleteRecord: " + e.Message;
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Same pattern as CreateRecord, taking the source record name and the name for the copy.
        /// </summary>
        internal Contracts.Result<bool> CopyRecord(string recordName, string copyRecord)
        {
            Contracts.Result<bool> result = new Contracts.Result<bool>();
            try
            {
                result.Data = this.copyRecord(recordName, copyRecord);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to CopyRecord: " + e.Message;
            }

            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Returns role and permission pairs for the whole database and whether the data source
        /// supports security.
        /// </summary>
        internal Contracts.Result<Contracts.SecurityInfo> GetDatabaseSecurity()
        {
            Contracts.Result<Contracts.SecurityInfo> result = new Contracts.Result<Contracts.SecurityInfo>();
            try
            {
                result.Data = this.getDatabaseSecurity();
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetDatabaseSecurity: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Returns one SecurityInfo per entry in the engine's permissions array, in the engine's
        /// order.
        /// </summary>
        internal Contracts.Result<IList<Contracts.SecurityInfo>> GetTagSecurity(IEnumerable<string> tagNames)
        {
            Contracts.Result<IList<Contracts.SecurityInfo>> result = new Contracts.Result<IList<Contracts.SecurityInfo>>();
            try
            {
                result.Data = this.getTagSecurity(tagNames);
            }
            catch (Exception e)
            {
                this.error.Code = e.HResult;
                this.error.Text = "Failed call to GetTagSecurity: " + e.Message;
            }
            result.Code = this.error.Code;
            result.Text = this.error.Text;
            return result;
        }

        /// <summary>
        /// Has no try/catch, so any exception from the engine propagates to the caller instead of
        /// being recorded in the error field.
        /// </summary>
        internal void SetUserContext(string user, string domain)
        {
            this.setUserContext(user, domain);
        }

        #endregion

        /// <summary>
        /// Reads the Windows identity of the current WCF call and impersonates it on the current
        /// thread. With no security context or no Windows identity, it only writes a debug log line
        /// and returns.
        /// </summary>
        internal void ImpersonateUserAgain()
        {
            // Test for null context and return
            if (ServiceSecurityContext.Current == null)
            {
                DataService.g_debugLogging.OutputSteps("ServiceSecurityContext.Current is NULL ");
                return;
            }

            WindowsIdentity wi = ServiceSecurityContext.Current.WindowsIdentity;
            if (wi != null)
            {
                // Impersonation applies to the thread that runs the rest of the wrapper, so the
                // engine calls that follow run under the caller's identity.
                wi.Impersonate();

                DataService.g_debugLogging.OutputSteps("ImpersonateUserAgain");
                DataService.g_debugLogging.OutputSteps(wi.Name.ToString());
            }
            else
            {
                DataService.g_debugLogging.OutputSteps("ServiceSecurityContext.Current.WindowsIdentity is NULL ");
            }
        }

        #region BelneLia.ADSA.Data
        
        /// <summary>
        /// Only the basic server-info call can throw out of this method. The two write-flag queries
        /// are best-effort: an exception leaves the matching flag false.
        /// </summary>
        private Contracts.Server getServerInfo()
        {
            // Get ProcessData data source server info - no need for the output enumerator
            string dataServerName = null; int dataServerMajor = 0; int dataServerMinor = 0;
            bool dataServerWrite = false;
            bool xlWriteStatus = false;
            this.getDataServerObject<AD.IAtProcessDataServer>().
                GetServerInfo(out dataServerName, out dataServerMajor, out dataServerMinor, this.dataSourceContext.CultureLCID);

            try
            {
                this.getDataServerObject<AD.IAtProcessDataServer>().IsWriteEnabled(out dataServerWrite);
            }
            catch (Exception)
            {

            }

            try
            {
                this.getDataServerObject<AD.IAtProcessDataServer>().IsXLWriteEnabled(out xlWriteStatus);
            }
            catch (Exception) 
            { 

            }
            
            // Sends a fixed XML command and reads the licence state back from the reply, keyed by
            // element local name. IsLicensed supplies the flag and ErrorMessage supplies the text.
            IDictionary<string, string> isLicenseCheckedOut = this.processXml("<AspenProcessData><CMD-SELECT><TARGET>IsLicensed</TARGET></CMD-SELECT></AspenProcessData>");

            Contracts.VersionInfo versionInfo = new Contracts.VersionInfo();
            versionInfo.Major = dataServerMajor;
            versionInfo.Minor = dataServerMinor;
            // The engine reports only major and minor numbers, so ServicePack and
            // EngineeringRelease are always 0.
            versionInfo.ServicePack = 0;
            versionInfo.EngineeringRelease = 0;

            return new Contracts.Server()
            {
                Name = dataServerName,
                Version = versionInfo,
                IsWriteEnabled = dataServerWrite,
                IsXlWriteEnabled = xlWriteStatus,
                IsLicensed = isLicenseCheckedOut.GetValue<bool>("IsLicensed"),
                IsLicensedText = isLicenseCheckedOut.GetValue<string>("ErrorMessage"),
            };
        }

        /// <summary>
        /// Sends an XML request through the engine's XML interface and flattens the reply into a
        /// dictionary keyed by element local name. Only elements at least two levels below the root
        /// are read. For example, a root holding A, which holds B with text "x", yields {B: "x"},
        /// and A itself is skipped. When a name repeats, the first value is kept. An element's
        /// Value includes the text of any child elements.
        /// </summary>
        private IDictionary<string, string> processXml(string xmlInput)
        {
            string xmlOutput = null;
            this.getDataServerObject<AD.IAtProcessDataXml>().ProcessXML(xmlInput, ref xmlOutput);
            IDictionary<string, string> reply = new Dictionary<string, string>();

            // Calling Descendants on the root's descendants can yield a deeply nested element more
            // than once, and the ContainsKey check below keeps just its first entry.
            var parsed = from feel in XElement.Parse(xmlOutput).Descendants().Descendants()
                         select new { LocalName = feel.Name.LocalName, Value = feel.Value };
            foreach (var data in parsed)
            {
                if (reply.ContainsKey(data.LocalName) == false)
                {
                    reply.Add(data.LocalName, data.Value);
                }
            }

            return reply;
        }

        /// <summary>
        /// The engine's integer status is cast directly to DataSourceStatusEnum. The engine's own
        /// code and message go into Status.
        /// </summary>
        private Contracts.ServerStatus getServerStatus()
        {
            int status = 0, code = 0; string errorString = null;
            this.getDataServerObject<AD.IAtProcessDataServer>().GetServerStatus(out status, out code, out errorString, this.dataSourceContext.CultureLCID);

            return new Contracts.ServerStatus()
            {
                DataSourceStatus = (Contracts.DataSourceStatusEnum)status,
                Status = new Contracts.Info() { Code = code, Text = errorString }
            };
        }

        /// <summary>
        /// When maxHits is 0 or less, no engine call is made, errorCode stays 0 so setError records
        /// nothing, and the null array becomes an empty list.
        /// </summary>
        private IEnumerable<Contracts.TagMapName> getWildCard(string wildCard, int maxHits)
        {
            int errorCode = 0; string errorString = null; object tagMapObjectArray = null;

            //Microfocus .net call was crashing when argument for maxHits is 0 if WildCard name does not contain * or ?
            if (maxHits > 0)
                this.getDataServerObject<AD.IAtProcessDataBrowse>().GetWildCard(wildCard, maxHits, out tagMapObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);

            this.setError(errorCode, errorString);

            // Any result that is not a two-dimensional string array becomes an empty list.
            return this.getTagMapNames(tagMapObjectArray as string[,]);
        }

        /// <summary>
        /// Unlike getWildCard, this catches engine exceptions itself and records their HResult
        /// through setError with a null message. It then returns whatever data it has instead of
        /// letting the wrapper record the exception message.
        /// </summary>
        private Contracts.WildCard getWildCardEx(string wildCard, int maxHits, int lastRecordID)
        {
            int errorCode = 0; string errorString = null; object tagMapObjectArray = null;
            Contracts.WildCard wildCardList = new Contracts.WildCard();
            int respLastRecordID = lastRecordID;

            //Microfocus .net call was crashing when argument for maxHits is 0 if WildCard name does not contain * or ?
            if (maxHits > 0)
            {
                try
                {
                    this.getDataServerObject<AD.IAtProcessDataBrowse>().GetWildCardEx(wildCard, maxHits, ref respLastRecordID, out tagMapObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
                }
                catch (Exception e)
                {
                    errorCode = e.HResult;
                }
            }

            this.setError(errorCode, errorString);

            wildCardList.TagMapList = this.getTagMapNames(tagMapObjectArray as string[,]);
            // When maxHits is 0 or less, the caller's lastRecordID is returned unchanged, because
            // it was never passed to the engine.
            wildCardList.LastRecordID = respLastRecordID;

            return wildCardList;
        }

        //   sDataArray = Data [y,x] x = 0 => tagname, x = 1 => mapname
        // tagmap is struct with pair of strings tagname, mapname
        // format is: 2d array of strings... n x 2
        // where n = number of tagmap pairs returned, x=2 to represent tag & map
        private IEnumerable<Contracts.TagMapName> getTagMapNames(string[,] tagMapObjectArray)
        {
            // Expects an n-by-2 string array of tag and map pairs. Any other column count, or
            // null, gives an empty list. For example, a 3-by-2 array gives three TagMapName
            // entries in row order.
            IList<Contracts.TagMapName> tagMapNames = new List<Contracts.TagMapName>();

            if (tagMapObjectArray != null)
                if (tagMapObjectArray.GetUpperBound(1) == 1)
                {
                    int len = tagMapObjectArray.GetLength(0);
                    for (int x = 0; x < len; x++)
                    {
                        tagMapNames.Add(new Contracts.TagMapName()
                        {
                            TagName = tagMapObjectArray[x, 0],
                            MapName = tagMapObjectArray[x, 1],
                        });
                    }
                }

            return tagMapNames;
        }

        /// <summary>
        /// Engine exceptions are caught here and recorded through setError, so callers such as
        /// getDefaultMap and getTagInfo still get a dictionary, in which every tag is then marked
        /// invalid.
        /// </summary>
        private IDictionary<string, bool> validateTags(string[] tagNamesArray)
        {
            int errorCode = 0; string errorString = null; object validTagNametagNames = null;

            try
            {
                this.getDataServerObject<AD.IAtProcessDataTags>().ValidateTags(tagNamesArray, out validTagNametagNames, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            }
            catch (Exception e)
            {
                errorCode = e.HResult;
            }

            this.setError(errorCode, errorString);

            return this.getValidTags(tagNamesArray, validTagNametagNames as bool[]);
        }

        /// <summary>
        /// Pairs each name with the boolean at the same index. A repeated name keeps its first
        /// position's flag: names [A, B, A] with flags [true, false, false] give {A: true, B:
        /// false}. With no flag array, every name maps to false.
        /// </summary>
        private IDictionary<string, bool> getValidTags(string[] tagNamesArray, bool[] validDataObjectArray)
        {
            IDictionary<string, bool> dataSourceTagNames = new Dictionary<string, bool>();

            if (tagNamesArray != null)
            {
                int tagNamesCount = tagNamesArray.Length;
                for (int x = 0; x < tagNamesCount; x++)
                {
                    if (dataSourceTagNames.ContainsKey(tagNamesArray[x]) == false)
                    {
                        if (validDataObjectArray != null)
                            dataSourceTagNames.Add(tagNamesArray[x], validDataObjectArray[x]);
                        else
                            dataSourceTagNames.Add(tagNamesArray[x], false);
                    }
                }
            }

            return dataSourceTagNames;
        }

        /// <summary>
        /// Runs one validation call for all names and returns the names whose flag is true, without
        /// duplicates.
        /// </summary>
        private IEnumerable<string> getValidTagNames(string[] tagNamesArray)
        {
            return this.validateTags(tagNamesArray).Where(_t => _t.Value.Equals(true)).Select(_vt => _vt.Key);
        }

        /// <summary>
        /// Builds a tag-to-map-to-attributes dictionary. A tag and map pair that appears more than
        /// once is queried only the first time, because the inner dictionary already holds it.
        /// </summary>
        private IDictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>> getAvailableAttributes(IEnumerable<Contracts.TagMapName> tagMapNames)
        {
            IDictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>> tagMapAttributes = new Dictionary<string, IDictionary<string, IEnumerable<Contracts.Attribute>>>();
            foreach (Contracts.TagMapName tagMapName in this.getValidTagMapNames(tagMapNames))
            {
                if (!tagMapAttributes.ContainsKey(tagMapName.TagName))
                {
                    tagMapAttributes.Add(tagMapName.TagName, new Dictionary<string, IEnumerable<Contracts.Attribute>>());
                }

                if (!tagMapAttributes[tagMapName.TagName].ContainsKey(tagMapName.MapName))
                {
                    tagMapAttributes[tagMapName.TagName].Add(tagMapName.MapName, this.getAttributes(tagMapName.TagName, tagMapName.MapName).Values);
                }
            }
            return tagMapAttributes;
        }

        // Filter a list of tag map names to include only valid tags with valid maps
        private IEnumerable<Contracts.TagMapName> getValidTagMapNames(IEnumerable<Contracts.TagMapName> tagMapNames)
        {
            // Validates all tag names in one engine call. Then, for each entry with a valid tag,
            // it makes one GetMaps call and keeps the entry only if its map is among that tag's
            // maps.
            IEnumerable<string> validTagNames = this.getValidTagNames(tagMapNames.Select(_t => _t.TagName).ToArray());
            IList<Contracts.TagMapName> validTagMapNames = new List<Contracts.TagMapName>();
            foreach (Contracts.TagMapName tagMapName in tagMapNames)
            {
                if (validTagNames.Contains(tagMapName.TagName))
                {
                    var validMapNames = this.getValidMaps(tagMapName.TagName).Value;
                    if (validMapNames.Contains(tagMapName.MapName))
                    {
                        validTagMapNames.Add(tagMapName);
                    }
                }
            }
            return validTagMapNames;
        }

        // Return the valid map names for a valid tag
        private KeyValuePair<string, IEnumerable<string>> getMaps(string tagName)
        {
            // Starts as the default pair (null key, null value), which is returned unchanged when
            // the tag fails validation.
            KeyValuePair<string, IEnumerable<string>> maps = new KeyValuePair<string, IEnumerable<string>>();

            var validTagNames = this.getValidTagNames(new string[] { tagName });
            string validTagName = validTagNames.FirstOrDefault();
            if (!string.IsNullOrEmpty(validTagName))
            {
                maps = this.getValidMaps(validTagName);
            }

            return maps;
        }

        // Return a summarized list of important information about one tag 
        private Contracts.TagInfo getTagInfo(string tagName, string attributeName)
        {
            // Validates the tag once and, only if it is valid, fills in maps, attributes and, for
            // the requested attribute, its format, selector, level and status. An invalid tag
            // returns just Name and IsValid false.
            Contracts.TagInfo tagInfo = new Contracts.TagInfo();
            tagInfo.Name = tagName;
            tagInfo.IsValid = this.validateTags(new string[] { tagName })[tagName];
            if (tagInfo.IsValid)
            {
                // Map information for tag
                var maps = this.getValidMaps(tagName);
                tagInfo.DefaultMap = maps.Key;
                tagInfo.Maps = maps.Value;

                // Attribute information for tag
                tagInfo.Attributes = this.getAttributes(tagName, maps.Key).Values;

                // Selected attribute summary at the tag level
                Contracts.Attribute selectedAttribute = tagInfo.Attributes.Where(_n => _n.FieldName.Equals(attributeName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                if (selectedAttribute != null)
                {
                    // Formatting and Selector information for attribute
                    tagInfo.FormatInfo = selectedAttribute.FormatInfo;
                    tagInfo.SelectorInfo = selectedAttribute.SelectorInfo;

                    // Current summary of status and level
                    Contracts.AttributeData attributeData = this.getAttributeData(DateTime.UtcNow, true, true, new Contracts.AttributeQuery[] { new Contracts.AttributeQuery() { TagName = tagInfo.Name, MapName = tagInfo.DefaultMap, FieldName = selectedAttribute.FieldName } }).FirstOrDefault();
                    if (attributeData != null)
                    {
                        // Each code is turned into display text with its own engine call. Text is
                        // null if the engine returns no string.
                        tagInfo.Level = new Contracts.Info() { Code = attributeData.LevelCode, Text = this.getLevelStrings(tagInfo.Name, tagInfo.DefaultMap, selectedAttribute.FieldName, new int[] { attributeData.LevelCode }).FirstOrDefault() };
                        tagInfo.Status = new Contracts.Info() { Code = attributeData.StatusCode, Text = this.getStatusStrings(tagInfo.Name, tagInfo.DefaultMap, selectedAttribute.FieldName, new int[] { attributeData.StatusCode }).FirstOrDefault() };
                    }
                }
            }

            return tagInfo;
        }

        // Return a list of valid maps names for a valid tag
        private KeyValuePair<string, IEnumerable<string>> getValidMaps(string tagName)
        {
            // The engine returns the default map name and an array of map names. Value is null
            // when that array cannot be used as a sequence of strings.
            int errorCode = 0; string errorString = null; string mapName = null; object tagMapObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataTags>().GetMaps(tagName, out mapName, out tagMapObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return new KeyValuePair<string, IEnumerable<string>>(mapName, tagMapObjectArray as IEnumerable<string>);
        }

        // Return the map name of the tag map
        private string getDefaultMap(string tagName)
        {
            // Returns the literal "!!badmap!!" for a tag that fails validation, because GetMaps is
            // then skipped and errorCode stays 0. The validation call has already recorded its own
            // error, if any.
            int errorCode = 0; string errorString = null, mapName = "!!badmap!!" ;

            object tagMapObjectArray = null;
            if (this.validateTags(new string[] { tagName })[tagName])
                this.getDataServerObject<AD.IAtProcessDataTags>().GetMaps(tagName, out mapName, out tagMapObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return mapName;
        }

        // Return the list of available attributes for the assumed valid tag and maps
        private IDictionary<string, Contracts.Attribute> getAttributes(string tagName, string mapName)
        {
            // Asks for the attributes of one tag and map and converts the engine's array into a
            // dictionary keyed by field name.
            int errorCode = 0; string errorString = null; object attributesObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataAttributes>().GetAvailableAttributes(tagName, mapName, out attributesObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return this.getAttributesFields(tagName, mapName, attributesObjectArray as object[,]);
        }

        /// <summary>
        /// Expects n rows of three columns: field name, variant type code and format code. Rows
        /// with an empty name and repeated names are skipped. Each kept attribute costs two more
        /// engine calls, one for format information and one for selector information. FormatInfo is
        /// null when the engine returns no three-integer array for that field.
        /// </summary>
        private IDictionary<string, Contracts.Attribute> getAttributesFields(string tagName, string mapName, object[,] attributesObjectArray)
        {
            IDictionary<string, Contracts.Attribute> attributes = new Dictionary<string, Contracts.Attribute>();

            if (attributesObjectArray != null)
                if (attributesObjectArray.GetUpperBound(1) == 2)
                {
                    int len = attributesObjectArray.GetLength(0);
                    for (int x = 0; x < len; x++)
                    {
                        string fieldName = attributesObjectArray[x, 0] as string;
                        if (fieldName.Length > 0 && !attributes.ContainsKey(fieldName))
                        {
                            attributes.Add(fieldName, new Contracts.Attribute()
                            {
                                FieldName = fieldName,
                                Type = VariantTypeCode.VariantTypeToTypeCode((VariantTypeEnum)attributesObjectArray[x, 1]),
                                Format = (Contracts.FormatEnum)attributesObjectArray[x, 2],
                                FormatInfo = this.getFormatInfo(tagName, mapName, new string[] { fieldName }).FirstOrDefault().Value,
                                SelectorInfo = this.getSelectorInfo(tagName, mapName, new string[] { fieldName }).FirstOrDefault().Value
                            });
                        }
                    }
                }

            return attributes;
        }

        // Return attribute data for list of tags and attributes
        private IEnumerable<Contracts.AttributeData> getAttributeData(DateTime timeStamp, bool useCurrentTime, bool stepped, Contracts.AttributeQuery[] attributesQueryArray)
        {
            // options is always 0. The query array is packed by getAttributesQueryObject and the
            // reply is unpacked by getAttributeDataFields.
            int errorCode = 0; string errorString = null; int options = 0; object attributeDataObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataAttributes>().GetAttributeData(options, timeStamp, useCurrentTime, stepped, this.getAttributesQueryObject(attributesQueryArray), out attributeDataObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return this.getAttributeDataFields(attributesQueryArray, attributeDataObjectArray as object[,]);
        }

        /// <summary>
        /// Packs queries with one column per query and one row per field: tag, map, field, value
        /// text. Two queries give an object[4, 2] with [0, 1] holding the second tag. A null query
        /// array sends null to the engine.
        /// </summary>
        private object getAttributesQueryObject(Contracts.AttributeQuery[] attributesQueryArray)
        {
            object[,] attributesQueryObjectArray = null;

            if (attributesQueryArray != null)
            {
                int len = attributesQueryArray.Length;
                attributesQueryObjectArray = new object[4, len];
                for (int x = 0; x < len; x++)
                {
                    attributesQueryObjectArray[0, x] = attributesQueryArray[x].TagName;
                    attributesQueryObjectArray[1, x] = attributesQueryArray[x].MapName;
                    attributesQueryObjectArray[2, x] = attributesQueryArray[x].FieldName;
                    attributesQueryObjectArray[3, x] = attributesQueryArray[x].ValueAsString;
                }
            }

            return attributesQueryObjectArray;
        }

        /// <summary>
        /// Expects one result row per query with six columns: validation status, timestamp, value,
        /// level, status and valid flag. Rows with a null timestamp are skipped. The field name
        /// comes from the query at the same index, and if there are more rows than queries, the
        /// last name assigned is reused.
        /// </summary>
        private IEnumerable<Contracts.AttributeData> getAttributeDataFields(Contracts.AttributeQuery[] attributesQueryArray, object[,] attributeDataObjectArray)
        {
            IList<Contracts.AttributeData> attributeDataList = new List<Contracts.AttributeData>();

            if (attributesQueryArray != null && attributeDataObjectArray != null)
                if (attributeDataObjectArray.GetUpperBound(1) == 5)
                {
                    string fieldName = string.Empty;
                    for (int x = attributeDataObjectArray.GetLowerBound(0); x <= attributeDataObjectArray.GetUpperBound(0); x++)
                    {
                        if (attributeDataObjectArray[x, 1] != null)
                        {
                            //get the timestamp:
                            DateTime timestamp;

                            // A 64-bit integer timestamp is read as a UTC Windows file time in
                            // 100-nanosecond ticks. Any other type goes through
                            // Convert.ToDateTime.
                            if (attributeDataObjectArray[x, 1].GetType().FullName == "System.Int64")
                            {
                                timestamp = DateTime.FromFileTimeUtc(Convert.ToInt64(attributeDataObjectArray[x, 1]));
                            }
                            else
                            {
                                timestamp = Convert.ToDateTime(attributeDataObjectArray[x, 1]);
                            }

                            if (x <= attributesQueryArray.GetUpperBound(0))
                                fieldName = attributesQueryArray[x].FieldName;

                            Contracts.AttributeData attributeData = new Contracts.AttributeData();
                            attributeData.FieldName = fieldName;
                            attributeData.ValidationStatus = (Contracts.ValidationStatusEnum)attributeDataObjectArray[x, 0];
                            attributeData.Timestamp = timestamp;

                            // A missing or DBNull value becomes 0. It becomes negative infinity
                            // instead when validation passed, the raw value is null rather than
                            // DBNull, and the shared error field holds a nonzero code, which may
                            // have been recorded by an earlier call.
                            if (attributeDataObjectArray[x, 2] != null && attributeDataObjectArray[x, 2].GetType().Name != "DBNull")
                            {
                                attributeData.Value = attributeDataObjectArray[x, 2];
                            }
                            else
                            {
                                attributeData.Value = 0;
                                if (attributeData.ValidationStatus == Contracts.ValidationStatusEnum.Pass && error.Code != 0 && attributeDataObjectArray[x, 2] == null)
                                {
                                    double value = double.NegativeInfinity;
                                    attributeData.Value = value;
                                }
                            }

                            // Columns 3 to 5 are converted with Convert, so a null level or status
                            // becomes 0 and a null valid flag becomes false.
                            attributeData.LevelCode = Convert.ToInt32(attributeDataObjectArray[x, 3]);
                            attributeData.StatusCode = Convert.ToInt32(attributeDataObjectArray[x, 4]);
                            attributeData.Valid = Convert.ToBoolean(attributeDataObjectArray[x, 5]);

                            attributeDataList.Add(attributeData);
                        }
                    }
                }

            return attributeDataList;
        }

        // Return history for list of tags and attributes
        private IEnumerable<Contracts.HistoryData> getHistoryData(Contracts.HistoryQuery[] historyQueryArray)
        {
            // options is always 0. The queries are packed by getHistoryQueryObject and the reply
            // is unpacked by getHistoryDataSamples.
            int errorCode = 0; string errorString = null; int options = 0; object historyDataObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataHistory>().GetHistoryData(options, this.getHistoryQueryObject(historyQueryArray), out historyDataObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return this.getHistoryDataSamples(historyQueryArray, historyDataObjectArray as object[,]);
        }

        /// <summary>
        /// Packs history queries with one column per query and 18 rows of parameters. Begin and end
        /// times are converted to doubles by DateHelpers. Row 17 carries OutputFormat for
        /// HistoryQuery2 instances and 0 for plain HistoryQuery.
        /// </summary>
        private object getHistoryQueryObject(Contracts.HistoryQuery[] historyQueryArray)
        {
            object[,] historyQueryObjectArray = null;

            if (historyQueryArray != null)
            {
                int len = historyQueryArray.Length;
                historyQueryObjectArray = new object[18, len];
                for (int x = 0; x < len; x++)
                {
                    historyQueryObjectArray[0, x] = historyQueryArray[x].TagName;
                    historyQueryObjectArray[1, x] = historyQueryArray[x].MapName;
                    historyQueryObjectArray[2, x] = historyQueryArray[x].FieldName;
                    double dblVal = DateHelpers.ConvertToDouble(historyQueryArray[x].BeginTimeUTC);
                    historyQueryObjectArray[3, x] = dblVal;
                    dblVal = DateHelpers.ConvertToDouble(historyQueryArray[x].EndTimeUTC);
                    historyQueryObjectArray[4, x] = dblVal;
                    historyQueryObjectArray[5, x] = historyQueryArray[x].Type;
                    historyQueryObjectArray[6, x] = historyQueryArray[x].MaxPoints;
                    historyQueryObjectArray[7, x] = historyQueryArray[x].Period;
                    historyQueryObjectArray[8, x] = historyQueryArray[x].PeriodUnits;
                    historyQueryObjectArray[9, x] = historyQueryArray[x].Start;
                    historyQueryObjectArray[10, x] = historyQueryArray[x].Method;
                    historyQueryObjectArray[11, x] = historyQueryArray[x].Step;
                    historyQueryObjectArray[12, x] = historyQueryArray[x].Anchor;
                    historyQueryObjectArray[13, x] = historyQueryArray[x].Stepped;
                    historyQueryObjectArray[14, x] = historyQueryArray[x].Extrapolate;
                    historyQueryObjectArray[15, x] = historyQueryArray[x].Outsiders;
                    historyQueryObjectArray[16, x] = historyQueryArray[x].AdjustForDaylightSavings;
                    historyQueryObjectArray[17, x] = 0;
                    if (historyQueryArray[x] is Contracts.HistoryQuery2)
                    {
                        Contracts.HistoryQuery2 query2 = (Contracts.HistoryQuery2)historyQueryArray[x];
                        historyQueryObjectArray[17, x] = query2.OutputFormat;
                    }
                }
            }

            return historyQueryObjectArray;
        }

        /// <summary>
        /// Expects one row per query with four columns: query status, error code, error text and a
        /// nested sample array. The loop runs over the query count and reads result rows by the
        /// same index. Rows whose status is null are left out, so result positions can stop
        /// matching query positions.
        /// </summary>
        private IEnumerable<Contracts.HistoryData> getHistoryDataSamples(Contracts.HistoryQuery[] historyQueryArray, object[,] historyDataObjectArray)
        {
            IList<Contracts.HistoryData> historyDataList = new List<Contracts.HistoryData>();

            if (historyQueryArray != null && historyDataObjectArray != null)
                if (historyDataObjectArray.GetUpperBound(1) == 3)
                {
                    int historyQueryCount = historyQueryArray.Length;
                    for (int x = 0; x < historyQueryCount; x++)
                    {
                        if (historyDataObjectArray[x, 0] != null)
                            historyDataList.Add(new Contracts.HistoryData()
                            {
                                FieldName = historyQueryArray[x].FieldName,
                                Status = (Contracts.QueryStatusEnum)historyDataObjectArray[x, 0],
                                Error = new Contracts.Info() { Code = Convert.ToInt32(historyDataObjectArray[x, 1]), Text = Convert.ToString(historyDataObjectArray[x, 2]) },
                                Samples = this.getSamples(historyDataObjectArray[x, 3] as object[,])
                            });
                    }
                }

            return historyDataList;
        }

        /// <summary>
        /// Expects n rows of five columns: timestamp, value, level, status and valid flag.
        /// Processing stops at the first row with a null timestamp, and a repeated timestamp keeps
        /// its first sample. For example, timestamps t1, t2, t1, null, t3 give samples for t1 and
        /// t2 only.
        /// </summary>
        private IDictionary<DateTime, Contracts.Sample> getSamples(object[,] historySamplesDataObjectArray)
        {
            IDictionary<DateTime, Contracts.Sample> samples = new Dictionary<DateTime, Contracts.Sample>();

            if (historySamplesDataObjectArray != null && historySamplesDataObjectArray.GetUpperBound(1) == 4)
            {
                int sampleCount = historySamplesDataObjectArray.GetLength(0);
                for (int x = 0; x < sampleCount; x++)
                {
                    //check to see if the row begins with mull data, if so stop processing the rows.
                    if (historySamplesDataObjectArray[x, 0] == null)
                    {
                        break;
                    }
                    //get the timestamp:
                    DateTime timestamp;

                    if (historySamplesDataObjectArray[x, 0].GetType().FullName == "System.Int64")
                    {
                        timestamp = DateTime.FromFileTimeUtc(Convert.ToInt64(historySamplesDataObjectArray[x, 0]));
                    }
                    else
                    {
                        timestamp = Convert.ToDateTime(historySamplesDataObjectArray[x, 0]);
                    }

                    if (!samples.ContainsKey(timestamp))
                    {
                        samples.Add(timestamp, new Contracts.Sample()
                        {
                            Timestamp = timestamp,
                            Value = historySamplesDataObjectArray[x, 1],
                            Level = Convert.ToInt32(historySamplesDataObjectArray[x, 2]),
                            Status = Convert.ToInt32(historySamplesDataObjectArray[x, 3]),
                            Valid = Convert.ToBoolean(historySamplesDataObjectArray[x, 4])
                        });
                    }
                }
            }

            return samples;
        }

        // Return the results of the attribute data write
        private IEnumerable<Contracts.QueryResult> writeAttributeData(IEnumerable<Contracts.WriteAttributeData> tagMapAttributeData)
        {
            // The call-level error code and text are also passed on, so rows without their own
            // error columns can report them.
            int errorCode = 0; string errorString = null; object writeResultObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataAttributes>().WriteAttributeData(this.getWriteAttributeData(tagMapAttributeData.ToArray()), out writeResultObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return this.getWriteResult(writeResultObjectArray as object[,], errorCode, errorString);
        }

        /// <summary>
        /// Packs writes with one column per request and eight rows: tag, map, field, use-current
        /// flag, timestamp as a double from DateHelpers, value, level code and status code.
        /// </summary>
        private object getWriteAttributeData(Contracts.WriteAttributeData[] tagMapAttributeDataArray)
        {
            object[,] tagMapAttributeDataObjectArray = null;

            if (tagMapAttributeDataArray != null)
            {
                int len = tagMapAttributeDataArray.Length;
                tagMapAttributeDataObjectArray = new object[8, len];
                for (int x = 0; x < len; x++)
                {
                    tagMapAttributeDataObjectArray[0, x] = tagMapAttributeDataArray[x].TagName;
                    tagMapAttributeDataObjectArray[1, x] = tagMapAttributeDataArray[x].MapName;
                    tagMapAttributeDataObjectArray[2, x] = tagMapAttributeDataArray[x].FieldName;
                    tagMapAttributeDataObjectArray[3, x] = tagMapAttributeDataArray[x].UseCurrent;

                    double dblVal = DateHelpers.ConvertToDouble(tagMapAttributeDataArray[x].Timestamp);
                    tagMapAttributeDataObjectArray[4, x] = dblVal;
                    tagMapAttributeDataObjectArray[5, x] = tagMapAttributeDataArray[x].Value;
                    tagMapAttributeDataObjectArray[6, x] = tagMapAttributeDataArray[x].LevelCode;
                    tagMapAttributeDataObjectArray[7, x] = tagMapAttributeDataArray[x].StatusCode;
                }
            }

            return tagMapAttributeDataObjectArray;
        }

        /// <summary>
        /// Expects n rows of four columns. A null validation status becomes Fail and a null query
        /// status becomes Failure. If either error column is null, the row takes the whole call's
        /// error code and text instead.
        /// </summary>
        private IEnumerable<Contracts.QueryResult> getWriteResult(object[,] writeResultObjectArray, int errorCode, string errorString)
        {
            IList<Contracts.QueryResult> queryResults = new List<Contracts.QueryResult>();

            if (writeResultObjectArray != null)
                if (writeResultObjectArray.GetUpperBound(1) == 3)
                {
                    int queryResultCount = writeResultObjectArray.GetLength(0);
                    for (int x = 0; x < queryResultCount; x++)
                    {
                        Contracts.QueryResult queryResult = new Contracts.QueryResult();
                        if (writeResultObjectArray[x, 0] == null)
                        {
                            queryResult.ValidationStatus = Contracts.ValidationStatusEnum.Fail;
                        }
                        else
                        {
                            queryResult.ValidationStatus = (Contracts.ValidationStatusEnum)writeResultObjectArray[x, 0];
                        }

                        if (writeResultObjectArray[x, 1] == null)
                        {
                            queryResult.Status = Contracts.QueryStatusEnum.Failure;
                        }
                        else
                        {
                            queryResult.Status = (Contracts.QueryStatusEnum)writeResultObjectArray[x, 1];
                        }

                        queryResult.Error = new Contracts.Info();
                        if (writeResultObjectArray[x, 2] == null || writeResultObjectArray[x, 3] == null)
                        {
                            queryResult.Error.Code = errorCode;
                            queryResult.Error.Text = errorString;
                        }
                        else
                        {
                            queryResult.Error.Code = Convert.ToInt32(writeResultObjectArray[x, 2]);
                            queryResult.Error.Text = Convert.ToString(writeResultObjectArray[x, 3]);
                        }

                        queryResults.Add(queryResult);
                    }
                }

            return queryResults;
        }

        /// <summary>
        /// Makes one engine call per attribute and calls setError after each, so only the first
        /// failing attribute's message is kept. An attribute is added only when the engine returns
        /// exactly three integers (length, whole digits, radix code), and a repeated attribute name
        /// keeps its first entry.
        /// </summary>
        private IDictionary<string, Contracts.FormatInfo> getFormatInfo(string tagName, string mapName, IEnumerable<string> attributeNames)
        {
            int errorCode = 0; string errorString = null; object formatInfoObject = null;
            IDictionary<string, Contracts.FormatInfo> formatInfoDictionary = new Dictionary<string, Contracts.FormatInfo>();

            AD.IAtProcessDataAttributes pdAttr = this.getDataServerObject<AD.IAtProcessDataAttributes>();
            foreach (string attributeName in attributeNames)
            {
                pdAttr.GetFormatInfo(tagName, mapName, attributeName, out formatInfoObject, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
                this.setError(errorCode, errorString);

                int[] formatInfoValues = formatInfoObject as int[];
                if (formatInfoValues != null && formatInfoValues.Length == 3 && !formatInfoDictionary.ContainsKey(attributeName))
                {
                    formatInfoDictionary.Add(attributeName, new Contracts.FormatInfo()
                    {
                        Length = formatInfoValues[0],
                        WholeDigits = formatInfoValues[1],
                        RadixCode = formatInfoValues[2]
                    });
                }
            }

            return formatInfoDictionary;
        }

        /// <summary>
        /// Makes one engine call per attribute, with setError after each. The first occurrence of a
        /// repeated name is kept, and an attribute whose reply is not an n-by-2 array maps to an
        /// empty list.
        /// </summary>
        private IDictionary<string, IEnumerable<Contracts.Info>> getSelectorInfo(string tagName, string mapName, IEnumerable<string> attributeNames)
        {
            int errorCode = 0; string errorString = null; object infoDataObjectArray = null;
            IDictionary<string, IEnumerable<Contracts.Info>> attributeStateInfo = new Dictionary<string, IEnumerable<Contracts.Info>>();

            AD.IAtProcessDataAttributes pdAttr = this.getDataServerObject<AD.IAtProcessDataAttributes>();
            foreach (string attributeName in attributeNames)
            {
                pdAttr.GetSelectorInfo(tagName, mapName, attributeName, out infoDataObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
                this.setError(errorCode, errorString);

                if (!attributeStateInfo.ContainsKey(attributeName))
                {
                    attributeStateInfo.Add(attributeName, this.getInfoData(infoDataObjectArray as object[,]));
                }
            }

            return attributeStateInfo;
        }

        /// <summary>
        /// Reads n rows of code and text. Any other column count, or null, gives an empty list.
        /// </summary>
        private IEnumerable<Contracts.Info> getInfoData(object[,] selectorInfoDataObjectArray)
        {
            IList<Contracts.Info> info = new List<Contracts.Info>();

            if (selectorInfoDataObjectArray != null && selectorInfoDataObjectArray.GetLength(1) == 2)
            {
                int selectorInfoCount = selectorInfoDataObjectArray.GetLength(0);
                for (int x = 0; x < selectorInfoCount; x++)
                {
                    info.Add(new Contracts.Info() { Code = Convert.ToInt32(selectorInfoDataObjectArray[x, 0]), Text = Convert.ToString(selectorInfoDataObjectArray[x, 1]) });
                }
            }

            return info;
        }

        /// <summary>
        /// Accepts two or three columns. The third column fills Level, and with only two columns
        /// Level is left at its default.
        /// </summary>
        private IEnumerable<Contracts.Info2> getInfo2Data(object[,] dataObjectArray)
        {
            IList<Contracts.Info2> info2 = new List<Contracts.Info2>();

            if (dataObjectArray != null && ((dataObjectArray.GetLength(1) == 2) || (dataObjectArray.GetLength(1) == 3)))
            {
                int selectorInfoCount = dataObjectArray.GetLength(0);
                for (int x = 0; x < selectorInfoCount; x++)
                {
                    Contracts.Info2 tmpInfo2 = new Contracts.Info2();
                    tmpInfo2.Code = Convert.ToInt32(dataObjectArray[x, 0]);
                    tmpInfo2.Text = Convert.ToString(dataObjectArray[x, 1]);
                    if (dataObjectArray.GetLength(1) == 3)
                        tmpInfo2.Level = Convert.ToInt32(dataObjectArray[x, 2]);

                    info2.Add(tmpInfo2);
                }
            }

            return info2;
        }

        /// <summary>
        /// Makes one engine call per level code and adds one entry per code in input order, even
        /// when the engine fails, so the output stays aligned with the input codes.
        /// </summary>
        private IEnumerable<string> getLevelStrings(string tagName, string mapName, string attributeName, IEnumerable<int> levelCodes)
        {
            int errorCode = 0; string errorString = null; string levelString = null;
            IList<string> levelStrings = new List<string>();

            AD.IAtProcessDataTags pdTags = this.getDataServerObject<AD.IAtProcessDataTags>();
            foreach (int levelCode in levelCodes)
            {
                pdTags.GetLevelString(tagName, mapName, levelCode, out levelString, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
                this.setError(errorCode, errorString);

                levelStrings.Add(levelString);
            }

            return levelStrings;
        }

        /// <summary>
        /// Makes one engine call per status code and keeps output entries aligned with the input
        /// codes.
        /// </summary>
        private IEnumerable<string> getStatusStrings(string tagName, string mapName, string attributeName, IEnumerable<int> statusCodes)
        {
            int errorCode = 0; string errorString = null; string statusString = null;
            IList<string> statusStrings = new List<string>();

            AD.IAtProcessDataTags pdTags = this.getDataServerObject<AD.IAtProcessDataTags>();
            foreach (int statusCode in statusCodes)
            {
                pdTags.GetStatusString(tagName, mapName, statusCode, out statusString, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
                this.setError(errorCode, errorString);

                statusStrings.Add(statusString);
            }

            return statusStrings;
        }

        /// <summary>
        /// A single engine call returns both tables. Each is converted by getInfo2Data and stored
        /// under the fixed keys "Level" and "Status".
        /// </summary>
        private IDictionary<string, IEnumerable<Contracts.Info2>> getLevelStatusInfo(string tagName, string mapName, string attributeName)
        {
            int errorCode = 0; string errorString = null; object levelInfoDataObjectArray = null, statusInfoDataObjectArray = null;

            this.getDataServerObject<AD.IAtProcessDataTags>().GetLevelStatusInfo(tagName, mapName, attributeName, out levelInfoDataObjectArray, out statusInfoDataObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            Dictionary<string, IEnumerable<Contracts.Info2>> levelStatus = new Dictionary<string, IEnumerable<Contracts.Info2>>();
            levelStatus.Add("Level", this.getInfo2Data(levelInfoDataObjectArray as object[,]));
            levelStatus.Add("Status", this.getInfo2Data(statusInfoDataObjectArray as object[,]));

            return levelStatus;
        }

        /// <summary>
        /// Returns the engine's format record text for the tag and field. The error is recorded
        /// through setError.
        /// </summary>
        private string getFormatRecord(string tagName, string fieldName)
        {
            int errorCode = 0; string errorString = null; string formatInfoObject = string.Empty;

            this.getDataServerObject<AD.IAtProcessDataSPC>().GetFormatRecord(tagName, fieldName, out formatInfoObject, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return formatInfoObject as string;
        }

        /// <summary>
        /// Packs the queries and unpacks the reply exactly as getAttributeData does, but asks the
        /// engine for the occurrence data of the named record and count field.
        /// </summary>
        private IEnumerable<Contracts.AttributeData> getOccurrenceData(string recordName, string countField, Contracts.AttributeQuery[] attributesQueryArray)
        {
            int errorCode = 0; string errorString = null;
            AD.IAtProcessDataSPC pdSpc = this.getDataServerObject<AD.IAtProcessDataSPC>();
            object attributeDataObjectArray = null;

            pdSpc.GetOccurrenceData(recordName, countField, this.getAttributesQueryObject(attributesQueryArray), out attributeDataObjectArray, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            return this.getAttributeDataFields(attributesQueryArray, attributeDataObjectArray as object[,]);
        }

        /// <summary>
        /// Reports success only when the engine's error code is 0. Any nonzero code is also
        /// recorded through setError.
        /// </summary>
        private bool createRecord(string recordName, string definitionRecord)
        {
            int errorCode = 0; string errorString = null;
            bool status = false;

            this.getDataServerObject<AD.IAtProcessDataSPC>().CreateRecord(recordName, definitionRecord, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            if (errorCode == 0)
            {
                status = true;
            }

            return status;
        }

        /// <summary>
        /// Same pattern as createRecord: true only on engine code 0.
        /// </summary>
        private bool deleteRecord(string recordName)
        {
            int errorCode = 0; string errorString = null;
            bool status = false;

            this.getDataServerObject<AD.IAtProcessDataSPC>().DeleteRecord(recordName, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            if (errorCode == 0)
            {
                status = true;
            }

            return status;
        }

        /// <summary>
        /// Same pattern as createRecord, passing the source record name and the name for the copy.
        /// </summary>
        private bool copyRecord(string recordName, string copyRecord)
        {
            int errorCode = 0; string errorString = null;
            bool status = false;

            this.getDataServerObject<AD.IAtProcessDataSPC>().CopyRecord(recordName, copyRecord, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            if (errorCode == 0)
            {
                status = true;
            }

            return status;
        }

        /// <summary>
        /// Expects permissions as an int array and roles as a string array, which getSecurityInfo
        /// pairs by index. A reply of any other type counts as empty.
        /// </summary>
        private Contracts.SecurityInfo getDatabaseSecurity()
        {
            object permissions = null, roles = null;
            bool securitySupported = false; 
            int errorCode = 0; string errorString = null;
            
            this.getDataServerObject<AD.IAtProcessDataSPC>().GetDatabaseSecurity(out permissions, out roles, out securitySupported, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            int[] permissionsArray = permissions as int[];
            string[] rolesArray = roles as string[];
            Contracts.SecurityInfo databaseSecurity = this.getSecurityInfo(permissionsArray, rolesArray);
            databaseSecurity.SecuritySupported = securitySupported;
            return databaseSecurity;
        }

        /// <summary>
        /// Expects jagged replies, where element x of each array holds one tag's int permissions
        /// and string roles. The number of results follows the permissions array, and a null
        /// permissions reply gives an empty list.
        /// </summary>
        private IList<Contracts.SecurityInfo> getTagSecurity(IEnumerable<string> tagNames)
        {
            object permissions = null, roles = null;
            bool securitySupported = false; 
            int errorCode = 0; string errorString = null;

            this.getDataServerObject<AD.IAtProcessDataSPC>().GetTagSecurity(tagNames, out permissions, out roles, out securitySupported, out errorCode, out errorString, this.dataSourceContext.CultureLCID);
            this.setError(errorCode, errorString);

            object[] permissionsArray = permissions as object[];
            object[] rolesArray = roles as object[];

            IList<Contracts.SecurityInfo> tagSecurity = new List<Contracts.SecurityInfo>();
            Int64 maxIndex = -1;
            if (permissionsArray != null)
            {
                maxIndex = permissionsArray.GetUpperBound(0);
            }
            
            for (Int64 x = 0; x <= maxIndex; x++)
            {
                int[] permissionArray = permissionsArray[x] as int[];
                string[] roleArray = rolesArray[x] as string[];
                Contracts.SecurityInfo securityInfo = this.getSecurityInfo(permissionArray, roleArray);
                securityInfo.SecuritySupported = securitySupported;

                tagSecurity.Add(securityInfo);
            }

            return tagSecurity;
        }

        /// <summary>
        /// Pairs permission codes with role names by index, but only when there is at least one
        /// role and the two counts are equal. Three roles with two permissions give an empty list.
        /// </summary>
        private Contracts.SecurityInfo getSecurityInfo(int[] permissionsArray, string[] rolesArray)
        {
            Contracts.SecurityInfo securityInfo = new Contracts.SecurityInfo();

            IList<Contracts.Info> rolePermissionSet = new List<Contracts.Info>();
            Int64 permissionCount = 0;
            if (permissionsArray != null)
            {
                permissionCount = permissionsArray.Count();
            }

            Int64 roleCount = 0;
            if (rolesArray != null)
            {
                roleCount = rolesArray.Count();
            }

            if (roleCount > 0 && roleCount == permissionCount)
            {
                for (int x = 0; x < roleCount; x++)
                {
                    rolePermissionSet.Add(new Contracts.Info() { Code = Convert.ToInt32(permissionsArray[x]), Text = Convert.ToString(rolesArray[x]) });
                }
            }
            
            securityInfo.RolesPermissions = rolePermissionSet;
            
            return securityInfo;
        }

        /// <summary>
        /// Registers the user and domain with the engine's usage interface under a fixed session
        /// identifier string, with authenticate usage. Exceptions propagate to the caller.
        /// </summary>
        private void setUserContext(string user, string domain)
        {
            AD.IAtProcessDataUsage pdUsage = this.getDataServerObject<AD.IAtProcessDataUsage>();
            string dataSession = "{640C9B7C-9930-4868-95BD-532440E1A506}";
            pdUsage.SetUsage(dataSession, AD.apdUsageEnum.apdUsageAuthenticate, user, domain);
        }

        #endregion

    }
}
