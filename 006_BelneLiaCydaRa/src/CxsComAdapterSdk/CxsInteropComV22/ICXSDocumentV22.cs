/*
 * Declares the IUnknown-based CXS version 2.2 document interface. Through it, .NET code reads
 * document identity, saves, reads and writes attribute values in batches, converts monikers to
 * paths, invokes node actions, resets message filters and fetches time histories. Each member is a
 * plain vtable call with no IDispatch, so getters are written as get_ methods rather than
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV22
{
    // interface ICXSDocument
    [ComImport,
        Guid("326CBEF0-B730-4FB5-B304-B18E66A5A9C9"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ICXSDocumentV22
    {
        /// <summary>
        /// Slots follow declaration order after the three of IUnknown, so get_CXSMajorVersion is
        /// slot 3, get_CXSMinorVersion slot 4 and get_ProcessID slot 5; adding, removing or
        /// reordering any member breaks every call after it.
        /// </summary>
        int get_CXSMajorVersion();
        int get_CXSMinorVersion();
        uint get_ProcessID();

        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FileName();
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AppName();
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AppVersion();

        /// <summary>
        /// A failing HRESULT becomes an exception; the Boolean result is the native out-retval
        /// value, marshaled as VARIANT_BOOL.
        /// </summary>
        bool Save();
        bool SaveAs([In, MarshalAs(UnmanagedType.BStr)] System.String filename);

        /// <summary>
        /// Typing parameters as Array rather than Object[] lets the marshaler accept a SAFEARRAY of
        /// any rank, so the tuple arguments and the returned array can be multidimensional.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        Array BatchGet(
                [MarshalAs(UnmanagedType.BStr), In] string basePath,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array relativePaths,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array attributes,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathAttributeUnitTuples);
        /// <summary>
        /// BatchSet and DelegateBatchSet return nothing, so a failed write shows up only as an
        /// exception raised from the HRESULT.
        /// </summary>
        void BatchSet(
                [MarshalAs(UnmanagedType.BStr), In] string basePath,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array relativePaths,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array attributes,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathAttributeUnitValueTuples);

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        Array ConvertMonikersToPaths(
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array monikers);

        [return: MarshalAs(UnmanagedType.Struct)]
        object InvokeNodeAction([In, MarshalAs(UnmanagedType.BStr)] System.String nodePath,
            [In, MarshalAs(UnmanagedType.BStr)] System.String action,
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] Array args);

        void ResetMessageFilters([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] Array filters);

        /// <summary>
        /// The start time, end time and interval cross by value as doubles; GetMostRecentHistory
        /// below takes an interval and an integer count of points instead of start and end times.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        Array GetHistory(
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathsAndUnits,
                [MarshalAs(UnmanagedType.BStr), In] string strTimeBasis,
                [In] double dStartTime, [In] double dEndTime, [In] double dInterval);

        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        Array GetMostRecentHistory(
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathsAndUnits,
                [MarshalAs(UnmanagedType.BStr), In] string strTimeBasis,
                [In] double dInterval, [In] int nTimePoints);

        /// <summary>
        /// The Delegate variants take the same arguments as BatchGet and BatchSet, preceded by two
        /// extra BSTR paths.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        Array DelegateBatchGet(
                [MarshalAs(UnmanagedType.BStr), In] string delegatePath, [MarshalAs(UnmanagedType.BStr), In] string delegateSubsitutePath,
                [MarshalAs(UnmanagedType.BStr), In] string basePath,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array relativePaths,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array attributes,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathAttributeUnitTuples);
        void DelegateBatchSet(
                [MarshalAs(UnmanagedType.BStr), In] string delegatePath, [MarshalAs(UnmanagedType.BStr), In] string delegateSubsitutePath,
                [MarshalAs(UnmanagedType.BStr), In] string basePath,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array relativePaths,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array attributes,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT), In] Array pathAttributeUnitValueTuples);
    };
}
