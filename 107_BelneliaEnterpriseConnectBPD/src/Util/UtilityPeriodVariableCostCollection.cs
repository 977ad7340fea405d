/*
 * UtilityPeriodVariableCost list on CollectionBase; RemoveAt shifts later items down, so indices
 * returned by Add change after a removal.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityPeriodVariableCostCollection : System.Collections.CollectionBase
	{
		public UtilityPeriodVariableCost this[int idx] 
		{
			get {return (UtilityPeriodVariableCost)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityPeriodVariableCost value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
