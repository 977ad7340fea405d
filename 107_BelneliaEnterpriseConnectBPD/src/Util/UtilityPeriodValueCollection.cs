/*
 * UtilityPeriodValue list; a negative index, or one at or past Count, throws
 * ArgumentOutOfRangeException on read or write.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityPeriodValueCollection : System.Collections.CollectionBase
	{
		public UtilityPeriodValue this[int idx] 
		{
			get {return (UtilityPeriodValue)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityPeriodValue value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
