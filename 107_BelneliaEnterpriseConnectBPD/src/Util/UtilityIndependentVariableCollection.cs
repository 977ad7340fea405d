/*
 * UtilityIndependentVariable list wrapping CollectionBase; indexer get and set take zero-based
 * positions, and Add returns the appended item's position.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class UtilityIndependentVariableCollection : System.Collections.CollectionBase
	{
		public UtilityIndependentVariable this[int idx] 
		{
			get {return (UtilityIndependentVariable)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( UtilityIndependentVariable value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
