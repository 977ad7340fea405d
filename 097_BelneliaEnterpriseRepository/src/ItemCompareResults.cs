using System;
using System.Collections;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Collects comparison results against one base item, together with the ordered times at which
	/// it was compared.
	/// </summary>
	public class ItemCompareResults : IItemCompareResults
	{
        private ITimespanElement baseItem;
		private DateTime[] comparedAtTimes;
		private ArrayList compareResults = new ArrayList();

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemCompareResults"/> class.
		/// </summary>
		/// <param name="baseItem">The base item.</param>
		public ItemCompareResults(ITimespanElement baseItem)
		{
			this.baseItem = baseItem;
			//
			//Build an ordered list of transition times
			//

			SortedList dataTimes = new SortedList();
            // SortedList keys must be unique, so a base item reporting the same transition time
            // twice makes Add throw ArgumentException.
            foreach (DateTime dt in this.baseItem.TransitionTimes)
            {
                // DateTime.MaxValue marks an open-ended span rather than a real transition, so it
                // is left out of the compared times.
                if (dt < DateTime.MaxValue)
                {
                    dataTimes.Add(dt, dt);
                }
            }

			comparedAtTimes = new DateTime[dataTimes.Count];
			//
			// Build an array of the datatime lists
			//
			for (int i=0; i<dataTimes.Count; i++)
			{
				// Keys come back in ascending order, e.g. transitions {t3, t1, MaxValue, t2} give
				// [t1, t2, t3].
				comparedAtTimes[i] = (DateTime) dataTimes.GetKey(i);
			}
		}

		/// <summary>
		/// Gets the base item for the compare results.
		/// </summary>
		/// <value>The base item.</value>
		public IRepositoryItem BaseItem
		{
			get { return baseItem; }
		}
		/// <summary>
		/// Gets the compared at times .
		/// </summary>
		/// <value>The compared at times.</value>
		public DateTime[] CompareAtTimes
		{
			get { return comparedAtTimes; }
		}
		/// <summary>
		/// Adds the compare result.
		/// </summary>
		/// <param name="compareResult">The compare result.</param>
		public void AddCompareResult(ICompareResults compareResult)
		{
			compareResults.Add(compareResult);
		}
		/// <summary>
		/// Gets all the compare result entered.
		/// </summary>
		/// <value>All the compare result.</value>
		public ICompareResults[] CompareResults
		{
			// Copies into a typed array; an added result that is not an ICompareResults makes
			// ToArray throw InvalidCastException.
			get { return (ICompareResults[]) compareResults.ToArray(typeof(ICompareResults)); }
		}
	}
}
