/*
 * UtilityDemandCalculation list in CollectionBase's ArrayList; duplicates are allowed, so adding
 * the same object twice returns two different indices.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityDemandCalculationCollection : System.Collections.CollectionBase
	{
		public UtilityDemandCalculation this[int idx] 
		{
			get {return (UtilityDemandCalculation)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityDemandCalculation value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
