/*
 * UtilityCaseUpdateStatus list; Add appends and returns Count minus one after the call, so the
 * third item added returns 2.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityCaseUpdateStatusCollection : System.Collections.CollectionBase
	{
		public UtilityCaseUpdateStatus this[int idx] 
		{
			get {return (UtilityCaseUpdateStatus)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityCaseUpdateStatus value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
