// Stand-in for the PME process data client: a Manager holding a set of Tags whose attributes (record fields) are
// read from or written to their data source. A data source is the SQLplus server on the host of that name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using BelneLia.SQLplus;

namespace BelneLia.PME.ProcessData
{
    public enum QueryStatusEnum { Failure = 0, Pending = 1, NotFound = 2, AttributesRetrieved = 3, AttributesWritten = 4, Success = 5 }

    public enum FormatTypeEnum { FORMAT = 0, Date = 1, FORMAT_NATIVE = 2 }

    public enum IsValidEnum { NotValid = 0, IsValid = 1 }

    public enum SteppedEnum { NotStepped = 0, InterpolatedValue = 1 }

    public class QueryResult
    {
        public QueryStatusEnum Status { get; set; }
        public string Text { get; set; }
    }

    public class AttributeData
    {
        public object Value { get; set; }
        public string ValueText { get { return Convert.ToString(Value); } }
        public bool Valid { get; set; }
    }

    public class AttributeRequest
    {
        public AttributeRequest()
        {
            Data = new AttributeData();
            QueryResult = new QueryResult { Status = QueryStatusEnum.Pending, Text = string.Empty };
        }

        public string AttributeName { get; set; }
        public FormatTypeEnum FormatType { get; set; }
        public AttributeData Data { get; private set; }
        public QueryResult QueryResult { get; private set; }
    }

    public class Tag
    {
        private static int s_lastHandle;

        public Tag(string name, string dataSourceName)
        {
            Name = name;
            DataSourceName = dataSourceName;
            Handle = Interlocked.Increment(ref s_lastHandle);
            AttributeRequest = new AttributeRequest();
        }

        public int Handle { get; private set; }
        public string Name { get; private set; }
        public string DataSourceName { get; private set; }
        public AttributeRequest AttributeRequest { get; private set; }
        public IsValidEnum IsValid
        {
            get { SQLplusServer server = SQLplusServer.Find(DataSourceName); return server != null && server.FindRecord(Name) != null ? IsValidEnum.IsValid : IsValidEnum.NotValid; }
        }
    }

    public class Tags : Dictionary<int, Tag>
    {
        /// <summary>Reads each tag's attribute (the record's field) from its data source.</summary>
        public void ReadAttributes(DateTime time, bool useCurrent, SteppedEnum stepped)
        {
            foreach (Tag tag in Values)
                Query(tag, row =>
                {
                    tag.AttributeRequest.Data.Value = row.Table.Columns.Contains(tag.AttributeRequest.AttributeName) ? row[tag.AttributeRequest.AttributeName] : null;
                    tag.AttributeRequest.Data.Valid = tag.AttributeRequest.Data.Value != null && tag.AttributeRequest.Data.Value != DBNull.Value;
                    return tag.AttributeRequest.Data.Valid ? QueryStatusEnum.Success : QueryStatusEnum.NotFound;
                });
        }

        /// <summary>Writes each tag's attribute value into its record.</summary>
        public void WriteAttributes()
        {
            foreach (Tag tag in Values)
                Query(tag, row =>
                {
                    if (!row.Table.Columns.Contains(tag.AttributeRequest.AttributeName))
                        row.Table.Columns.Add(tag.AttributeRequest.AttributeName, typeof(object));
                    row[tag.AttributeRequest.AttributeName] = tag.AttributeRequest.Data.Value ?? DBNull.Value;
                    return QueryStatusEnum.Success;
                });
        }

        private static void Query(Tag tag, Func<DataRow, QueryStatusEnum> action)
        {
            SQLplusServer server = SQLplusServer.Find(tag.DataSourceName);
            DataRow row = server == null ? null : server.FindRecord(tag.Name);
            if (row == null)
            {
                tag.AttributeRequest.QueryResult.Status = QueryStatusEnum.Failure;
                tag.AttributeRequest.QueryResult.Text = server == null ? "Unknown data source " + tag.DataSourceName : "Unknown tag " + tag.Name;
                return;
            }
            lock (server.Database)
                tag.AttributeRequest.QueryResult.Status = action(row);
            tag.AttributeRequest.QueryResult.Text = tag.AttributeRequest.QueryResult.Status.ToString();
        }
    }

    public class Manager
    {
        public Manager()
        {
            Tags = new Tags();
            DataSources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            RefreshDataSourceList();
        }

        public Tags Tags { get; private set; }

        /// <summary>The data sources that answer, by name.</summary>
        public Dictionary<string, string> DataSources { get; private set; }

        public void RefreshDataSourceList()
        {
            DataSources.Clear();
            foreach (string host in SQLplusServer.Hosts)
                DataSources[host] = host;
        }
    }
}
