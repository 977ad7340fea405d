using System;
using static BelneLia.Exchange.WinClientAuthenticationUtil.Properties.Settings;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// Raised when the credential store cannot be used for this logon session.
    /// </summary>
    public class CredentialSetNotAvailableException : ApplicationException
    {
        public CredentialSetNotAvailableException(System.ComponentModel.Win32Exception innerException)
            : base(Default.CredentialSetNotAvailableException, innerException) { }
    }
}
