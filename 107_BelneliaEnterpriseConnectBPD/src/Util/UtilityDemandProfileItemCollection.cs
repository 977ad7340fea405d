/*
 * UtilityDemandProfileItem list; foreach yields object values from the base enumerator, and a
 * typed loop variable casts each one.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityDemandProfileItemCollection : System.Collections.CollectionBase
	{
		public UtilityDemandProfileItem this[int idx] 
		{
			get {return (UtilityDemandProfileItem)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityDemandProfileItem value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
