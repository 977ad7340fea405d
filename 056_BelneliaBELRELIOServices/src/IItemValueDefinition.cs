using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IItemValue.
	/// </summary>
    public interface IItemValueDefinition
    {
        /// <summary>
        /// The name of the value.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// The type of the value.
        /// </summary>
        Type ValueType { get; }

        /// <summary>
        /// If true, this value can be specified in a query string.
        /// </summary>
        bool QuerySupport { get; }
    }
}
