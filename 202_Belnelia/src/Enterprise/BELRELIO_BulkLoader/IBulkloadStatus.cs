using System;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Status of the current bulk load activity.
	/// </summary>
	public interface IBulkloadStatus
	{
		double PercentComplete { get; }
		BulkloadActivityState Status { get; }
		Exception ActivityException { get; }
	}
}
