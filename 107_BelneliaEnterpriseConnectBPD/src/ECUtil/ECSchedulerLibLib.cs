/*
 * Provides four typed lists over CollectionBase: each one keeps its items in the inherited
 * InnerList, casts them back to its element type when read by index, and adds or replaces items
 * through InnerList, so CollectionBase's OnInsert and OnSet hooks never run.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.ECUtil
{
	public class SchedulerEventUpdateOperationCollection :System.Collections.CollectionBase 
	{
		public SchedulerEventUpdateOperation this[int idx]
		{
			get
			{ 
				// An idx outside 0 to Count-1 throws ArgumentOutOfRangeException from the
				// underlying ArrayList.
				return (SchedulerEventUpdateOperation)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		public int Add(SchedulerEventUpdateOperation value)
		{
			// Returns the zero-based position of the new item, so the first Add gives 0.
			return(InnerList.Add(value));
		}  
	}
	public class ReturnedSchedulerEventsCollection :System.Collections.CollectionBase 
	{
		public ReturnedSchedulerEvents this[int idx]
		{
			get
			{ 
				return (ReturnedSchedulerEvents)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		public int Add(ReturnedSchedulerEvents value)
		{
			return(InnerList.Add(value));
		}  
	}
	public class SchedulerEventUpdateResultCollection :System.Collections.CollectionBase 
	{
		public SchedulerEventUpdateResult this[int idx]
		{
			get
			{ 
				return (SchedulerEventUpdateResult)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		public int Add(SchedulerEventUpdateResult value)
		{
			return(InnerList.Add(value));
		}  
	}
	public class SchedulerEventRequestNameCollection :System.Collections.CollectionBase 
	{
		public SchedulerEventRequestName this[int idx]
		{
			get
			{ 
				return (SchedulerEventRequestName)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		public int Add(SchedulerEventRequestName value)
		{
			return(InnerList.Add(value));
		} 
	}
}
