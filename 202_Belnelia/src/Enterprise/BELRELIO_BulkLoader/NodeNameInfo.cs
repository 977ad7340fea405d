/*
 * Holds a node name together with a running count that starts at zero.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class NodeNameInfo
	{
        private string name;
        private int count;

        public NodeNameInfo(string name)
        {
            this.name = name;
            this.count = 0;
        }

        public string Name
        {
            get { return this.name; }
        }

        public int Count
        {
            get { return this.count; }
        }

        /// <summary>
        /// Increments before returning, so the first call returns 1 and each later call returns the
        /// new total.
        /// </summary>
        public int AddCount()
        {
            return ++this.count;
        }
	}
}
