/*
 * Holds Period objects in CollectionBase's inner ArrayList and casts them back on read; indices
 * outside zero to Count minus one throw.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class PeriodCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.Period this[ int idx ] 
		{
			get {return (Belnelia.EnterpriseConnect.BPD.Common.Period)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( Belnelia.EnterpriseConnect.BPD.Common.Period value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
