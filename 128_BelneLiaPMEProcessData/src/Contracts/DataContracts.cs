// Data contracts of the PME process data WCF service: the requests and results of IDataService,
// with the members DataService and DataServer fill from the data server's arrays.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelneLia.PME.ProcessData.Contracts
{
  /// <summary>Result of a service call: the data, and the first error recorded (Code 0 = none).</summary>
  [DataContract]
  public class Result<T>
  {
    [DataMember] public T Data { get; set; }
    [DataMember] public int Code { get; set; }
    [DataMember] public string Text { get; set; }
  }

  /// <summary>Fault detail sent with FaultException when a call fails.</summary>
  [DataContract]
  public class ServiceFaults
  {
    public ServiceFaults(Exception exception)
    {
      Code = exception.HResult;
      Text = exception.Message;
    }

    [DataMember] public int Code { get; set; }
    [DataMember] public string Text { get; set; }
  }

  /// <summary>Which data source a call goes to, and in which locale (LCID).</summary>
  [DataContract]
  public class Context
  {
    [DataMember] public string DataSourceName { get; set; }
    [DataMember] public int LocaleId { get; set; }
    /// <summary>ADSA locator XML describing the data source; may be null.</summary>
    [DataMember] public string AdsaXml { get; set; }
  }

  [DataContract]
  public class Info
  {
    [DataMember] public int Code { get; set; }
    [DataMember] public string Text { get; set; }
  }

  [DataContract]
  public class Info2 : Info
  {
    [DataMember] public int Level { get; set; }
  }

  [DataContract]
  public class HostPort
  {
    [DataMember] public string Name { get; set; }
    [DataMember] public string Host { get; set; }
    [DataMember] public string Port { get; set; }
  }

  [DataContract]
  public class VersionInfo
  {
    [DataMember] public int Major { get; set; }
    [DataMember] public int Minor { get; set; }
    [DataMember] public int ServicePack { get; set; }
    [DataMember] public int EngineeringRelease { get; set; }
  }

  [DataContract]
  public class Server
  {
    [DataMember] public string Name { get; set; }
    [DataMember] public VersionInfo Version { get; set; }
    [DataMember] public bool IsWriteEnabled { get; set; }
    [DataMember] public bool IsXlWriteEnabled { get; set; }
    [DataMember] public bool IsLicensed { get; set; }
    [DataMember] public string IsLicensedText { get; set; }
  }

  public enum DataSourceStatusEnum
  {
    DataDisconnected,
    DataConnected,
  }

  [DataContract]
  public class ServerStatus
  {
    [DataMember] public DataSourceStatusEnum DataSourceStatus { get; set; }
    [DataMember] public Info Status { get; set; }
  }

  [DataContract]
  public class TagMapName
  {
    [DataMember] public string TagName { get; set; }
    [DataMember] public string MapName { get; set; }
  }

  [DataContract]
  public class TagAttributeName
  {
    [DataMember] public string TagName { get; set; }
    [DataMember] public string FieldName { get; set; }
  }

  [DataContract]
  public class WildCard
  {
    [DataMember] public IEnumerable<TagMapName> TagMapList { get; set; }
    [DataMember] public int LastRecordID { get; set; }
  }

  public enum FormatEnum
  {
  }

  [DataContract]
  public class FormatInfo
  {
    [DataMember] public int Length { get; set; }
    [DataMember] public int WholeDigits { get; set; }
    [DataMember] public int RadixCode { get; set; }
  }

  [DataContract]
  public class Attribute
  {
    [DataMember] public string FieldName { get; set; }
    [DataMember] public TypeCode Type { get; set; }
    [DataMember] public FormatEnum Format { get; set; }
    [DataMember] public FormatInfo FormatInfo { get; set; }
    [DataMember] public IEnumerable<Info> SelectorInfo { get; set; }
  }

  [DataContract]
  public class TagInfo
  {
    [DataMember] public string Name { get; set; }
    [DataMember] public bool IsValid { get; set; }
    [DataMember] public string DefaultMap { get; set; }
    [DataMember] public IEnumerable<string> Maps { get; set; }
    [DataMember] public IEnumerable<Attribute> Attributes { get; set; }
    [DataMember] public FormatInfo FormatInfo { get; set; }
    [DataMember] public IEnumerable<Info> SelectorInfo { get; set; }
    [DataMember] public Info Level { get; set; }
    [DataMember] public Info Status { get; set; }
  }

  [DataContract]
  public class AttributeQuery
  {
    [DataMember] public string TagName { get; set; }
    [DataMember] public string MapName { get; set; }
    [DataMember] public string FieldName { get; set; }
    [DataMember] public string ValueAsString { get; set; }
  }

  public enum ValidationStatusEnum
  {
    Fail,
    Pass,
  }

  public enum QueryStatusEnum
  {
    Failure,
  }

  [DataContract]
  public class AttributeData
  {
    [DataMember] public string FieldName { get; set; }
    [DataMember] public ValidationStatusEnum ValidationStatus { get; set; }
    [DataMember] public DateTime Timestamp { get; set; }
    [DataMember] public object Value { get; set; }
    [DataMember] public int LevelCode { get; set; }
    [DataMember] public int StatusCode { get; set; }
    [DataMember] public bool Valid { get; set; }
  }

  [DataContract]
  public class WriteAttributeData
  {
    [DataMember] public string TagName { get; set; }
    [DataMember] public string MapName { get; set; }
    [DataMember] public string FieldName { get; set; }
    [DataMember] public bool UseCurrent { get; set; }
    [DataMember] public DateTime Timestamp { get; set; }
    [DataMember] public object Value { get; set; }
    [DataMember] public int LevelCode { get; set; }
    [DataMember] public int StatusCode { get; set; }
  }

  [DataContract]
  public class QueryResult
  {
    [DataMember] public ValidationStatusEnum ValidationStatus { get; set; }
    [DataMember] public QueryStatusEnum Status { get; set; }
    [DataMember] public Info Error { get; set; }
  }

  /// <summary>One history request; the fields go to the data server in this order.</summary>
  [DataContract]
  [KnownType(typeof(HistoryQuery2))]
  public class HistoryQuery
  {
    [DataMember] public string TagName { get; set; }
    [DataMember] public string MapName { get; set; }
    [DataMember] public string FieldName { get; set; }
    [DataMember] public DateTime BeginTimeUTC { get; set; }
    [DataMember] public DateTime EndTimeUTC { get; set; }
    [DataMember] public int Type { get; set; }
    [DataMember] public int MaxPoints { get; set; }
    [DataMember] public int Period { get; set; }
    [DataMember] public int PeriodUnits { get; set; }
    [DataMember] public int Start { get; set; }
    [DataMember] public int Method { get; set; }
    [DataMember] public int Step { get; set; }
    [DataMember] public int Anchor { get; set; }
    [DataMember] public bool Stepped { get; set; }
    [DataMember] public bool Extrapolate { get; set; }
    [DataMember] public bool Outsiders { get; set; }
    [DataMember] public bool AdjustForDaylightSavings { get; set; }
  }

  [DataContract]
  public class HistoryQuery2 : HistoryQuery
  {
    [DataMember] public int OutputFormat { get; set; }
  }

  [DataContract]
  public class Sample
  {
    [DataMember] public DateTime Timestamp { get; set; }
    [DataMember] public object Value { get; set; }
    [DataMember] public int Level { get; set; }
    [DataMember] public int Status { get; set; }
    [DataMember] public bool Valid { get; set; }
  }

  [DataContract]
  public class HistoryData
  {
    [DataMember] public string FieldName { get; set; }
    [DataMember] public QueryStatusEnum Status { get; set; }
    [DataMember] public Info Error { get; set; }
    [DataMember] public IDictionary<DateTime, Sample> Samples { get; set; }
  }

  [DataContract]
  public class SecurityInfo
  {
    [DataMember] public bool SecuritySupported { get; set; }
    [DataMember] public IList<Info> RolesPermissions { get; set; }
  }
}
