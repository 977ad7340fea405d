using BelneLia.Exchange.WinClientAuthenticationUtil.Properties;
using System;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// Raised when a rename would clash with an entry that already has the new target name.
    /// </summary>
    public class DuplicateTargetNameException : ApplicationException
    {
        public DuplicateTargetNameException(System.ComponentModel.Win32Exception innerException)
            : base(Settings.Default.DuplicateTargetNameException, innerException) { }
    }
}
