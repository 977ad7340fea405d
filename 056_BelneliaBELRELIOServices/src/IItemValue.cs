/*
 * Exposes a named value as one object or as an object array, with string-typed DataValue and
 * DataValueArray members alongside them.
 */
namespace Belnelia.BELRELIO.Services
{
    /// <summary>
    /// Summary description for IItemValue.
    /// </summary>
    public interface IItemValue
    {
        string Name
        {
            get;
        }

        object Value
        {
            get;
        }

        object[] ValueArray
        {
            get;
        }

        string DataValue { get; }

        string[] DataValueArray { get; }
    }
}
