/*
 * Fixed messages for failed value reads, each starting "Failed to read value:" and naming the
 * cause: connection, invalid name, missing name or a general read error.
 */
namespace Belnelia.BELRELIO.DynamicData
{
    internal static class ErrorStrings
    {
        internal static readonly string ConnectionError = "Failed to read value: Connection Error";
        internal static readonly string InvalidName = "Failed to read value: Invalid Name";
        internal static readonly string MissingName = "Failed to read value: Missing Name";
        internal static readonly string ReadFailure = "Failed to read value: Error occured reading value";
    }
}
