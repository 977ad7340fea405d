/*
 * Describes one item value by name and data type, with flags for whether it is dynamic and whether
 * adding an item requires it.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemValueDescription.
	/// </summary>
    public interface IItemValueDescription
    {
        string Name
        {
            get;
        }

        Type DataType
        {
            get;
        }

        bool IsDynamic
        {
            get;
        }

        bool RequiredForAdd
        {
            get;
        }
    }
}
