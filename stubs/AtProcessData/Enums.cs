// Stand-in for the ProcessData COM type library's enumerations (data source status, query status,
// history query settings).
namespace BelneLia.ProcessData
{
    public enum apdDataSourceStatusEnum
    {
        apdDataSourceStatusGood = 0,
        apdDataSourceStatusNotConnected = 1,
        apdDataSourceStatusNotResponding = 2,
        apdDataSourceStatusNotRegistered = 3,
        apdDataSourceStatusNotValid = 4
    }

    public enum apdQueryStatusEnum
    {
        apdQueryCompleted = 0,
        apdQueryProcessing = 1,
        apdQueryCanceled = 2,
        apdQueryFailed = 3
    }

    public enum apdHistoryTypeEnum
    {
        apdHistoryTypeActuals = 0
    }

    public enum apdHistoryUnitsEnum
    {
        apdHistoryUnitsSeconds = 0
    }

    public enum apdHistoryStartEnum
    {
        apdHistoryStartBeginTime = 0
    }

    public enum apdHistoryMethodEnum
    {
        apdHistoryMethodDefault = 0
    }

    public enum apdHistoryAnchorEnum
    {
        apdHistoryAnchorBeginTime = 0
    }
}
