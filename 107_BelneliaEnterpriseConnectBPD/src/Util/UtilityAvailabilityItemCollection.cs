/*
 * UtilityAvailabilityItem list; reads cast each element, so an item of another type placed through
 * the IList interface throws InvalidCastException.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityAvailabilityItemCollection : System.Collections.CollectionBase
	{
		public UtilityAvailabilityItem this[int idx] 
		{
			get {return (UtilityAvailabilityItem)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityAvailabilityItem value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
