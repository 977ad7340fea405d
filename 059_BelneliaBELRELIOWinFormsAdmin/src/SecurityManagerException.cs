using System;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// A failure talking to the AFW Security Manager (creating it, reading or changing its roles,
    /// applications and policies).
    /// </summary>
    public class SecurityManagerException : Exception
    {
        public SecurityManagerException(string message)
            : base(message)
        {
        }

        public SecurityManagerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
