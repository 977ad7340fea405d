// Stand-in for the process data server (PDAPI) COM type library: the interfaces of the data
// server object that the PME process data service reaches through its data source. The ADSA locator
// creates the server (ProcessDataServer.cs) for the data source's process data service.
namespace BelneLia.PME.ProcessData.Interfaces
{
    public enum apdUsageEnum
    {
        apdUsageAuthenticate = 1,
    }

    public interface IAtProcessDataXml
    {
        void ProcessXML(string xmlInput, ref string xmlOutput);
    }

    public interface IAtProcessDataServer
    {
        void GetServerInfo(out string name, out int major, out int minor, int lcid);
        void SetMultipleUsers(bool multipleUsers);
        void IsWriteEnabled(out bool writeEnabled);
        void IsXLWriteEnabled(out bool xlWriteEnabled);
        void GetServerStatus(out int status, out int code, out string errorString, int lcid);
    }

    public interface IAtProcessDataBrowse
    {
        void GetWildCard(string wildCard, int maxHits, out object tagMaps, out int errorCode, out string errorString, int lcid);
        void GetWildCardEx(string wildCard, int maxHits, ref int lastRecordID, out object tagMaps, out int errorCode, out string errorString, int lcid);
    }

    public interface IAtProcessDataTags
    {
        void ValidateTags(object tagNames, out object validTagNames, out int errorCode, out string errorString, int lcid);
        void GetMaps(string tagName, out string mapName, out object maps, out int errorCode, out string errorString, int lcid);
        void GetLevelString(string tagName, string mapName, int levelCode, out string levelString, out int errorCode, out string errorString, int lcid);
        void GetStatusString(string tagName, string mapName, int statusCode, out string statusString, out int errorCode, out string errorString, int lcid);
        void GetLevelStatusInfo(string tagName, string mapName, string attributeName, out object levelInfo, out object statusInfo, out int errorCode, out string errorString, int lcid);
    }

    public interface IAtProcessDataAttributes
    {
        void GetAvailableAttributes(string tagName, string mapName, out object attributes, out int errorCode, out string errorString, int lcid);
        void GetAttributeData(int options, object timeStamp, bool useCurrentTime, bool stepped, object attributesQuery, out object attributeData, out int errorCode, out string errorString, int lcid);
        void WriteAttributeData(object attributeData, out object writeResults, out int errorCode, out string errorString, int lcid);
        void GetFormatInfo(string tagName, string mapName, string attributeName, out object formatInfo, out int errorCode, out string errorString, int lcid);
        void GetSelectorInfo(string tagName, string mapName, string attributeName, out object selectorInfo, out int errorCode, out string errorString, int lcid);
    }

    public interface IAtProcessDataHistory
    {
        void GetHistoryData(int options, object historyQuery, out object historyData, out int errorCode, out string errorString, int lcid);
    }

    public interface IAtProcessDataSPC
    {
        void GetFormatRecord(string tagName, string fieldName, out string formatRecord, out int errorCode, out string errorString, int lcid);
        void GetOccurrenceData(string recordName, string countField, object attributesQuery, out object attributeData, out int errorCode, out string errorString, int lcid);
        void CreateRecord(string recordName, string definitionRecord, out int errorCode, out string errorString, int lcid);
        void DeleteRecord(string recordName, out int errorCode, out string errorString, int lcid);
        void CopyRecord(string recordName, string copyRecord, out int errorCode, out string errorString, int lcid);
        void GetDatabaseSecurity(out object permissions, out object roles, out bool securitySupported, out int errorCode, out string errorString, int lcid);
        void GetTagSecurity(object tagNames, out object permissions, out object roles, out bool securitySupported, out int errorCode, out string errorString, int lcid);
    }

    public interface IAtProcessDataUsage
    {
        void SetUsage(string session, apdUsageEnum usage, string user, string domain);
    }
}

