/*
 * Ordered UtilityCase list; items keep insertion order, and Add's return value is the position to
 * use with the indexer.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityCaseCollection : System.Collections.CollectionBase
	{
		public UtilityCase this[int idx] 
		{
			get {return (UtilityCase)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityCase value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
