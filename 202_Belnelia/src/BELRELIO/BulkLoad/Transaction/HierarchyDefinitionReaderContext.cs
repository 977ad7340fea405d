namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    using System.Collections;

	/// <summary>
	/// Provides support for reading item definition elements of type <b>HierarchyDefinition</b>.
	/// </summary>
	public class HierarchyDefinitionReaderContext : DefinitionReaderContext
    {
        /// <summary>
        /// The map holds node keys from this definition only, cleared with the context. A key maps
        /// to an int node ID.
        /// </summary>
        private readonly IDictionary keyToNodeID = new Hashtable();

		/// <summary>
		/// Constructs a new instance of the <see cref="HierarchyDefinitionReaderContext"/> class.
		/// </summary>
		public HierarchyDefinitionReaderContext()
		{
		}

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            this.keyToNodeID.Clear();
        }

        /// <summary>
        /// Adds the hierarchy node key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="id">The id.</param>
        public void AddHierarchyNodeKey(string key, int id)
        {
            this.keyToNodeID.Add(key, id);
        }

        /// <summary>
        /// Gets the hierarchy node ID for key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public int GetHierarchyNodeID(string key)
        {
            // Hashtable returns null for an unknown key, which becomes 0, so callers treat 0 as
            // not yet registered.
            object node = this.keyToNodeID[key];
            if (node == null)
                return 0;

            return (int)node;
        }
	}
}
