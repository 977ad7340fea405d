/*
 * UtilityMode list; the indexer casts stored items back to UtilityMode, and Add returns the new
 * position.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityModeCollection : System.Collections.CollectionBase
	{
		public UtilityMode this[int idx] 
		{
			get {return (UtilityMode)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityMode value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
