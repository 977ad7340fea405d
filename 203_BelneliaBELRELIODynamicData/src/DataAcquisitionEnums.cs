/*
 * Declares three enums with explicit integer values, so each member has a fixed number, for
 * instance AddOrModify is 1 and AsyncWrite is 5.
 */
namespace Belnelia.BELRELIO.DynamicData
{
	public enum ExistingValueTestEnum 
	{
		ThrowExceptionIfExists = 0,
		MarkDeletedIfExists = 1,
		ThrowExceptionIfDoesNotExist = 2,
		MarkDeletedIfExistsElseThrowException = 3
	}

	public enum UpdateOperationEnum 
	{
		Add = 0,
		AddOrModify = 1,
		Modify = 2,
		Delete = 3
	}
	
	public enum DataCacheCommandOperation 
	{
		Noop = 0,
		StartSchedule = 1,
		AsyncRequest = 2,
		SyncRequest = 3,
		SyncWrite = 4,
		AsyncWrite = 5
	}
}
