/*
 * Resolves record names to document locations through an HTTP search service, and calls REST
 * endpoints to start and poll metadata scans and to list data sources. FindRecordUrls splits the
 * names into batches of 25 and builds a form body for each batch with GetSolrParameter and
 * GetSolrCondition. It posts each batch and passes each JSON reply to ParseResultList, which
 * appends matching hits to one result list shared across batches. The static scan and data source
 * methods each send their POST through PdRestWebRequest and read service error fields with
 * ExtractErrorMessage. Network and parsing failures surface as exceptions, while the scan methods
 * return service-side errors as strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Belnelia.BELRELIO.VersionPublish
{
    /// <summary>
    /// Helper class for resolving records in Aspen Search.
    /// </summary>
    public class AspenSearchResolver
    {
        #region Private members

        // Solr Selectrepository query pipe URL
        private const string SELECT_COMMAND_URL = "/ixreRio/ixreRioSearch.svc/";

        // REST service URL for Aspen Search record name query
        private const string BASE_URL_SEARCH = "/processexplorer/ProcessData/AtProcessDataREST.dll/Search";

        // REST service URL for metadata requests
        private const string BASE_URL_METADATA = "/processexplorer/ProcessData/AtProcessDataREST.dll/MetaData";

        // REST service URL for data source requests
        private const string BASE_URL_DATASOURCES = "/processexplorer/ProcessData/AtProcessDataREST.dll/DataSources";

        /// <summary>
        /// Shared by the instance and static methods for entry and exit records. When the Trace
        /// level is enabled, it also logs request URLs, bodies and response statuses.
        /// </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(AspenSearchResolver));

        // Aspen Search result JSON element
        private const string FIELD_ITEM_CONTENT = "response";

        // Aspen Search result JSON element where the fields are kept in
        private const string FIELD_ITEM_DOC = "docs";

        // Aspen Search result JSON element for HRef
        private const string FIELD_ITEM_URI = "uri";

        // Aspen Search result JSON element for item type
        private const string FIELD_ITEM_TYPE = "item_type";

        // Aspen Search result JSON element for item sub type
        private const string FIELD_ITEM_SUBTYPE = "subItem_type";

        // Aspen Search result JSON element for item sub-sub type
        private const string FIELD_ITEM_SUBSUBTYPE = "subSubItem_type";

        // Aspen Search result JSON element for tag type
        private const string FIELD_ITEM_TAGTYPE = "tag_type";

        // Aspen Search result JSON element for name
        private const string FIELD_ITEM_NAME = "name";

        // Aspen Search result JSON element for source file name
        private const string FIELD_ITEM_FILENAME = "file_name";

        // Aspen Search result JSON element for tag name
        private const string FIELD_ITEM_TAGNAME = "tag_name";

        // Aspen Search result JSON element to query for needed tag data source
        private const string FIELD_ITEM_TAGDATASOURCE = "tag_datasource";

        // Aspen Search result JSON element where the references are kept in
        private const string FIELD_ITEM_TAGREF = "tag_reference";

        // Allowable rows returned per query item
        private const int MAX_RECORDS_PER_QUERY = 25;

        #endregion

        #region Public properties

        /// <summary>
        /// Get/Set the supported item types. The valid values are string arrays containing combinations of "PLOT,GRAPHIC,PE_LIST,TAG,OEE"
        /// </summary>
        public string[] SupportedTypes
        {
            get
            {
                return supportedTypes;
            }
            set
            {
                supportedTypes = value;
            }
        }

        /// <summary>
        /// Defaults to five item types. The setter stores whatever array reference it is given,
        /// including null, without copying it.
        /// </summary>
        private string[] supportedTypes = new string[] { "PLOT", "GRAPHIC", "PE_LIST", "TAG", "OEE" };

        /// <summary>
        /// Gets/Sets the maximum rows that can be acquired in a single request to Aspen Search.
        /// </summary>
        public int MaxQueryRows 
        {
            get
            {
                return maxQueryRows;
            }

            set
            {
                // Any int is accepted here. FindRecordUrls replaces a negative value with 1000
                // before sending it as the rows limit, while 0 is sent as it is.
                maxQueryRows = value;
            }
        }

        /// <summary>
        /// Sent as the rows parameter of each batch query, so it limits the hits returned for each
        /// batch of up to 25 names, not for the whole call.
        /// </summary>
        private int maxQueryRows = 1000;    // arbitrarily large

        #endregion

        #region Methods

        /// <summary>
        /// Retrieves precise location information for Data Management record names by querying search service.
        /// </summary>
        /// <param name="pdRestServerName">The name of the machine where the QR instance is running.</param>
        /// <param name="recordNames">A list of record names to look for in Aspen Search.</param>
        /// <param name="dataSource">The data source for the record names being searched. Or null for no data source filter.</param>
        /// <returns>A populated result list.</returns>
        public List<SearchResult> FindRecordUrls(string pdRestServerName, String[] recordNames, string dataSource)
        {
            // Builds the method name, plus a static marker, for the entry and exit log records.
            // This is an instance method, so no marker is added.
            var Me = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            // The context id is handed back to Exiting, which runs only when every batch succeeds,
            // because failures leave through the rethrow in the catch below.
            var ctxtid = Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", Me);
            // A null or empty server name falls back to the local machine over HTTP. The value is
            // used as a URL prefix, so it must include the scheme.
            if (string.IsNullOrEmpty(pdRestServerName))
            {
                pdRestServerName = "http://localhost";
            }
            List<SearchResult> searchResultsList = new List<SearchResult>();
            // recordNames must not be null. An empty array returns an empty list with no network
            // call and no exit log record.
            if (recordNames.Length == 0)
            {
                // nothing further to do
                return searchResultsList;
            }

            string errorMessage = null;
            try
            {
                // This only joins the server prefix and the search path. With the fallback above
                // the URL is never empty, so the check below always passes.
                string queryUrl = GetSolrReuqestURL(pdRestServerName);
                if (!string.IsNullOrEmpty(queryUrl))
                {
                    // A negative MaxQueryRows is replaced by 1000, so -1 becomes 1000, while 0 or
                    // 500 pass through unchanged.
                    int maxRows = (MaxQueryRows >= 0) ? MaxQueryRows : 1000;

                    // recordIdx advances across all batches and is the only counter of the while
                    // loop, so the loop ends once every name has been placed in some batch.
                    int recordIdx = 0;
                    List<string> recordsForTransaction = new List<string>();

                    // Worked example: 60 names give batches of 25, 25 and 10, so three separate
                    // POSTs are made, and each reply is parsed into the same searchResultsList.
                    while (recordIdx < recordNames.Length)
                    {
                        // The list is reused for each batch, so it is cleared before it collects
                        // the next set of up to 25 names.
                        recordsForTransaction.Clear();

                        // A new request object is created for each batch, because an
                        // HttpWebRequest cannot be sent again once its response has been obtained.
                        var req = (HttpWebRequest)WebRequest.Create(queryUrl);
                        if (req != null)
                        {
                            // Sends the Windows credentials of the identity the process runs
                            // under, for servers that require integrated authentication.
                            req.Credentials = CredentialCache.DefaultCredentials;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";

                            string result = "";

                            // Set the transaction so that 
                            // the number of rows returned is no larger than 
                            // number of record names given *times number of possible data tags for record name*

                            for (int i = 0; (i < MAX_RECORDS_PER_QUERY) && (recordIdx < recordNames.Length); i++)
                            {
                                recordsForTransaction.Add(recordNames[recordIdx]);
                                recordIdx += 1;
                            }
                            // Builds the form body url=...&cond=... from this batch's names only.
                            // The row limit is placed inside the condition text.
                            string queryParamsStr = GetSolrParameter(recordsForTransaction.ToArray(), maxRows);

                            if (!string.IsNullOrEmpty(queryParamsStr))
                            {
                                // ContentLength must be the byte count of the UTF-8 body, not the
                                // string length, and must be set before the request stream is
                                // opened. A name containing é adds two bytes for one character.
                                byte[] solrRequest = System.Text.Encoding.UTF8.GetBytes(queryParamsStr);
                                req.ContentLength = solrRequest.Length;

                                // Search posts allow 60 seconds, while PdRestWebRequest allows 10
                                // seconds for the REST calls.
                                req.Timeout = 60 * 1000;

                                // post request to Aspen Search
                                using (var stream = req.GetRequestStream())
                                {
                                    stream.Write(solrRequest, 0, solrRequest.Length);
                                    stream.Close();
                                }

                                // The Trace check avoids formatting the whole query text when only
                                // Debug logging is on.
                                if (diagnosticLog.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                                {
                                    Enterprise.LogHelper.Debug(diagnosticLog, null, "", "SOLR query URL: {0}?{1}", queryUrl, queryParamsStr);
                                }

                                // Get the response
                                var resp = (HttpWebResponse)req.GetResponse();
                                if (resp != null)
                                {
                                    if (diagnosticLog.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                                    {
                                        Enterprise.LogHelper.Debug(diagnosticLog, null, "", "SOLR query response status: {0} ({1}).", resp.StatusDescription, resp.StatusCode);
                                    }

                                    var stream2 = resp.GetResponseStream();
                                    if (stream2 != null)
                                    {
                                        using (var reader = new StreamReader(stream2, System.Text.Encoding.UTF8))
                                        {
                                            // Reads the whole reply as UTF-8 text. Disposing the
                                            // reader also closes the response stream.
                                            result = reader.ReadToEnd();
                                        }

                                        // An empty body counts as a failure and aborts all
                                        // remaining batches, because the exception leaves the
                                        // while loop.
                                        if (!string.IsNullOrEmpty(result))
                                        {
                                            // Names are upper-cased because ParseResultList
                                            // compares them with upper-cased tag names. The copy
                                            // holds every requested name, not only this batch, so
                                            // a hit in any batch can match names from any batch.
                                            string [] recordNamesUpper = new string[recordNames.Length];
                                            for (int i = 0; i < recordNamesUpper.Length; i++)
                                            {
                                                recordNamesUpper[i] = recordNames[i].ToUpper();
                                            }

                                            // Hits are appended to searchResultsList across
                                            // batches. A non-empty error string from parsing is
                                            // turned into an exception, so the whole call fails.
                                            errorMessage = ParseResultList(result, recordNamesUpper, searchResultsList, dataSource);
                                            if (!string.IsNullOrEmpty(errorMessage))
                                            {
                                                throw new Exception("Failed to parse Aspen Search result. " + errorMessage);
                                            }
                                        }
                                        else
                                        {
                                            throw new Exception("Result from HTTP request was null.");
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("Response stream from HTTP request was null.");
                                    }
                                }
                                else
                                {
                                    throw new Exception("HTTP web response from request was null.");
                                }
                            }
                            else
                            {
                                throw new Exception("Request parameters was null.");
                            }
                        }
                        else
                        {
                            throw new Exception("HTTP request was null.");
                        }
                    } //while (recordIdx < recordNames.Length)
                }
                else
                {
                    throw new Exception("Request URL was empty.");
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try is wrapped here with the name count, data source
                // and server, and the original is kept as InnerException. This includes
                // WebException for HTTP error statuses and timeouts.
                throw new Exception(string.Format("Failed to perform Aspen Search query for {0} record names for data source \"{1}\" using web service {2}.", recordNames.Length, dataSource, pdRestServerName), ex);
            }
            
            Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", Me, ctxtid);

            return searchResultsList;
        }

        /// <summary>
        /// Retrieves precise location information for Data Management record names by querying search service.
        /// </summary>
        /// <param name="pdRestServerName">The name of the machine where the QR instance is running.</param>
        /// <param name="requestedSourceType">The type of data source to query for.</param>
        public static Dictionary<String,DataSourceInfo> FindDataSources(string pdRestServerName, string requestedSourceType)
        {
            // InvokeDataSourcesRequest fills this dictionary in place, keyed by upper-cased data
            // source name.
            Dictionary<String, DataSourceInfo> dataSources = new Dictionary<String, DataSourceInfo>();
            // Network failures throw directly from PdRestWebRequest. Only errors reported by the
            // service come back as this string.
            string errorMessage = InvokeDataSourcesRequest(pdRestServerName, requestedSourceType, dataSources);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                // A service error fails the whole call, and any entries collected before the error
                // item are discarded along with the dictionary.
                throw new System.Exception("Failed to query PD REST for mMDM data sources. " + errorMessage);
            }
            return dataSources;
        }

        /// <summary>
        /// Performs an Aspen Search Scan_mMDM invocation.
        /// </summary>
        /// <param name="serverName">The name of the data source server where the aspen.ini is installed.</param>
        /// <param name="dataSource">The Aspen Search data source to invoke a scan against.</param>
        /// <returns>Returns an empty string, if successful, otherwise error message.</returns>
        public static string InvokeAspenSearchScan(string serverName, string dataSource)
        {
            var Me = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            // Unlike FindRecordUrls, this method does not keep the context id and writes no exit
            // record.
            Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", Me);

            // A null or empty data source is replaced by the literal placeholder name that is sent
            // to the service.
            if (string.IsNullOrEmpty(dataSource))
            {
                dataSource = "$$Default$$";
            }

            string result = null;
            // The data source is inserted as it is into the form body, next to fixed options. The
            // scan request goes to the server named by serverName.
            string postInput = string.Format("request=Scan_mMDM&dataSource={0}|1|1&outputResponse=Y", dataSource);
            // PdRestWebRequest throws on transport failures and does not assign result, so result
            // stays null here. Only the JSON error fields read below can produce a message.
            string reply = PdRestWebRequest(serverName, BASE_URL_METADATA, postInput, ref result);
            if (string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(reply))
            {
                // check for error message
                System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                // The reply must be a JSON object with a data key. A missing key makes the indexer
                // throw KeyNotFoundException, and a data value that is not an object gives null.
                var jsonObj = jss.Deserialize<Dictionary<String, object>>(reply);
                var data = jsonObj["data"] as Dictionary<String, object>;
                // Returns null when data has no result object or its error fields are zero or
                // absent, and callers read null as success.
                result = ExtractErrorMessage(data);
            }

            return result;
        }

        /// <summary>
        /// Performs an Aspen Search Scan_mMDM invocation query.
        /// </summary>
        /// <param name="serverName">The name of the data source server where the aspen.ini is installed.</param>
        /// <param name="errorMessage">A reference string where any unexpected error message will be returned.</param>
        /// <returns>Returns the query response status.</returns>
        /// <remarks>The returns status will be reported as either "COMPLETE" or "INCOMPLETE".</remarks>
        public static string QueryAspenSearchScanResults(string serverName, ref string errorMessage)
        {
            var Me = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", Me);
            // Starts as INCOMPLETE, so any error, empty reply or missing status entry reports
            // INCOMPLETE.
            string result = "INCOMPLETE";

            string postInput = "request=ScanProgressJSON&outputResponse=Y";
            // errorMessage is passed by reference, and the caller's incoming value matters: a
            // non-empty message skips parsing the reply entirely and returns INCOMPLETE.
            string reply = PdRestWebRequest(serverName, BASE_URL_METADATA, postInput, ref errorMessage);
            if (string.IsNullOrEmpty(errorMessage) && !string.IsNullOrEmpty(reply))
            {
                // check for success status value
                System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                var jsonObj = jss.Deserialize<Dictionary<String, object>>(reply);
                var data = jsonObj["data"] as Dictionary<String, object>;
                // Overwrites errorMessage with the service's error text, or with null when there
                // is none.
                errorMessage = ExtractErrorMessage(data);
                if (string.IsNullOrEmpty(errorMessage))
                {
                    string aliasScanStatus = null;
                    string assetScanStatus = null;
                    // The ol array holds progress entries, each with a name under n and a status
                    // under s.
                    if (data.ContainsKey("ol"))
                    {
                        var entries = data["ol"] as System.Collections.ArrayList;
                        if (entries != null)
                        {
                            foreach (Dictionary<String, object> obj in entries)
                            {
                                if (obj.ContainsKey("n"))
                                {
                                    string name = obj["n"] as string;
                                    // Only two named entries are read. If either name appears more
                                    // than once, the last one seen wins.
                                    if (name == "mMDM Aliases Scanned" && obj.ContainsKey("s"))
                                    {
                                        aliasScanStatus = obj["s"] as string;
                                    }
                                    if (name == "Assets Scanned" && obj.ContainsKey("s"))
                                    {
                                        assetScanStatus = obj["s"] as string;
                                    }
                                }
                            }
                        }
                    }

                    // Both statuses must be present and equal COMPLETE ignoring case. For example,
                    // aliases Complete and assets Running yields INCOMPLETE.
                    if (!string.IsNullOrEmpty(aliasScanStatus) &&
                       !string.IsNullOrEmpty(assetScanStatus) &&
                       aliasScanStatus.ToUpper() == "COMPLETE" &&
                       assetScanStatus.ToUpper() == "COMPLETE")
                    {
                        result = "COMPLETE";
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Parses the result set from an SOLR search.
        /// </summary>
        /// <param name="result">The result obtained from a SOLR query.</param>
        /// <param name="recordNames">A set of record names used for search.</param>
        /// <param name="dataSource">The data source for the record names being searched. Or null for no data source filter.</param>
        /// <param name="searchResultsList">A reference pointer where a result list will be stored.</param>
        /// <returns>Returns a string containing any error message encounter, otherwise null is returned on success.</returns>
        private string ParseResultList(string result, string[] recordNames, List<SearchResult> searchResultsList, string dataSource)
        {
            // errorMessage also serves as the success flag: each stage runs only while it is null
            // or empty, so the first problem found is the one returned.
            string errorMessage = null;

            if (string.IsNullOrEmpty(result))
            {
                errorMessage = "An empty result was received from Aspen Search.";
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                if (recordNames == null || recordNames.Length == 0)
                {
                    errorMessage = "No record names were provided for Aspen Search query.";
                }
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                try
                {
                    // Remove unwanted/unparseable characters
                    result = result.Replace("\\u000a", "").Replace("\\\"", "\"");
                    // Together with the line above, this drops escaped line feeds and turns
                    // escaped quotes and doubled backslashes back into single characters, so a
                    // reply sent as an escaped JSON string can be deserialized as an object.
                    result = result.Replace("\\\\", "\\");      // filapath slashes
                    // Drops the first and last character of the reply, so [{...}] becomes {...}
                    // and the remaining text is a single JSON object.
                    result = result.Substring(1, result.Length - 2);    // strip sublists

                    System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                    // JavaScriptSerializer returns JSON objects as Dictionary<string, object> and
                    // arrays as ArrayList, which the casts below rely on.
                    var jsonObj = jss.Deserialize<Dictionary<String, object>>(result);

                    if (jsonObj != null)
                    {
                        // The expected shape is response.docs, an array of hit objects. A missing
                        // or wrongly typed level sets an error that names the first record for
                        // context.
                        if (jsonObj.ContainsKey(FIELD_ITEM_CONTENT))
                        {
                            Dictionary<String, object> content;
                            if ((content = jsonObj[FIELD_ITEM_CONTENT] as Dictionary<String, object>) != null)
                            {
                                if (content.ContainsKey(FIELD_ITEM_DOC))
                                {
                                    ArrayList searchResults;
                                    if ((searchResults = content[FIELD_ITEM_DOC] as ArrayList) != null)
                                    {
                                        // Each element must be a JSON object. Any other element
                                        // makes the foreach cast throw, and the catch below turns
                                        // that into the returned error message.
                                        foreach (Dictionary<String, object> filePathInfo in searchResults)
                                        {
                                            if (filePathInfo != null)
                                            {
                                                string itemType = null;
                                                if (filePathInfo.ContainsKey(FIELD_ITEM_TYPE))
                                                {
                                                    itemType = filePathInfo[FIELD_ITEM_TYPE] as string;
                                                }
                                                // Hits without an item_type are skipped without an
                                                // error.
                                                if (!string.IsNullOrEmpty(itemType))
                                                {
                                                    // Each existing AspenSearch entry is supposed represent a "unique" URL
                                                    // Tags with multiple possible data sources, each get their own entry.
                                                    // Plot and graphic URLs should be unique for any record name

                                                    List<string> tagsReferenced = new List<string>();

                                                    // A tag hit names one tag with one data source,
                                                    // while other hits carry a list of tag references.
                                                    // Both paths fill tagsReferenced with trimmed,
                                                    // upper-cased tag names.
                                                    if (itemType == "TAG")
                                                    {
                                                        // Unique AspenSearch entry for tags, because they have the data source
                                                        if (filePathInfo.ContainsKey(FIELD_ITEM_TAGDATASOURCE))
                                                        {
                                                            string tagsDataSource = filePathInfo[FIELD_ITEM_TAGDATASOURCE] as string;
                                                            if (!string.IsNullOrEmpty(tagsDataSource) && filePathInfo.ContainsKey(FIELD_ITEM_TAGNAME))
                                                            {
                                                                string tagName = filePathInfo[FIELD_ITEM_TAGNAME] as string;
                                                                if (!string.IsNullOrEmpty(tagName))
                                                                {
                                                                    // With no data source filter every tag is accepted.
                                                                    // Otherwise the comparison ignores case, so ds1
                                                                    // matches DS1.
                                                                    if (string.IsNullOrEmpty(dataSource) || dataSource.ToUpper() == tagsDataSource.ToUpper())
                                                                    {
                                                                        tagsReferenced.Add(tagName.Trim().ToUpper());
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Non-tags, only a simple reference list, many aspen search entries are for the same PE_LIST, etc.
                                                        if (filePathInfo.ContainsKey(FIELD_ITEM_TAGREF))
                                                        {
                                                            ArrayList tagRefs;
                                                            // A reference value that is not an array is ignored,
                                                            // which leaves tagsReferenced empty for this hit.
                                                            if ((tagRefs = filePathInfo[FIELD_ITEM_TAGREF] as System.Collections.ArrayList) != null)
                                                            {
                                                                for (int idx = 0; idx < tagRefs.Count; idx++)
                                                                {
                                                                    if (tagRefs[idx] != null)
                                                                    {
                                                                        // Format = tagname|classname|datasource
                                                                        string[] tags = tagRefs[idx].ToString().Split('|');
                                                                        // Needs at least three parts with a non-empty name
                                                                        // and data source. For example, FIC101|Class|DS1
                                                                        // gives tag FIC101 and source DS1, while
                                                                        // FIC101|Class has only two parts and is skipped.
                                                                        if ((tags.Length > 2) &&
                                                                            !string.IsNullOrEmpty(tags[0]) &&
                                                                            !string.IsNullOrEmpty(tags[2]))
                                                                        {
                                                                            // The record's data source is trimmed and
                                                                            // upper-cased here and the dataSource argument is
                                                                            // upper-cased, so the match ignores case.
                                                                            // The tag branch above upper-cases both sides.
                                                                            if (string.IsNullOrEmpty(dataSource) || tags[2].Trim().ToUpper() == dataSource.ToUpper())
                                                                            {
                                                                                tagsReferenced.Add(tags[0].Trim().ToUpper());
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // A hit that references none of the accepted tags
                                                    // produces no result item.
                                                    if (tagsReferenced.Count > 0)
                                                    {
                                                        // keep only the searched record names found in the search hit
                                                        List<string> recordsFound = new List<string>();
                                                        // Matching compares whole names exactly. Record
                                                        // names were upper-cased but not trimmed, so fic101
                                                        // matches a reference fic101 but not FIC1011.
                                                        foreach (string recordName in recordNames)
                                                        {
                                                            if (tagsReferenced.Contains(recordName))
                                                            {
                                                                recordsFound.Add(recordName);
                                                            }
                                                        }

                                                        // add result item if at least one record name was found in the search hit
                                                        if (recordsFound.Count > 0)
                                                        {
                                                            // Get only the relative portion of any found URI
                                                            string uri = null;
                                                            if (filePathInfo.ContainsKey(FIELD_ITEM_URI))
                                                            {
                                                                uri = filePathInfo[FIELD_ITEM_URI] as string;
                                                            }
                                                            // A hit missing either uri or file_name is dropped,
                                                            // even when names matched.
                                                            if (!string.IsNullOrEmpty(uri))
                                                            {
                                                                string fileName = null;
                                                                if (filePathInfo.ContainsKey(FIELD_ITEM_FILENAME))
                                                                {
                                                                    fileName = filePathInfo[FIELD_ITEM_FILENAME] as string;
                                                                }
                                                                if (!string.IsNullOrEmpty(fileName))
                                                                {
                                                                    // Absolute URIs are reduced to the path that follows
                                                                    // the host and port.
                                                                    if (uri.ToLower().StartsWith("http"))
                                                                    {
                                                                        // Strip off any server name (i.e. localhost:19220) in front of the URI.
                                                                        int hrefIdent = uri.IndexOf("//");
                                                                        if (hrefIdent >= 0 && (uri.Length > (hrefIdent + 2)))
                                                                        {
                                                                            hrefIdent = uri.IndexOf('/', hrefIdent + 2);
                                                                            if (uri.Length > (hrefIdent + 1))
                                                                            {
                                                                                uri = uri.Substring(hrefIdent);
                                                                            }
                                                                        }
                                                                    }

                                                                    SearchResult resultItem = new SearchResult
                                                                    {
                                                                        FileName = fileName
                                                                    };

                                                                    // The item type is stored upper-cased.
                                                                    resultItem.ItemType = itemType.ToUpper();

                                                                    // Any doubled backslash left in the path becomes a
                                                                    // forward slash.
                                                                    resultItem.Uri = uri.Replace("\\\\", "/");

                                                                    if (filePathInfo.ContainsKey(FIELD_ITEM_SUBTYPE))
                                                                    {
                                                                        resultItem.ItemSubType = filePathInfo[FIELD_ITEM_SUBTYPE] as string;
                                                                    }

                                                                    if (filePathInfo.ContainsKey(FIELD_ITEM_SUBSUBTYPE))
                                                                    {
                                                                        resultItem.ItemSubSubType = filePathInfo[FIELD_ITEM_SUBSUBTYPE] as string;
                                                                    }

                                                                    // When no sub type is given, tag_type fills
                                                                    // ItemSubType, so tag hits still get a sub type.
                                                                    if (string.IsNullOrEmpty(resultItem.ItemSubType) && filePathInfo.ContainsKey(FIELD_ITEM_TAGTYPE))
                                                                    {
                                                                        resultItem.ItemSubType = filePathInfo[FIELD_ITEM_TAGTYPE] as string;
                                                                    }

                                                                    // TagList receives the matched names in the order of
                                                                    // the searched records and in upper case, not in the
                                                                    // hit's own spelling.
                                                                    resultItem.TagList.AddRange(recordsFound);

                                                                    // Add result item to list
                                                                    searchResultsList.Add(resultItem);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = string.Format("Aspen Search result JSON element {0} is not the expected type. FirstRec: {1}.", FIELD_ITEM_DOC, recordNames[0]);
                                    }
                                }
                                else
                                {
                                    errorMessage = string.Format("Aspen Search result is missing expected JSON element {0}. FirstRec: {1}.", FIELD_ITEM_DOC, recordNames[0]);
                                }
                            }
                            else
                            {
                                errorMessage = string.Format("Aspen Search result JSON element {0} is not the expected type. FirstRec: {1}.", FIELD_ITEM_CONTENT, recordNames[0]);
                            }
                        }
                        else
                        {
                            errorMessage = string.Format("Aspen Search result is missing expected JSON element {0}. FirstRec: {1}.", FIELD_ITEM_CONTENT, recordNames[0]);
                        }
                    }
                    else
                    {
                        // A null deserialization result is reported as an empty reply.
                        errorMessage = string.Format("An empty result was received from Aspen Search. FirstRec: {0}.", recordNames[0]);
                    }
                }
                catch (Exception ex)
                {
                    // Save any exception error for later reporting.
                    errorMessage = ex.Message + " " + ex.StackTrace;
                }
            }

            // Returns null on success even when no hit matched, so an empty searchResultsList is
            // not treated as an error.
            return errorMessage;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Produces the form body url=&lt;select path&gt;&amp;cond=&lt;JSON condition&gt;&amp;,
        /// including the trailing ampersand. Both values are inserted as they are.
        /// </summary>
        private static string GetSolrParameter(string[] recordNames, int maxRows)
        {
            string httpPostParams = "";

            // mandatory Aspen Search parameters
            httpPostParams += "url=" + SELECT_COMMAND_URL + "&";

            // condition given in SOLR query format
            httpPostParams += "cond=" + GetSolrCondition(recordNames, maxRows) + "&";

            return httpPostParams;
        }

        private static string GetSolrCondition(string[] recordNames, int maxRows)
        {
            // Lists the fields each hit must return, which include every key that ParseResultList
            // reads.
            string requestFields = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                FIELD_ITEM_URI,
                FIELD_ITEM_TYPE,
                FIELD_ITEM_SUBTYPE,
                FIELD_ITEM_SUBSUBTYPE,
                FIELD_ITEM_TAGTYPE,
                FIELD_ITEM_NAME,
                FIELD_ITEM_FILENAME,
                FIELD_ITEM_TAGREF,
                FIELD_ITEM_TAGDATASOURCE
                );

            // Request the needed fields, excluding asset results
            string searchCondition = string.Format("{{\"text\":\"facet.field=ace_nav&facet.field=sub_ace_nav&fq=item_type:(NOT ASSET)&fl={1}&wt=json&rows={0}&",
                maxRows,
                requestFields);

            // Loop through all the file names we are trying to resolve.
            string qs = "q=";
            // firstTime places OR only between terms, so names A and B give the query part q=(A)
            // OR (B).
            bool firstTime = true;
            foreach (string recordName in recordNames)
            {
                // For each name do an exact match
                if (!firstTime)
                    qs += " OR ";
                qs = qs + "(" + recordName + ")";
                firstTime = false;
            }

            // append parameter list to JSON
            searchCondition += qs;

            // include user and domain information for permissions
            searchCondition += string.Format("\",\"domain\":\"{0}\",\"user\":\"{1}\"}}",
                System.Environment.UserDomainName,
                System.Environment.UserName);

            // Example result for names A and B with 1000 rows:
            // {"text":"...&wt=json&rows=1000&q=(A) OR (B)","domain":"<domain>","user":"<user>"}.
            // The domain and user are those of the current process.
            return searchCondition;
        }

        /// <summary>
        /// Plain concatenation, so serverName must include the scheme, and a trailing slash on it
        /// would put a double slash before the path.
        /// </summary>
        private static string GetSolrReuqestURL(string serverName)
        {
            string searchUrl = serverName + BASE_URL_SEARCH;

            return searchUrl;
        }

        /// <summary>
        /// Fills dataSources in place and returns the service error text, or null. The loop stops
        /// at the first item that carries a result key.
        /// </summary>
        private static string InvokeDataSourcesRequest(string serverName, string requestedSourceType, Dictionary<String, DataSourceInfo> dataSources)
        {
            var Me = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", Me);

            string result = null;
            string postInput = string.Format("service={0}&allQuotes=1", requestedSourceType);
            string reply = PdRestWebRequest(serverName, BASE_URL_DATASOURCES, postInput, ref result);
            if (string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(reply))
            {
                System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
                var jsonReply = jss.Deserialize<Dictionary<String, object>>(reply);
                // data is expected to be an array of source objects, each with a name under n,
                // host under h, type under t and default flag under d.
                System.Collections.ArrayList dataSourceList = jsonReply["data"] as System.Collections.ArrayList;
                foreach (Dictionary<String, object> sourceItem in dataSourceList)
                {
                    if (sourceItem != null)
                    {
                        // An item with a result key is an error record: its message, possibly
                        // null, becomes the return value and no later items are read.
                        if (sourceItem.ContainsKey("result"))
                        {
                            result = ExtractErrorMessage(sourceItem);
                            break;
                        }

                        string itemName = null;
                        if (sourceItem.ContainsKey("n"))
                        {
                            itemName = sourceItem["n"] as string;
                        }

                        if (!string.IsNullOrEmpty(itemName))
                        {
                            itemName = itemName.ToUpper();
                            // Names are compared upper-cased, so DS1 and ds1 count as one source
                            // and only the first is kept.
                            if (!dataSources.ContainsKey(itemName))
                            {
                                string host = null;
                                if (sourceItem.ContainsKey("h"))
                                {
                                    host = sourceItem["h"] as string;
                                    // Ensure that no protocol (added in PD v9) is included, especially for BELRELIO
                                    if (!string.IsNullOrEmpty(host) && requestedSourceType == "mMDM")
                                    {
                                        host = host.Replace("http://", "");
                                        host = host.Replace("https://", "");
                                    }
                                }

                                string itemType = null;
                                if (sourceItem.ContainsKey("t"))
                                {
                                    itemType = sourceItem["t"] as string;
                                }
                                
                                bool isDefault = false;
                                if (sourceItem.ContainsKey("d"))
                                {
                                    string itemDefault = sourceItem["d"] as string;
                                    // Only a string equal to true, ignoring case, sets the default
                                    // flag.
                                    isDefault = (!string.IsNullOrEmpty(itemDefault) && (itemDefault.ToLower() == "true"));
                                }

                                dataSources.Add(itemName, new DataSourceInfo { Name = itemName, Host = host, Type = itemType, IsDefault = isDefault });
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// data must not be null. Reads result.er, result.ec and result.es: for er 5, ec 12 and es
        /// Timeout the message is Timeout ErrorNum=5 ErrorCode=12, and with all three zero or
        /// absent it returns null.
        /// </summary>
        private static string ExtractErrorMessage(Dictionary<String,object> data)
        {
            string errMessage = null;
            Dictionary<String, object> result = null;
            if (data.ContainsKey("result"))
            {
                result = data["result"] as Dictionary<String, object>;
            }
            if (result != null)
            {
                int? errNum = null, errCode = null;
                if (result.ContainsKey("er"))
                {
                    // A value that is not boxed as an int, such as a string, gives null and is
                    // ignored, as are zero and negative numbers.
                    errNum = result["er"] as int?;
                }
                if (result.ContainsKey("ec"))
                {
                    errCode = result["ec"] as int?;
                }
                string errString = null;
                if (result.ContainsKey("es"))
                {
                    errString = result["es"] as string;
                }

                if (errNum.HasValue && errNum.Value > 0)
                {
                    errMessage = "ErrorNum=" + errNum.Value.ToString();
                }

                if (errCode.HasValue && errCode.Value > 0)
                {
                    // With only ec 12 set, the message becomes a space followed by ErrorCode=12.
                    errMessage = (string.IsNullOrEmpty(errMessage) ? "" : errMessage);
                    errMessage += " ErrorCode=" + errCode.Value.ToString();
                }

                if (!string.IsNullOrEmpty(errString))
                {
                    // Text from es always goes first, ahead of the numeric parts.
                    errMessage = errString + (string.IsNullOrEmpty(errMessage) ? "" : " " + errMessage);
                }
            }

            return errMessage;
        }

        /// <summary>
        /// Shared POST helper for the REST calls. It returns the raw reply body and reports
        /// failures, including HTTP error statuses as WebException, by throwing.
        /// </summary>
        private static string PdRestWebRequest(string serverName, string baseUrl, string inputParams, ref string errorMessage)
        {
            var Me = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            var ctxtid = Enterprise.LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, "", Me);

            string requestResult = null;

            // Uses the same local fallback as FindRecordUrls when no server is given.
            if (string.IsNullOrEmpty(serverName))
            {
                serverName = "http://localhost";
            }

            // Same plain concatenation as GetSolrReuqestURL, so serverName must include the
            // scheme.
            string queryUrl = serverName + baseUrl;

            var req = (HttpWebRequest)WebRequest.Create(queryUrl);
            if (req != null)
            {
                req.Credentials = CredentialCache.DefaultCredentials;
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";

                // inputParams is sent as given, so callers must build a valid form body
                // themselves.
                byte[] solrRequest = System.Text.Encoding.UTF8.GetBytes(inputParams);
                req.ContentLength = solrRequest.Length;

                // The ten second timeout covers obtaining the request stream and waiting for the
                // response.
                req.Timeout = 10 * 1000;

                // post request to Aspen Search
                using (var stream = req.GetRequestStream())
                {
                    stream.Write(solrRequest, 0, solrRequest.Length);
                    stream.Close();
                }

                if (diagnosticLog.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                {
                    Enterprise.LogHelper.Debug(diagnosticLog, null, "", "Query URL: {0}?{1}", queryUrl, inputParams);
                }

                // Get the response
                var resp = (HttpWebResponse)req.GetResponse();
                if (resp != null)
                {
                    if (diagnosticLog.Logger.IsEnabledFor(log4net.Core.Level.Trace))
                    {
                        Enterprise.LogHelper.Debug(diagnosticLog, null, "", "Query response status: {0} ({1}).", resp.StatusDescription, resp.StatusCode);
                    }

                    var stream2 = resp.GetResponseStream();
                    if (stream2 != null)
                    {
                        using (var reader = new StreamReader(stream2, System.Text.Encoding.UTF8))
                        {
                            // Reads the whole body as UTF-8. An empty body returns an empty
                            // string, which the callers treat as no reply to parse.
                            requestResult = reader.ReadToEnd();
                        }
                    }
                    else
                    {
                        throw new System.Exception("Response stream from HTTP request was null.");
                    }
                }
                else
                {
                    throw new System.Exception("HTTP web response from request was null.");
                }
            }
            else
            {
                throw new System.Exception("HTTP request was null.");
            }

            Enterprise.LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, "", Me, ctxtid);
            return requestResult;
        }

        #endregion
    }

    #region Helper classes

    /// <summary>
    /// A helper class for capturing information about a data source.
    /// </summary>
    public class DataSourceInfo
    {
        /// <summary>
        /// The name of the mMDM data source.
        /// </summary>
        public String Name;
        /// <summary>
        /// The host known for the data source.
        /// </summary>
        public String Host;
        /// <summary>
        /// The type of data service the host name applies to.
        /// </summary>
        public String Type;
        /// <summary>
        /// Whether or not the datasource is flagged as the default.
        /// </summary>
        public bool IsDefault;
    }
    #endregion
}
