namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for DynamicValueWriteMode.
	/// </summary>
    // the items below must start at zero, with no gaps and increment by 1.
    public enum DynamicValueWriteMode
    {
        // writes as much of the block as it can
        BestTry,
        // the service name for BestTry: each value is written as it comes, no block waits for the rest.
        NonBlockingMode = BestTry,
        // writes all of the items, or none of them, suitable for manually entered data, where all of the data is required.
        BlockMode,
        // writes all of the items under a single transaction.
        BlockModeWithTransaction
    }
}
