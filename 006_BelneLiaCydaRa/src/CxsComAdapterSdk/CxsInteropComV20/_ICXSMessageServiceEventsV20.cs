/*
 * Declares a dispatch-only event sink for CXS message-service notifications: the source calls
 * Notify2 through IDispatch.Invoke with DispId 2, passing a two-dimensional SAFEARRAY of VARIANT.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
{
    [ComImport, Guid("F990D744-1FF0-46F4-BBE7-E9B6C6688B7F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    internal interface _ICXSMessageServiceEventsV20
    {
        [DispId(2)]
        void Notify2([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] Object[,] severitySystemNumberTextTuples);
    }
}
