using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemChange.
	/// </summary>
	public interface IItemChange
	{
        /// <summary>
        /// Identifier of the instance to change.
        /// </summary>
        string InstanceIdentifier
        {
            get;
            set;
        }

        // Item values with the new values that the item
        //  should take. This will mostly consist of an ItemValue
        //	call "Name" with the new name
        IItemValue[] ItemValuesNew
        {
            get;
            set;
        }

        // ItemValues that are passed to be validated.
        // Only the ItemValues in this array will be
        //  used to validate the changes
        //	when ItemChange is commited
        // this is necessary to enforce Optimistic Timestamping
        IItemValue[] ItemValuesValidate
        {
            get;
            set;
        }

        /// <summary>
        /// Timestamp that the change is applied under.
        /// </summary>
        DateTime Timestamp
        {
            get;
            set;
        }

    }
}
