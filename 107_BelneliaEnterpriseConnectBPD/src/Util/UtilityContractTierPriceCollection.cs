/*
 * UtilityContractTierPrice list; a setter index equal to Count throws rather than appending, so
 * new prices must go through Add.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityContractTierPriceCollection : System.Collections.CollectionBase
	{
		public UtilityContractTierPrice this[int idx] 
		{
			get {return (UtilityContractTierPrice)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityContractTierPrice value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
