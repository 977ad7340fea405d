/*
 * Describes an item to add: the collection it goes into, its values and a timestamp, each readable
 * and settable.
 */
using System;
namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemAdd.
	/// </summary>
    public interface IItemAdd
    {
        string CollectionIdentifier
        {
            get;
            set;
        }
        IItemValue[] ItemValues
        {
            get;
            set;
        }
        DateTime Timestamp
        {
            get;
            set;
        }
    }
}
