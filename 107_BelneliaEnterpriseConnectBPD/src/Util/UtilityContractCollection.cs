/*
 * UtilityContract list; the indexer and Add use InnerList directly, so CollectionBase's OnSet and
 * OnInsert hooks are bypassed.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityContractCollection : System.Collections.CollectionBase
	{
		public UtilityContract this[int idx] 
		{
			get {return (UtilityContract)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityContract value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
