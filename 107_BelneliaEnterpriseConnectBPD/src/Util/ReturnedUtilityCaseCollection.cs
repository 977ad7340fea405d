/*
 * Typed wrapper for ReturnedUtilityCase; setting through the indexer replaces an existing slot and
 * never grows the list.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class ReturnedUtilityCaseCollection : System.Collections.CollectionBase
	{
		public ReturnedUtilityCase this[int idx] 
		{
			get {return (ReturnedUtilityCase)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( ReturnedUtilityCase value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
