/*
 * A named value as one object or an object array, with an ErrorLog array of strings.
 */
namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IScheduledItemValue.
	/// </summary>
	public interface IScheduledItemValue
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
        string[] ErrorLog
        {
            get;
        }
    }
}
