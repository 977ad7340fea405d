using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// List of credentials matching a filter, filled once at construction; Dispose only empties the
    /// list and does not dispose the items.
    /// </summary>
    public class CredentialSet : List<Credential>, IDisposable
    {
        [DllImport("advapi32", EntryPoint = "CredEnumerateW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredEnumerate(string filter,
            int flag,
            out int count,
            out IntPtr pCredentials);

        [DllImport("Advapi32.dll", EntryPoint = "CredFree", SetLastError = true)]
        public static extern bool CredFree([In] IntPtr cred);

        public CredentialSet()
        {
            // An empty filter asks the store for every credential of the current user.
            Load(string.Empty);
        }

        public CredentialSet(string filter)
        {
            Load(filter);
        }

        void Load(string filter)
        {
            Clear();

            int count = 0;

            IntPtr pCredentials = IntPtr.Zero;

            IntPtr[] pPtr = null;

            if (!CredEnumerate(filter, 0, out count, out pCredentials))
            {
                int error = Marshal.GetLastWin32Error();
                if (error == 0)
                {
                    return;
                }

                var ex = new System.ComponentModel.Win32Exception(error);
                switch (error)
                {
                    // Not-found here means no match, so the set is just left empty instead of
                    // raising an error.
                    case 1168:
                        return;
                    case 1312:
                        throw new CredentialSetNotAvailableException(ex);
                    default:
                        {
                            throw (ex);
                        }
                }
            }

            pPtr = new IntPtr[count];

            for (int i = 0; i < count; i++)
            {
                // The native result is an array of pointers, one per credential, read at steps of
                // the pointer size.
                pPtr[i] = Marshal.ReadIntPtr(pCredentials, i * IntPtr.Size);
            }

            for (int i = 0; i < pPtr.Length; i++)
            {
                Add(new Credential(pPtr[i]));
            }

            if (!pCredentials.Equals(IntPtr.Zero))
            {
                // One CredFree releases the whole array and every entry it points to, so each
                // Credential must already hold its own copies.
                CredFree(pCredentials);
            }
        }

        public void Dispose()
        {
            Clear();
        }
    }
}
