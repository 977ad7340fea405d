/*
 * A named, typed value, readable as a string or as a raw object, with a settable Value and an
 * IsWriteable flag.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IPublicValue.
	/// </summary>
    public interface IPublicValue
    {
        String Name { get; }   

        Type PropertyType { get;}

        String Value { get; set; }

        object RawValue { get; }

        bool IsWriteable { get; }
    }
}
