/*
 * Keeps WorkflowQueryParameter items in order in the inherited untyped list, casting them back on
 * read.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Wkflw
{
	public class WorkflowQueryParameterCollection : CollectionBase
	{		
		public WorkflowQueryParameter this[int idx]
		{
			get
			{
				return (WorkflowQueryParameter) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}
	    
		/// <summary>
		/// Returns the zero-based index at which the inner list stored the new item.
		/// </summary>
		public int Add(WorkflowQueryParameter value)
		{
			return InnerList.Add(value);
		}
	}
}
