using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IDynamicValueWrite.
	/// </summary>
	public interface IDynamicValueWrite
	{

        /// <summary>
        /// data identifier for the dynamic data link to write the dynamic data
        /// </summary>
        string Identifier
        {
            // Data link identifier that picks the target of the write.
            get;
        }

        /// <summary>
        /// Value to use in the write
        /// </summary>
        string Value
        {
            // The value is passed as a string, whatever type the target holds.
            get;
        }

        /// <summary>
        /// Optional quality value to use with the write
        /// </summary>
        int Quality
        {
            // Quality, the two times and UomID are optional; a reader has to allow for their
            // default values when they are not set.
            get;
        }

        /// <summary>
        /// Optional TimeValid value to use with the write
        /// </summary>
        DateTime TimeValid
        {
            get;
        }

        /// <summary>
        /// Optional TimeExpired value to use with the write
        /// </summary>
        DateTime TimeExpired
        {
            get;
        }

        /// <summary>
        /// Optional UomId value to use with the write
        /// </summary>
        int UomID
        {
            get;
        }

	}
}
