using System;
using static BelneLia.Exchange.WinClientAuthenticationUtil.Properties.Settings;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// Raised when the store has no entry for the requested target name and type.
    /// </summary>
    public class CredentialNotFoundException : ApplicationException
    {
        public CredentialNotFoundException(System.ComponentModel.Win32Exception innerException)
            : base(Default.CredentialNotFoundException, innerException) { }
    }
}
