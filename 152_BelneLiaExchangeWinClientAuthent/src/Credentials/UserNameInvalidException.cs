using BelneLia.Exchange.WinClientAuthenticationUtil.Properties;
using System;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// Raised when the store rejects the user name of a credential being saved.
    /// </summary>
    public class UserNameInvalidException : ApplicationException
    {
        public UserNameInvalidException(System.ComponentModel.Win32Exception innerException)
            : base(Settings.Default.UserNameInvalidException, innerException) { }
    }
}
