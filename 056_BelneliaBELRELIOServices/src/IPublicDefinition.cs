/*
 * Describes one public definition: its IPublicAccess, its string, integer and Guid identifiers,
 * its name and description as IPublicValue, optional TimeBegin and TimeEnd, and a HasChanged flag
 * with its own CommitChanges.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IPublicDefinition.
	/// </summary>
    public interface IPublicDefinition
    {
        IPublicAccess PublicAccess
        {
            get;
        }

        String StringIdentifier
        {
            get;
        }

        int IntegerIdentifier
        {
            get;
        }
        IPublicValue Name
        {
            get;
        }
        Guid GuidIdentifier
        {
            get;
        }
        IPublicValue Description
        {
            get;
        }

        /// <summary>
        /// Both bounds are nullable, so either end of the range may be unset.
        /// </summary>
        Nullable<DateTime> TimeBegin
        {
            get;
        }
        Nullable<DateTime> TimeEnd
        {
            get;
        }

        bool HasChanged
        {
            get;
        }

        void CommitChanges();

    }
}
