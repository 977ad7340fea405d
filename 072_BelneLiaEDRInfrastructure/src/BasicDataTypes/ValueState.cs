/*
 * Marks the state or source of a value; DefaultValue follows UserEntered = 4, so it equals 5.
 */
namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    #region ValueState
    public enum ValueState
    {
        None = 0,
        Unknown = 1,
        Error = 2,
        Calculated = 3,
        UserEntered = 4,
        DefaultValue
    }
    #endregion
}
