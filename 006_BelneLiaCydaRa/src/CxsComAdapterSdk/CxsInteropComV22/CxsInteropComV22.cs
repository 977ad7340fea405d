/*
 * Declares two COM interfaces bound by GUID. One is an IDispatch-only interface whose single
 * method takes a SAFEARRAY of VARIANTs. The other is a dual interface that runs a script string
 * against a target object with VARIANT inputs and returns VARIANT results.
 */
namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV22
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // interface: _ICXSDocumentEventsV22
    // ---------------------------------

    [
        ComImport,
        Guid("622A183D-912F-41DF-9382-078B09CAF799")
    ]
    [
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
    ]
    internal interface _ICXSDocumentEventsV22
    {
        /// <summary>
        /// The interface is IDispatch-only, so callers reach Notify through dispatch ID 1 rather
        /// than a vtable slot.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notify([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] Array TypeSeveritySystemNumberTextTuples);

    }

    /// <summary>
    /// Being dual, this interface can be called through its vtable or through IDispatch.
    /// </summary>
    [
        ComImport,
        Guid("647CF6E2-25E2-4ECB-B741-8B2F9894F085")
    ]
    [
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    internal interface ICxsDispatchHelperV22
    {
        /// <summary>
        /// The target goes as a raw IUnknown and the script as a BSTR, while inputs and results
        /// travel as SAFEARRAYs of VARIANT.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array ExecuteScript([In, MarshalAs(UnmanagedType.IUnknown)] object target, [In, MarshalAs(UnmanagedType.BStr)] string script, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] Array inputs);
    }
}
