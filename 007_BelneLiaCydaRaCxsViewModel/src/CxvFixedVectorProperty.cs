/*
 * A property whose value is a fixed list of child values. Each request asks every item, in order,
 * for its value with the same container and dependency watch, and returns the results as a
 * read-only collection. An empty Items list yields an empty collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvFixedVectorProperty : CxvPropertyBase
    {
        public Collection<CxvPropertyBase> Items
        {
            get { return _items; }
        }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            List<object> xs = new List<object>();
            foreach (var item in Items)
            {
                xs.Add(item.GetPropertyValue(dataContainer, dependencies));
            }
            return new ReadOnlyCollection<object>(xs);
        }

        private Collection<CxvPropertyBase> _items = new Collection<CxvPropertyBase>();
    }
}
