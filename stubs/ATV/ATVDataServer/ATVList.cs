// Stand-in for an option list of the EDR engine: the keys a list variable may hold and the text shown for each.
using System.Collections;
using System.Collections.Generic;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVList : IATVList
    {
        private readonly List<ATVListItem> items = new List<ATVListItem>();

        public int Count { get { return items.Count; } }

        /// <summary>A number gives the option at that position (from 0), a text the option with that key.</summary>
        public IATVListItem this[object key]
        {
            get { return get_Items(key); }
        }

        public void Add(string key, string item)
        {
            items.Add(new ATVListItem(key, item));
        }

        public IATVListItem get_Items(object key)
        {
            if (key is int || key is short)
            {
                int index = System.Convert.ToInt32(key);
                return index >= 0 && index < items.Count ? items[index] : null;
            }

            string text = key == null ? null : key.ToString();
            return items.Find(i => i.Key == text);
        }

        /// <summary>The key (as a number) of the option showing the text, or -1.</summary>
        public int GetIndexFromItem(string item)
        {
            ATVListItem found = items.Find(i => i.Item == item);
            int key;
            return found != null && int.TryParse(found.Key, out key) ? key : -1;
        }

        /// <summary>The position of the option with the key, or -1.</summary>
        public int GetListIndex(string key)
        {
            return items.FindIndex(i => i.Key == key);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ATVListItem : IATVListItem
    {
        public ATVListItem(string key, string item)
        {
            Key = key;
            Item = item;
            IsEnabled = true;
        }

        public string Key { get; private set; }
        public string Item { get; private set; }
        public bool IsEnabled { get; set; }
    }
}
