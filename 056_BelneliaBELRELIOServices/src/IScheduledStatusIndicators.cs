/*
 * Bundles status indicators with a NextScheduleDelta TimeSpan; GetDataValueStatusIndicators
 * returns this shape.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IScheduledStatusIndicators.
	/// </summary>
	public interface IScheduledStatusIndicators
	{
        TimeSpan NextScheduleDelta
        {
            get;
        }

        IStatusIndicator[] StatusIndicators
        {
            get;
        }

	}
}
