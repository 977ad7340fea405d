using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.SECSERVEROBJECTLib
{
    [CompilerGenerated, GeneratedCode("Tlbimp", "16.0.0.0")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1460FDB3-752B-11D4-B067-0090271CF383"), TypeIdentifier]
    public interface ISecCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LicenseLostCallback();
    }

    [CompilerGenerated, GeneratedCode("Tlbimp", "16.0.0.0")]
    [ComImport, Guid("F7FE9DD9-33C2-4C84-9BDA-C084DC25E1D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface ISLMUsageLog2
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Bool)]
        bool LogEvent([In, MarshalAs(UnmanagedType.BStr)] string bstrEvent, [In, MarshalAs(UnmanagedType.BStr)] string bstrAppData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Bool)]
        bool GetLogInactive();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void put_ProductVersion([In, MarshalAs(UnmanagedType.BStr)] string _arg1);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetProductVersion([In, MarshalAs(UnmanagedType.BStr)] string bstrShortProdName, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
    }

    [GeneratedCode("Tlbimp", "16.0.0.0"), TypeIdentifier("1460FDB3-752B-11D4-B067-0090271CF383", "Interop.SECSERVEROBJECTLib.LicenseImportance_enum")]
    public enum LicenseImportance_enum
    {
        liNotCritical,
        liCritical
    }

    [TypeIdentifier, CompilerGenerated, GeneratedCode("Tlbimp", "16.0.0.0"), Guid("A61D34E7-943C-4B91-A7CB-EFEC599ED919"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISecServer : ISecServer4
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CheckoutLicense([In, MarshalAs(UnmanagedType.BStr)] string license, [In, MarshalAs(UnmanagedType.BStr)] string licversion, out int cookie, [In, Optional, MarshalAs(UnmanagedType.Interface)] ISecCallback lostLicenseCallback, [In, Optional] LicenseImportance_enum importance);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ReleaseLicense([In] int cookie);
    }
}
