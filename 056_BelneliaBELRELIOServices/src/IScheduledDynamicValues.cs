/*
 * Bundles dynamic values from a scheduled read with a NextScheduleDelta TimeSpan.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IScheduledDynamicValues.
	/// </summary>
	public interface IScheduledDynamicValues
	{
        TimeSpan NextScheduleDelta
        {
            get;
        }

        DynamicData.IDynamicValue[] DynamicValues
        {
            get;
        }
	}
}
