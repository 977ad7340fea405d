using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPerf  
{
	/// <summary>
	/// Collection of PersonnelActualProperty.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for PersonnelActualPropertys
	/// </remarks>
	public class PersonnelActualPropertyCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// PersonnelActualPropertyCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>PersonnelActualProperty</returns>
		public PersonnelActualProperty this[int idx]
		{
			get
			{
				// Index must lie in 0..Count-1, else ArgumentOutOfRangeException; a stored null is
				// returned as null.
				return (PersonnelActualProperty) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add PersonnelActualProperty to the collection.
		/// </summary>
		/// <param name="value">Value for the new PersonnelActualProperty.</param>
		/// <returns>Index of the PersonnelActualProperty added</returns>
		public int Add(PersonnelActualProperty value)
		{
			// Result is the old Count, so adding to three items returns 3; duplicates and null are
			// accepted.
			return InnerList.Add(value);
		}
	}
}
