/*
 * Holds Parameter items in the base ArrayList, where Add appends and returns the new index and the
 * indexer reads or replaces by position.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class ParameterCollection : System.Collections.CollectionBase
	{
		public Parameter this[int idx]
		{
			get { return (Parameter)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(Parameter value)
		{
			return (InnerList.Add(value));
		}
	}
}
