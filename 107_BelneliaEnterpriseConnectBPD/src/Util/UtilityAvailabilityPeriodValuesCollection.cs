/*
 * UtilityAvailabilityPeriodValues list built on CollectionBase; Count, Clear and RemoveAt come
 * from the base class, while typed indexing and Add live here.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityAvailabilityPeriodValuesCollection : System.Collections.CollectionBase
	{
		public UtilityAvailabilityPeriodValues this[int idx] 
		{
			get {return (UtilityAvailabilityPeriodValues)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityAvailabilityPeriodValues value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
