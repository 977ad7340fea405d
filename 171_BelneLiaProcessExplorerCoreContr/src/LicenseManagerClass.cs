/*
 * Declares a creatable COM class whose extern methods forward to the native object built from its
 * Guid. Through the IAtLicenseManager and LicenseManager interfaces it exposes checkout, release,
 * checks and key name translation.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A660C8EE-0EE6-4F9D-A4A2-7F8EEBA47D04")]
    [ComImport]
    public class LicenseManagerClass : IAtLicenseManager, LicenseManager
    {
        [DispId(3)]
        public virtual extern bool CheckoutLicense([In] bool bAsync, bool bShowError);
        [DispId(4)]
        public virtual extern void ShowError();
        [DispId(8)]
        public virtual extern void ReleaseLicense();
        /// <summary>
        /// Both strings are passed as BSTRs, and the bool result is whatever the COM object
        /// returns.
        /// </summary>
        [DispId(9)]
        public virtual extern bool CheckLicense([In] bool bAsync, [MarshalAs(UnmanagedType.BStr), In] string lic, [MarshalAs(UnmanagedType.BStr), In] string ver);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CheckTokenModel();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TranslateKeyName([MarshalAs(UnmanagedType.BStr), In] string licenseKey);
    }
}
