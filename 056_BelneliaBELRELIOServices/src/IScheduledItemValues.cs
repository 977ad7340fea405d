/*
 * Bundles scheduled item values with a NextScheduleDelta TimeSpan, as GetDataValues returns them.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IScheduledItemValues.
	/// </summary>
	public interface IScheduledItemValues
    {
        TimeSpan NextScheduleDelta
        {
            get;
        }

        IScheduledItemValue[] ItemValues
        {
            get;
        }
    }
}
