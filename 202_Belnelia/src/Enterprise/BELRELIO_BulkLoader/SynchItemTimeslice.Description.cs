using System;

using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public abstract partial class SynchItemTimeslice
	{
		/// <summary>
		/// Gives the description read from the timeslice to every element builder of the slice
		/// that carries a description.
		/// </summary>
		protected void StoreDescription(ITimespanElementBuilder[] builders, string description)
		{
			foreach (ITimespanElementBuilder builder in builders)
			{
				IDescribedItemBuilder described = builder as IDescribedItemBuilder;
				if (described != null)
					described.Description = description;
			}
		}
	}
}
