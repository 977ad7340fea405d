using System;
using BelneLia.ProcessData;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicDataAdapters.AtProcessDataAdapter
{
    /// <summary>
    /// Container for browse items
    /// </summary>
    public class BrowsedItem : IBrowsedItem
    {
        private readonly DataSource ds;
        private readonly string name;
        /// <summary>
        /// Always empty, so a browsed item never exposes child entries and callers get an empty
        /// array rather than null.
        /// </summary>
        private readonly string[] children = new string[] { };

        [CLSCompliant(false)]
        public BrowsedItem(DataSource ds, string name)
        {
            // Kept with the name but not read by any member of this class.
            this.ds = ds;
            this.name = name;
        }

        #region IBrowsedItem Members

        public string[] Children
        {
            get { return this.children; }
        }

        public object Value
        {
            // This item carries no value of its own; only its name is exposed.
            get { return null; }
        }

        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// This value should indicate whether this item will return hierarchical data if interrogated for its value.
        /// Hierarchical data means a dataset of 2 columns defining a name and a value.
        /// </summary>
        public bool HierarchicalData
        {
            get { return false; }
        }

        #endregion
    }
}
