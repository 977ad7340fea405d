using System;
using System.Security.Cryptography;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Helper class for GUID parsing and formatting.
    ///
    /// Guids are stored in client configuration without hyphens ('-') in their string form.
    /// </summary>
    public class GuidConverter
    {
        /// <summary>
        /// Constructor for GuidConverter class
        /// </summary>
        private GuidConverter()
        {
        }

        /// <summary>
        /// Method to provide a string version of the provided GUID
        /// </summary>
        /// <param name="guid">GUID to be converted into a string</param>
        /// <returns>String containing the provided GUID</returns>
        public static string ToString(Guid guid)
        {
            // "N" gives 32 hex digits with no hyphens, the form kept in client configuration.
            return guid.ToString("N");
        }

        /// <summary>
        /// Method to creat a GUID from a string
        /// </summary>
        /// <param name="guidString">A string containing a parsable GUID</param>
        /// <returns>GUID based on the provided string</returns>
        public static Guid Parse(string guidString)
        {
            // Accepts any format the Guid constructor does, hyphenated or not. A malformed string
            // throws FormatException, and null throws ArgumentNullException.
            return new Guid(guidString);
        }
    }
}
