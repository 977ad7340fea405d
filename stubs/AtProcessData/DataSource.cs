// Stand-in for the ProcessData COM type library's data source: its tag list, the attribute and
// history reads over that list, and tag browsing. The values live in this object's store: a time
// ordered list of (UTC time, value) per tag attribute.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BelneLia.ProcessData
{
    public class DataSource
    {
        internal readonly Dictionary<string, Dictionary<string, SortedList<DateTime, object>>> store =
            new Dictionary<string, Dictionary<string, SortedList<DateTime, object>>>(StringComparer.OrdinalIgnoreCase);

        public DataSource(string name)
        {
            Name = name;
            Status = apdDataSourceStatusEnum.apdDataSourceStatusGood;
            ErrorString = "";
            Tags = new Tags(this);
            AttributeQuery = new AttributeQuery();
            BrowseData = new BrowseData(this);
        }

        public string Name { get; private set; }
        public apdDataSourceStatusEnum Status { get; set; }
        public string ErrorString { get; set; }
        public string StatusString { get { return Status.ToString(); } }
        public Tags Tags { get; private set; }
        public AttributeQuery AttributeQuery { get; private set; }
        public BrowseData BrowseData { get; private set; }

        /// <summary>
        /// Fetches every attribute of the listed tags: the latest value, or with UseCurrentTime off
        /// the value at TimeUTC (the last one at or before it).
        /// </summary>
        public void ReadAttributes(bool asynchronous)
        {
            foreach (Tag tag in Tags)
            {
                bool current = AttributeQuery.UseCurrentTime && tag.Attributes.Query.UseCurrentTime;
                foreach (Attribute attribute in tag.Attributes)
                    attribute.Fetch(Values(tag.Name, attribute.Name, false), current ? DateTime.MaxValue : AttributeQuery.TimeUTC);
            }
        }

        /// <summary>
        /// Fills each listed tag's history with the stored values of its history field between
        /// the query's begin and end times (at most MaxPoints when positive).
        /// </summary>
        public void ReadHistory(bool asynchronous)
        {
            foreach (Tag tag in Tags)
                tag.History.Fill(Values(tag.Name, tag.History.Query.Field, true));
        }

        internal bool HasTag(string tagName)
        {
            return store.ContainsKey(tagName);
        }

        /// <summary>
        /// The stored values of a tag attribute; the history field of a history query reads the
        /// tag's "Val" values, as does any field the tag does not have.
        /// </summary>
        internal SortedList<DateTime, object> Values(string tagName, string attributeName, bool history)
        {
            Dictionary<string, SortedList<DateTime, object>> attributes;
            if (!store.TryGetValue(tagName, out attributes))
                return new SortedList<DateTime, object>();
            SortedList<DateTime, object> values;
            if (attributeName != null && attributes.TryGetValue(attributeName, out values))
                return values;
            if (history && attributes.TryGetValue("Val", out values))
                return values;
            return new SortedList<DateTime, object>();
        }

        internal void Write(string tagName, string attributeName, DateTime timeUTC, object value)
        {
            Dictionary<string, SortedList<DateTime, object>> attributes;
            if (!store.TryGetValue(tagName, out attributes))
            {
                attributes = new Dictionary<string, SortedList<DateTime, object>>(StringComparer.OrdinalIgnoreCase);
                store[tagName] = attributes;
            }
            SortedList<DateTime, object> values;
            if (!attributes.TryGetValue(attributeName, out values))
            {
                values = new SortedList<DateTime, object>();
                attributes[attributeName] = values;
            }
            values[timeUTC] = value;
        }

        internal List<string> Browse(string filter, int maxHits)
        {
            Regex pattern = new Regex("^" + Regex.Escape(string.IsNullOrEmpty(filter) ? "*" : filter).Replace("\\*", ".*").Replace("\\?", ".") + "$",
                RegexOptions.IgnoreCase);
            List<string> names = new List<string>();
            foreach (string name in store.Keys)
            {
                if (pattern.IsMatch(name))
                    names.Add(name);
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);
            if (maxHits > 0 && names.Count > maxHits)
                names.RemoveRange(maxHits, names.Count - maxHits);
            return names;
        }
    }

    public class AttributeQuery
    {
        public AttributeQuery()
        {
            UseCurrentTime = true;
        }

        public bool UseCurrentTime { get; set; }
        public DateTime TimeUTC { get; set; }
        public bool Stepped { get; set; }
    }

    public class BrowseQuery
    {
        public string Name { get; set; }
        public int MaxHits { get; set; }
    }

    public class BrowseRow
    {
        public BrowseRow(string tagName)
        {
            TagName = tagName;
        }

        public string TagName { get; private set; }
    }

    /// <summary>
    /// The tag names matching the query, read by Read; Item is one-based.
    /// </summary>
    public class BrowseData
    {
        private readonly DataSource ds;
        private List<string> rows = new List<string>();

        public BrowseData(DataSource ds)
        {
            this.ds = ds;
            Query = new BrowseQuery();
        }

        public BrowseQuery Query { get; private set; }
        public int Count { get { return rows.Count; } }

        public void Read(bool asynchronous)
        {
            rows = ds.Browse(Query.Name, Query.MaxHits);
        }

        public BrowseRow Item(int oneBasedIndex)
        {
            return new BrowseRow(rows[oneBasedIndex - 1]);
        }
    }
}
