/*
 * Typed list of CalculationVariable objects kept in CollectionBase's ArrayList; the indexer casts
 * each stored element back, and Add returns the new element's zero-based index.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class CalculationVariableCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.CalculationVariable this[ int idx ] 
		{
			get {return (Belnelia.EnterpriseConnect.BPD.Common.CalculationVariable)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( Belnelia.EnterpriseConnect.BPD.Common.CalculationVariable value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
