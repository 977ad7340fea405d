using ReflectedProperty = Belnelia.Enterprise.Repository.ReflectedProperty;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.Class
{
	public class ComputeFw11StringHashcode
	{
		/// <summary>
		/// This code ports the function NetBasedLookupTable.ComputeFw11StringHashcode(string key) in Framework that is
		/// being used for ClassAttributeDomainHashtable.
		/// </summary>
		public static int GetHashCode(string key)
		{
			// This is the djb2 hash: start at 5381, and for each character multiply by 33 via
			// shift-and-add, then XOR in the character. Because + binds tighter than ^, this is
			// ((h << 5) + h) ^ c. The uint wraps on overflow instead of throwing. Example: "a"
			// gives (5381*33) ^ 97 = 177573 ^ 97 = 177604.
			uint hashValue = 5381;
			int i;

			for ( i = 0; i < key.Length; ++i )
			{
				hashValue =  (hashValue << 5) + hashValue ^ key[i];
			}
			return (int)hashValue;
		}
	}
}
