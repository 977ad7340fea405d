// Service contract of the PME process data WCF service, as DataService implements it.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using BelneLia.PME.ProcessData.Contracts;
using Attribute = BelneLia.PME.ProcessData.Contracts.Attribute;

namespace BelneLia.PME.ProcessData.Interfaces
{
  [ServiceContract]
  public interface IDataService
  {
    [OperationContract(Name = "GetDataSourceList")]
    Result<IEnumerable<string>> GetDataSourceList();
    [OperationContract(Name = "GetDataSourceList2")]
    Result<IEnumerable<string>> GetDataSourceList(Guid serviceCategoryId);
    [OperationContract(Name = "GetHostPort")]
    Result<IEnumerable<HostPort>> GetHostPort(Guid serviceCategoryId);
    [OperationContract(Name = "GetServerStatus")]
    Result<ServerStatus> GetServerStatus(Context context);
    [OperationContract(Name = "GetServerInfo")]
    Result<Server> GetServerInfo(Context context);
    [OperationContract(Name = "GetServiceInfo")]
    Result<Server> GetServiceInfo(Context context);
    [OperationContract(Name = "CheckOutLicense")]
    Result<int> CheckOutLicense(Context context);
    [OperationContract(Name = "CheckInLicense")]
    Result<bool> CheckInLicense(Context context, int cookie);
    [OperationContract(Name = "GetWildCard")]
    Result<IEnumerable<TagMapName>> GetWildCard(Context context, string wildCard, int maxHits);
    [OperationContract(Name = "GetWildCardEx")]
    Result<WildCard> GetWildCardEx(Context context, string wildCard, int maxHits, int lastRecordID);
    [OperationContract(Name = "ValidateTags")]
    Result<IDictionary<string,bool>> ValidateTags(Context context, IEnumerable<string> tagNames);
    [OperationContract(Name = "GetAvailableAttributes")]
    Result<IDictionary<string,IDictionary<string,IEnumerable<Attribute>>>> GetAvailableAttributes(Context context, IEnumerable<TagMapName> tagMapNames);
    [OperationContract(Name = "GetTagInfo")]
    Result<IEnumerable<TagInfo>> GetTagInfo(Context context, IEnumerable<TagAttributeName> tagAttributeNames);
    [OperationContract(Name = "GetAttributeData")]
    Result<IEnumerable<AttributeData>> GetAttributeData(Context context, DateTime timeStamp, bool useCurrentTime, bool stepped, IEnumerable<AttributeQuery> attributesQuery);
    [OperationContract(Name = "GetHistoryData")]
    Result<IEnumerable<HistoryData>> GetHistoryData(Context context, IEnumerable<HistoryQuery> historyQuery);
    [OperationContract(Name = "GetHistoryData2")]
    Result<IEnumerable<HistoryData>> GetHistoryData(Context context, IEnumerable<HistoryQuery2> historyQuery);
    [OperationContract(Name = "WriteAttributeData")]
    Result<IEnumerable<QueryResult>> WriteAttributeData(Context context, IEnumerable<WriteAttributeData> tagMapAttributesData);
    [OperationContract(Name = "GetFormatInfo")]
    Result<IDictionary<string,FormatInfo>> GetFormatInfo(Context context, string tagName, string mapName, IEnumerable<string> attributeNames);
    [OperationContract(Name = "GetSelectorInfo")]
    Result<IDictionary<string,IEnumerable<Info>>> GetSelectorInfo(Context context, string tagName, string mapName, IEnumerable<string> attributeNames);
    [OperationContract(Name = "GetLevelStrings")]
    Result<IEnumerable<string>> GetLevelStrings(Context context, string tagName, string mapName, string attributeName, IEnumerable<int> levelCodes);
    [OperationContract(Name = "GetStatusStrings")]
    Result<IEnumerable<string>> GetStatusStrings(Context context, string tagName, string mapName, string attributeName, IEnumerable<int> statusCodes);
    [OperationContract(Name = "GetLevelStatusInfo")]
    Result<IDictionary<string,IEnumerable<Info2>>> GetLevelStatusInfo(Context context, string tagName, string mapName, string attributeName);
    [OperationContract(Name = "GetFormatRecord")]
    Result<string> GetFormatRecord(Context context, string tagName, string fieldName);
    [OperationContract(Name = "GetOccurrenceData")]
    Result<IEnumerable<AttributeData>> GetOccurrenceData(Context context, string recordName, string countField, IEnumerable<AttributeQuery> attrQuery);
    [OperationContract(Name = "CreateRecord")]
    Result<bool> CreateRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName, string definitionRecord);
    [OperationContract(Name = "DeleteRecord")]
    Result<bool> DeleteRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName);
    [OperationContract(Name = "CopyRecord")]
    Result<bool> CopyRecord(BelneLia.PME.ProcessData.Contracts.Context context, string recordName, string copyRecord);
    [OperationContract(Name = "GetDatabaseSecurity")]
    Result<SecurityInfo> GetDatabaseSecurity(BelneLia.PME.ProcessData.Contracts.Context context);
    [OperationContract(Name = "GetTagSecurity")]
    Result<IList<SecurityInfo>> GetTagSecurity(BelneLia.PME.ProcessData.Contracts.Context context, IEnumerable<string> tagNames);
    [OperationContract(Name = "ExecuteSql")]
    Result<char[]> ExecuteSql(string connectionString, string sqlString, int commandTimeout);
  }
}
