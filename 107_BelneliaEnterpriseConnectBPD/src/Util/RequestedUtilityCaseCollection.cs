/*
 * Keeps RequestedUtilityCase items in an ArrayList; Add appends and returns the index, so the
 * first item added gets zero.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class RequestedUtilityCaseCollection : System.Collections.CollectionBase
	{
		public RequestedUtilityCase this[int idx] 
		{
			get {return (RequestedUtilityCase)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( RequestedUtilityCase value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
