// Stand-in for the process data server (PDAPI) COM object that the ADSA locator creates for a data source's
// process data service: it answers the PME process data service from the InfoPlus.21 records of its host (the
// in-memory SQLplus server stand-in). Tag attributes are the record's fields; the server holds no licence (no
// licence server here); calls that the service's reads do not make answer E_NOTIMPL.
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using BelneLia.SQLplus;

namespace BelneLia.PME.ProcessData.Interfaces
{
    public class ProcessDataServer : IAtProcessDataXml, IAtProcessDataServer, IAtProcessDataBrowse, IAtProcessDataTags, IAtProcessDataAttributes
    {
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_FAIL = unchecked((int)0x80004005);
        private readonly string host;
        private bool wantFileTime;
        private bool multipleUsers;

        /// <summary>The server of the InfoPlus.21 running on the given host.</summary>
        public ProcessDataServer(string host)
        {
            this.host = host;
        }

        private SQLplusServer Server
        {
            get { return SQLplusServer.Find(host); }
        }

        private DataRow FindRecord(string tagName)
        {
            SQLplusServer server = Server;
            return server == null ? null : server.FindRecord(tagName);
        }

        private static void NotImplemented(out int errorCode, out string errorString)
        {
            errorCode = E_NOTIMPL;
            errorString = "Not implemented by the process data stand-in";
        }

        #region IAtProcessDataXml
        public void ProcessXML(string xmlInput, ref string xmlOutput)
        {
            XElement target = XElement.Parse(xmlInput).Descendants("TARGET").FirstOrDefault();
            string command = target == null ? string.Empty : target.Value;
            XElement reply = new XElement("Reply", new XElement("TARGET", command));
            switch (command)
            {
                case "SetFileTime":
                    wantFileTime = string.Equals((string)target.Attribute("wantFileTime"), "True", StringComparison.OrdinalIgnoreCase);
                    break;
                case "IsLicensed":
                    reply.Add(new XElement("IsLicensed", "False"), new XElement("ErrorMessage", "No licence server is available."));
                    break;
                default:
                    reply.Add(new XElement("ErrorMessage", "Unknown command " + command));
                    break;
            }
            xmlOutput = new XElement("AspenProcessData", reply).ToString(SaveOptions.DisableFormatting);
        }
        #endregion

        #region IAtProcessDataServer
        public void GetServerInfo(out string name, out int major, out int minor, int lcid)
        {
            name = "InfoPlus.21 " + host;
            major = 0;
            minor = 0;
        }

        public void SetMultipleUsers(bool multipleUsers)
        {
            this.multipleUsers = multipleUsers;
        }

        public void IsWriteEnabled(out bool writeEnabled)
        {
            writeEnabled = false;
        }

        public void IsXLWriteEnabled(out bool xlWriteEnabled)
        {
            xlWriteEnabled = false;
        }

        /// <summary>Connected (1) while an InfoPlus.21 server runs on the host, else disconnected (0).</summary>
        public void GetServerStatus(out int status, out int code, out string errorString, int lcid)
        {
            bool connected = Server != null;
            status = connected ? 1 : 0;
            code = connected ? 0 : E_FAIL;
            errorString = connected ? "Connected to " + host : "No InfoPlus.21 server answers on " + host;
        }
        #endregion

        #region IAtProcessDataBrowse
        public void GetWildCard(string wildCard, int maxHits, out object tagMaps, out int errorCode, out string errorString, int lcid)
        {
            int lastRecordID = 0;
            GetWildCardEx(wildCard, maxHits, ref lastRecordID, out tagMaps, out errorCode, out errorString, lcid);
        }

        /// <summary>
        /// The records after lastRecordID whose names match the wildcard (* any run, ? one character, case ignored), up to
        /// maxHits, as rows of tag and map name. A record's id is its place (from 1) among the host's records; lastRecordID
        /// comes back as the id of the last record returned.
        /// </summary>
        public void GetWildCardEx(string wildCard, int maxHits, ref int lastRecordID, out object tagMaps, out int errorCode, out string errorString, int lcid)
        {
            SQLplusServer server = Server;
            if (server == null)
            {
                tagMaps = null;
                errorCode = E_FAIL;
                errorString = "No InfoPlus.21 server answers on " + host;
                return;
            }
            Regex pattern = new Regex("^" + Regex.Escape(wildCard).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            string[] names;
            lock (server.Database)
                names = server.Database.Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => Convert.ToString(r["NAME"])).ToArray();
            int[] hits = Enumerable.Range(lastRecordID, Math.Max(names.Length - lastRecordID, 0)).Where(i => pattern.IsMatch(names[i])).Take(maxHits).ToArray();
            string[,] data = new string[hits.Length, 2];
            for (int i = 0; i < hits.Length; i++)
            {
                object maps;
                data[i, 0] = names[hits[i]];
                GetMaps(data[i, 0], out data[i, 1], out maps, out errorCode, out errorString, lcid);
            }
            if (hits.Length > 0)
                lastRecordID = hits[hits.Length - 1] + 1;
            tagMaps = data;
            errorCode = 0;
            errorString = null;
        }
        #endregion

        #region IAtProcessDataTags
        public void ValidateTags(object tagNames, out object validTagNames, out int errorCode, out string errorString, int lcid)
        {
            validTagNames = ((string[])tagNames).Select(t => FindRecord(t) != null).ToArray();
            errorCode = 0;
            errorString = null;
        }

        /// <summary>The record's map: the MAP_RECORD its definition record names in DEFINITIONDEF, if any.</summary>
        public void GetMaps(string tagName, out string mapName, out object maps, out int errorCode, out string errorString, int lcid)
        {
            DataRow record = FindRecord(tagName);
            DataRow definition = record == null ? null : Server.FindRecord(record.Table.TableName);
            mapName = definition != null && definition.Table.Columns.Contains("MAP_RECORD") ? Convert.ToString(definition["MAP_RECORD"]) : string.Empty;
            maps = mapName.Length > 0 ? new[] { mapName } : new string[0];
            errorCode = record == null ? E_FAIL : 0;
            errorString = record == null ? "Unknown tag " + tagName : null;
        }

        public void GetLevelString(string tagName, string mapName, int levelCode, out string levelString, out int errorCode, out string errorString, int lcid)
        {
            levelString = null;
            NotImplemented(out errorCode, out errorString);
        }

        public void GetStatusString(string tagName, string mapName, int statusCode, out string statusString, out int errorCode, out string errorString, int lcid)
        {
            statusString = null;
            NotImplemented(out errorCode, out errorString);
        }

        public void GetLevelStatusInfo(string tagName, string mapName, string attributeName, out object levelInfo, out object statusInfo, out int errorCode, out string errorString, int lcid)
        {
            levelInfo = null;
            statusInfo = null;
            NotImplemented(out errorCode, out errorString);
        }
        #endregion

        #region IAtProcessDataAttributes
        /// <summary>
        /// Reads each queried field (columns: tag, map, field, value) of its record. A row per query: validation
        /// (1 pass, 0 fail), time asked (a FILETIME once SetFileTime asked for it), value, level, status, valid.
        /// </summary>
        public void GetAttributeData(int options, object timeStamp, bool useCurrentTime, bool stepped, object attributesQuery, out object attributeData, out int errorCode, out string errorString, int lcid)
        {
            object[,] query = (object[,])attributesQuery;
            DateTime time = useCurrentTime ? DateTime.UtcNow : Convert.ToDateTime(timeStamp);
            int count = query.GetLength(1);
            object[,] data = new object[count, 6];
            for (int i = 0; i < count; i++)
            {
                DataRow record = FindRecord(Convert.ToString(query[0, i]));
                string field = Convert.ToString(query[2, i]);
                object value = null;
                if (record != null && record.Table.Columns.Contains(field))
                    lock (Server.Database)
                        value = record[field];
                bool valid = value != null && value != DBNull.Value;
                data[i, 0] = valid ? 1 : 0;
                data[i, 1] = wantFileTime ? (object)time.ToFileTimeUtc() : time;
                data[i, 2] = valid ? value : null;
                data[i, 3] = 0;
                data[i, 4] = valid ? 0 : 1;
                data[i, 5] = valid;
            }
            attributeData = data;
            errorCode = 0;
            errorString = null;
        }

        public void GetAvailableAttributes(string tagName, string mapName, out object attributes, out int errorCode, out string errorString, int lcid)
        {
            attributes = null;
            NotImplemented(out errorCode, out errorString);
        }

        public void WriteAttributeData(object attributeData, out object writeResults, out int errorCode, out string errorString, int lcid)
        {
            writeResults = null;
            NotImplemented(out errorCode, out errorString);
        }

        public void GetFormatInfo(string tagName, string mapName, string attributeName, out object formatInfo, out int errorCode, out string errorString, int lcid)
        {
            formatInfo = null;
            NotImplemented(out errorCode, out errorString);
        }

        public void GetSelectorInfo(string tagName, string mapName, string attributeName, out object selectorInfo, out int errorCode, out string errorString, int lcid)
        {
            selectorInfo = null;
            NotImplemented(out errorCode, out errorString);
        }
        #endregion
    }
}
