/*
 * Declares a dual COM interface for checking out, checking and releasing a license, showing an
 * error and translating key names; every call goes to the native implementation.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6BB561F4-E521-4740-81B8-ABD9F070E01A"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAtLicenseManager
    {
        /// <summary>
        /// CheckoutLicense and CheckLicense both take a bAsync flag and return a bool from native
        /// code; CheckLicense also passes the lic and ver strings as BSTRs.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckoutLicense([In] bool bAsync, bool bShowError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void ShowError();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseLicense();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckLicense([In] bool bAsync, [In, MarshalAs(UnmanagedType.BStr)] string lic, [In, MarshalAs(UnmanagedType.BStr)] string ver);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int CheckTokenModel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TranslateKeyName([In, MarshalAs(UnmanagedType.BStr)] string licenseKey);
    }
}
