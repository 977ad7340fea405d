// Stand-in for the ProcessData COM type library's tag list and tag: a tag's attributes to read,
// its history, its map, the attributes the server holds for it, and writing an attribute value.
using System;
using System.Collections;
using System.Collections.Generic;

namespace BelneLia.ProcessData
{
    public class Tags : IEnumerable
    {
        private readonly DataSource ds;
        private readonly List<Tag> tags = new List<Tag>();

        public Tags(DataSource ds)
        {
            this.ds = ds;
        }

        public int Count { get { return tags.Count; } }

        /// <summary>Adds a tag to the list read by ReadAttributes and ReadHistory.</summary>
        public Tag Add(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("A tag needs a name.", "name");
            Tag tag = new Tag(ds, name);
            tags.Add(tag);
            return tag;
        }

        public void RemoveAll()
        {
            tags.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return tags.GetEnumerator();
        }
    }

    public class Tag
    {
        private readonly DataSource ds;

        public Tag(DataSource ds, string name)
        {
            this.ds = ds;
            Name = name;
            Attributes = new Attributes(this);
            History = new History();
        }

        public string Name { get; private set; }
        public string Map { get; private set; }
        public Attributes Attributes { get; private set; }
        public History History { get; private set; }

        public void SetMap(string mapName)
        {
            Map = mapName;
        }

        /// <summary>The attributes the server holds values of for this tag.</summary>
        public AvailableAttrs GetAvailableAttrs()
        {
            List<string> names = new List<string>();
            if (ds.store.ContainsKey(Name))
                names.AddRange(ds.store[Name].Keys);
            return new AvailableAttrs(names);
        }

        /// <summary>
        /// Stores a value of the attribute at the given UTC time, or now when useCurrentTime is set.
        /// </summary>
        public void WriteAttribute(string attributeName, DateTime timeUTC, bool useCurrentTime, object value, int level, int status)
        {
            ds.Write(Name, attributeName, useCurrentTime ? DateTime.UtcNow : timeUTC, value);
        }
    }

    public class AvailableAttr
    {
        public AvailableAttr(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>Item is one-based.</summary>
    public class AvailableAttrs
    {
        private readonly List<string> names;

        public AvailableAttrs(List<string> names)
        {
            this.names = names;
        }

        public int Count { get { return names.Count; } }

        public AvailableAttr Item(int oneBasedIndex)
        {
            return new AvailableAttr(names[oneBasedIndex - 1]);
        }
    }
}
