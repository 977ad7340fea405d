// Stand-in for the ProcessData COM type library's tag attributes: the attributes of a tag to
// fetch and the value, time and validity each fetch gave.
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.ProcessData
{
    public class AttributesQuery
    {
        public AttributesQuery()
        {
            UseCurrentTime = true;
        }

        public bool UseCurrentTime { get; set; }
    }

    /// <summary>The attributes of one tag; Item(int) is one-based.</summary>
    public class Attributes : IEnumerable
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        public Attributes(Tag parent)
        {
            Parent = parent;
            Query = new AttributesQuery();
        }

        public Tag Parent { get; private set; }
        public AttributesQuery Query { get; private set; }
        public int Count { get { return attributes.Count; } }

        public Attribute Add(string name)
        {
            return AddAttr(name, false);
        }

        /// <summary>Adds an attribute to fetch; asString fetches its value as text.</summary>
        public Attribute AddAttr(string name, bool asString)
        {
            Attribute attribute = new Attribute(this, name, asString);
            attributes.Add(attribute);
            return attribute;
        }

        public Attribute Item(int oneBasedIndex)
        {
            return attributes[oneBasedIndex - 1];
        }

        public Attribute Item(string name)
        {
            Attribute attribute = Find(name);
            if (attribute == null)
                throw new ArgumentException(string.Format("Tag '{0}' has no attribute '{1}' in its list.", Parent.Name, name));
            return attribute;
        }

        /// <summary>The named attribute; with add set, added when it is not in the list.</summary>
        public Attribute Get(string name, bool add)
        {
            Attribute attribute = Find(name);
            return (attribute == null && add) ? AddAttr(name, true) : Item(name);
        }

        private Attribute Find(string name)
        {
            return attributes.Find(delegate(Attribute a) { return string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase); });
        }

        public IEnumerator GetEnumerator()
        {
            return attributes.GetEnumerator();
        }
    }

    public class Attribute
    {
        private readonly bool asString;

        public Attribute(Attributes parent, string name, bool asString)
        {
            Parent = parent;
            Name = name;
            this.asString = asString;
        }

        public Attributes Parent { get; private set; }
        public string Name { get; private set; }
        public object Value { get; private set; }
        public DateTime TimeUTC { get; private set; }
        public bool Fetched { get; private set; }

        /// <summary>False when the server had no value at the time asked for.</summary>
        public bool Valid { get; private set; }

        public string ValueAsString
        {
            get { return (Value != null) ? Convert.ToString(Value) : ""; }
        }

        /// <summary>Takes the last stored value at or before the time.</summary>
        internal void Fetch(SortedList<DateTime, object> values, DateTime at)
        {
            Fetched = true;
            Valid = false;
            Value = null;
            for (int i = values.Count - 1; i >= 0; i--)
            {
                if (values.Keys[i] <= at)
                {
                    TimeUTC = values.Keys[i];
                    Value = asString ? Convert.ToString(values.Values[i]) : values.Values[i];
                    Valid = true;
                    return;
                }
            }
            TimeUTC = (at == DateTime.MaxValue) ? DateTime.UtcNow : at;
        }
    }
}
