/*
 * ReturnedUtilityCostCase list; Add writes straight to InnerList, so CollectionBase's OnInsert and
 * OnValidate hooks are not called.
 */
namespace Belnelia.EnterpriseConnect.BPD.Util
{
	public class ReturnedUtilityCostCaseCollection : System.Collections.CollectionBase
	{
		public ReturnedUtilityCostCase this[int idx] 
		{
			get {return (ReturnedUtilityCostCase)InnerList[idx];}
			set {InnerList[idx] = value;}
		}
		public int Add( ReturnedUtilityCostCase value ) 
		{
			return( InnerList.Add( value ) );
		}

	}
}
