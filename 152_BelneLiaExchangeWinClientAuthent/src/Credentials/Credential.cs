using System.Text;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System;
using BelneLia.Exchange.WinClientAuthenticationUtil.Properties;

namespace BelneLia.Exchange.WinClientAuthenticationUtil.Credentials
{
    /// <summary>
    /// Managed copy of one Windows credential; the secret is held as a SecureString and cleared on
    /// Dispose or replacement.
    /// </summary>
    public class Credential : IDisposable
    {
        bool _disposed;

        string _targetName;

        CredentialType _type;

        string _userName;

        SecureString _password;

        int _secretLength;

        CredentialPersistence _persistence;

        string _description;

        DateTime _lastWritten;

        /// <summary>
        /// Builds the fields from a native CREDENTIAL block; the block stays owned by the caller,
        /// which must free it afterwards.
        /// </summary>
        void Initialize(IntPtr credential)
        {
            if (credential.Equals(IntPtr.Zero))
            {
                throw new ArgumentNullException("credential");
            }

            CREDENTIAL nativeCredential = (CREDENTIAL)Marshal.PtrToStructure(credential, typeof(CREDENTIAL));
            SecureString son = new SecureString();
            if (nativeCredential.CredentialBlobSize != 0)
            {
                // The blob is UTF-16, so its byte count is twice the character count, for example
                // 12 bytes for a six-character secret.
                byte[] blob = new byte[(int)nativeCredential.CredentialBlobSize];
                Marshal.Copy(nativeCredential.CredentialBlob, blob, 0,
                    (int)nativeCredential.CredentialBlobSize);
                string secret = Encoding.Unicode.GetString(blob);
                if (!string.IsNullOrEmpty(secret))
                {
                    Char[] chars = secret.ToCharArray();
                    foreach (Char c in chars)
                    {
                        son.AppendChar(c);
                    }
                }
            }

            // FILETIME arrives as two 32-bit halves; the overlapping struct joins them into one
            // 64-bit tick count for FromFileTimeUtc.
            ULARGE_INTEGER time;
            time = new ULARGE_INTEGER();
            time.LowPart = nativeCredential.LastWritten.dwLowDateTime;
            time.HighPart = nativeCredential.LastWritten.dwHighDateTime;

            Initialize(nativeCredential.TargetName
                , (CredentialType)nativeCredential.Type
                , nativeCredential.UserName
                , son
                , (int)nativeCredential.CredentialBlobSize
                , (CredentialPersistence)nativeCredential.Persist
                , nativeCredential.Comment
                , DateTime.FromFileTimeUtc((long)time.QuadPart));
        }

        void Initialize(string targetName
            , CredentialType type
            , string userName
            , SecureString password
            , int secretLength
            , CredentialPersistence persistence
            , string description
            , DateTime lastWritten)
        {

            // Clears the previous secret before replacing it so the old characters do not remain
            // in memory.
            if (this._password != null) _password.Clear();

            this._targetName = targetName;
            this._type = type;
            this._userName = userName;
            this._password = password;
            this._secretLength = secretLength;
            this._persistence = persistence;
            // A null comment from the native side is stored as an empty string, so Description
            // never returns null.
            this._description = string.IsNullOrEmpty(description) ? string.Empty : description;
            this._lastWritten = lastWritten;
        }

        void CheckNotDisposed()
        {
            if (this._disposed)
            {
                throw new ObjectDisposedException(string.Empty, Settings.Default.ObjectDisposedException);
            }
        }

        internal Credential(IntPtr credential)
        {
            this.Initialize(credential);
        }

        public Credential(Credential copy)
        {
            // Marked disposed during construction so a throw before the end leaves an object whose
            // members reject use.
            this._disposed = true;

            if (copy == null)
            {
                throw new ArgumentNullException("copy");
            }

            this.Initialize(copy._targetName
                , copy._type
                , copy._userName
                , copy._password.Copy()
                , copy._secretLength
                , copy._persistence
                , copy._description
                , copy._lastWritten);

            this._disposed = false;
        }

        public Credential(string targetName, CredentialType type)
        {
            this._disposed = true;

            if (targetName == null)
            {
                throw new ArgumentNullException("targetName");
            }

            SecureString son = new SecureString();

            this.Initialize(targetName
                , type
                , string.Empty
                , son
                , 0
                , CredentialPersistence.Session
                , string.Empty
                , DateTime.MinValue);

            this._disposed = false;
        }

        public Credential(
            string targetName
            , CredentialType type
            , string userName
            , SecureString password
            , CredentialPersistence persistence
            , string description)
        {
            if (targetName == null)
            {
                throw new ArgumentNullException("targetName");
            }
            if (userName == null)
            {
                throw new ArgumentNullException("userName");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }
            if (description == null)
            {
                throw new ArgumentNullException("description");
            }

            // Measures the secret in UTF-16 bytes, for example "tester" gives 12, kept for Save
            // and SecrectLength.
            IntPtr secverptr = IntPtr.Zero;
            int secrectLenth = 0;
            try
            {
                secverptr = Marshal.SecureStringToGlobalAllocUnicode(password);
                var pp = Marshal.PtrToStringUni(secverptr);
                byte[] bytes = Encoding.Unicode.GetBytes(pp);
                secrectLenth = bytes.Length;
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(secverptr);
            }

            Initialize(
                targetName
                , type
                , userName
                , password
                , secrectLenth
                , persistence
                , description
                , DateTime.MinValue);

            this._disposed = false;
        }

        public string TargetName
        {
            get
            {
                this.CheckNotDisposed();

                return this._targetName;
            }
        }

        public CredentialType Type
        {
            get
            {
                this.CheckNotDisposed();

                return this._type;
            }
        }

        public string UserName
        {
            get
            {
                this.CheckNotDisposed();

                return this._userName;
            }
            set
            {
                this.CheckNotDisposed();

                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this._userName = value;
            }
        }

        public SecureString Password
        {
            get
            {
                this.CheckNotDisposed();
                return this._password;
            }
            set
            {
                this.CheckNotDisposed();

                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // Assigning the same instance again does nothing; otherwise the old secret is
                // cleared and disposed before the swap.
                if (this._password != value)
                {
                    if (this._password != null)
                    {
                        _password.Clear();
                        _password.Dispose();
                        this._password = null;
                    }

                    this._password = value;

                    IntPtr secverptr = IntPtr.Zero;
                    try
                    {
                        secverptr = Marshal.SecureStringToGlobalAllocUnicode(this._password);
                        var pp = Marshal.PtrToStringUni(secverptr);
                        byte[] bytes = Encoding.Unicode.GetBytes(pp);
                        this._secretLength = bytes.Length;
                    }
                    finally
                    {
                        Marshal.ZeroFreeGlobalAllocUnicode(secverptr);
                    }
                }
            }
        }

        public CredentialPersistence Persistence
        {
            get
            {
                this.CheckNotDisposed();
                return this._persistence;
            }
            set
            {
                this.CheckNotDisposed();
                this._persistence = value;
            }
        }

        public string Description
        {
            get
            {
                this.CheckNotDisposed();
                return _description;
            }
            set
            {
                this.CheckNotDisposed();
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this._description = value;
            }
        }

        public DateTime LastWriteTime
        {
            get
            {
                this.CheckNotDisposed();
                // Stored in UTC; only this getter converts to local time.
                return this._lastWritten.ToLocalTime();
            }
        }

        public DateTime LastWriteTimeUtc
        {
            get
            {
                this.CheckNotDisposed();
                return this._lastWritten;
            }
        }

        public int SecrectLength
        {
            get
            {
                this.CheckNotDisposed();
                return this._secretLength;
            }
        }

        [DllImport("advapi32.dll", EntryPoint = "CredReadW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredRead(
            string target
            , CredentialType type
            , int reservedFlag
            , out IntPtr credentialPtr);

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public void Load()
        {
            this.CheckNotDisposed();

            // Reads the stored entry with the same target name and type and replaces this object's
            // fields with it.
            IntPtr credptr;
            if (!CredRead(this._targetName, this._type, 0, out credptr))
            {
                var error = Marshal.GetLastWin32Error();
                // A failed call with no error code is treated as nothing to load and leaves the
                // fields unchanged.
                if (error == 0)
                {
                    return;
                }

                var ex = new System.ComponentModel.Win32Exception(error);
                switch (error)
                {
                    // 1168 is the not-found code; it maps to CredentialNotFoundException, 1312
                    // maps to CredentialSetNotAvailableException.
                    case 1168:
                        throw new CredentialNotFoundException(ex);
                    case 1312:
                        throw new CredentialSetNotAvailableException(ex);
                    default:
                        {
                            throw (ex);
                        }
                }
            }

            // The native block must stay alive until Initialize has copied it, so CredFree comes
            // after.
            this.Initialize(credptr);

            if (!credptr.Equals(IntPtr.Zero))
            {
                CredentialSet.CredFree(credptr);
            }
        }

        [DllImport("Advapi32.dll", EntryPoint = "CredWriteW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredWrite([In] ref CREDENTIAL userCredential, [In] uint flags);

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public void Save()
        {
            this.CheckNotDisposed();

            CREDENTIAL credential = new CREDENTIAL();
            // The enums are passed by their numeric value, which must match the native type and
            // persistence codes.
            credential.Type = Convert.ToUInt32(Enum.Format(typeof(CredentialType), this._type, "D"));
            credential.TargetName = this._targetName;
            credential.Comment = this._description;
            credential.Persist = Convert.ToUInt32(Enum.Format(typeof(CredentialPersistence), this._persistence, "D"));
            credential.UserName = this._userName;
            IntPtr secverptr = IntPtr.Zero;
            try
            {
                secverptr = Marshal.SecureStringToGlobalAllocUnicode(this._password);
                var pp = Marshal.PtrToStringUni(secverptr);
                byte[] bytes = Encoding.Unicode.GetBytes(pp);
                credential.CredentialBlobSize = (uint)bytes.Length;
                // Separate unmanaged buffer for CredWrite; it is zeroed and freed right after the
                // call whatever the outcome.
                credential.CredentialBlob = Marshal.StringToCoTaskMemUni(pp);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(secverptr);
            }

            bool written = CredWrite(ref credential, 0);
            // Read the error at once, before any other interop call can overwrite it.
            int error = Marshal.GetLastWin32Error();

            if (!credential.CredentialBlob.Equals(IntPtr.Zero))
            {
                Marshal.ZeroFreeCoTaskMemUnicode(credential.CredentialBlob);
            }

            if (!written)
            {
                if (error == 0)
                {
                    return;
                }

                var ex = new System.ComponentModel.Win32Exception(error);
                switch (error)
                {
                    case 1312:
                        throw new CredentialSetNotAvailableException(ex);
                    // 2202 maps to UserNameInvalidException; the rest surface as Win32Exception.
                    case 2202:
                        throw new UserNameInvalidException(ex);
                    default:
                        {
                            throw ex;
                        }
                }
            }

            // Set from the local clock on success; it is not read back from the store.
            _lastWritten = DateTime.UtcNow;
        }

        [DllImport("advapi32.dll", EntryPoint = "CredRenameW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredRename(
        [MarshalAs(UnmanagedType.LPWStr)] string OldTargetName,
        [MarshalAs(UnmanagedType.LPWStr)] string NewTargetName,
        CredentialType Type,
        int Flags
        );

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public void Delete()
        {
            this.CheckNotDisposed();
            Delete(this._targetName, this._type);
        }

        /// <summary>
        /// Renames the stored entry first; the local target name changes only after the store
        /// accepts it.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public void ChangeTargetName(string newTargetName)
        {
            this.CheckNotDisposed();

            if (newTargetName == null)
            {
                throw new ArgumentNullException("newTargetName");
            }

            if (!CredRename(this._targetName, newTargetName, this._type, 0))
            {
                int error = Marshal.GetLastWin32Error();
                if (error == 0)
                {
                    return;
                }
                var ex = new System.ComponentModel.Win32Exception(error);
                switch (error)
                {
                    case 1168:
                        throw new CredentialNotFoundException(ex);
                    // 183 is raised when an entry already exists under the new name.
                    case 183:
                        throw new DuplicateTargetNameException(ex);
                    case 1312:
                        throw new CredentialSetNotAvailableException(ex);
                    default:
                        {
                            throw (ex);
                        }
                }
            }

            this._targetName = newTargetName;
            this._lastWritten = DateTime.UtcNow;
        }

        /// <summary>
        /// LowPart and HighPart overlay QuadPart, so setting both halves yields the 64-bit value.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 8)]
        public struct ULARGE_INTEGER
        {
            [FieldOffset(0)]
            public int LowPart;

            [FieldOffset(4)]
            public int HighPart;

            [FieldOffset(0)]
            public Int64 QuadPart;
        }

        /// <summary>
        /// Field order and widths must mirror the native CREDENTIAL layout exactly or marshalling
        /// reads the wrong fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct CREDENTIAL
        {
            public uint Flags;
            public uint Type;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string TargetName;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string Comment;
            public System.Runtime.InteropServices.ComTypes.FILETIME LastWritten;
            public uint CredentialBlobSize;
            public IntPtr CredentialBlob;
            public uint Persist;
            public uint AttributeCount;
            public IntPtr CredAttribute;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string TargetAlias;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string UserName;
        }

        public enum CredentialType : uint
        {
            None = 0
            , Generic = 1
            , DomainPassword = 2
            , DomainCertificate = 3
            , DomainVisiblePassword = 4
            , GenericCertificate = 5
            , DomainExtended = 6
            , Maximum = 7
            , MaximumEx = Maximum + 1000
        }

        public enum CredentialPersistence : uint
        {
            None = 0
            , Session = 1
            , LocalComputer = 2
            , Enterprise = 3
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static bool Exists(string targetName, CredentialType type)
        {
            if (targetName == null)
            {
                throw new ArgumentNullException("targetName");
            }

            IntPtr ptr = IntPtr.Zero;
            // Returns false on any read failure, not only when the entry is missing; the error
            // code is not examined.
            bool result = CredRead(targetName, type, 0, out ptr);
            if (result)
            {
                CREDENTIAL cred = (CREDENTIAL)Marshal.PtrToStructure(ptr, typeof(CREDENTIAL));

                if (!ptr.Equals(IntPtr.Zero))
                {
                    CredentialSet.CredFree(ptr);
                    ptr = IntPtr.Zero;
                }
            }

            return result;
        }

        [DllImport("advapi32.dll", EntryPoint = "CredDeleteW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool CredDelete(string target, CredentialType type, int flags);

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void Delete(string targetName, CredentialType type)
        {
            if (targetName == null)
            {
                throw new ArgumentNullException("targetName");
            }

            if (!CredDelete(targetName, type, 0))
            {
                int error = Marshal.GetLastWin32Error();
                if (error == 0)
                {
                    return;
                }

                var ex = new System.ComponentModel.Win32Exception(error);
                switch (error)
                {
                    case 1168:
                        throw new CredentialNotFoundException(ex);
                    case 1312:
                        throw new CredentialSetNotAvailableException(ex);
                    default:
                        {
                            throw (ex);
                        }
                }
            }
        }

        /// <summary>
        /// A second call does nothing; after the first, every checked member throws
        /// ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            if (!this._disposed)
            {
                _password.Clear();
                _password.Dispose();
                this._password = null;
                this._disposed = true;
            }
        }
    }
}
