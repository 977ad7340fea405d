/*
 * Declares a dual COM collection of legend columns that can be addressed by position (idx) or by
 * column handle, enumerated with foreach, reordered, and saved or loaded as named defaults.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport]
    [DefaultMember("Item")]
    [Guid("94042BA1-651B-11D3-AADA-00805FA13424")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAtLegendProperties : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the standard new-enum id; the custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides the IEnumerable member so foreach on this
        /// interface uses this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch id 0 together with DefaultMember makes Item the default member, so late-bound
        /// callers can write collection(idx); Item and Remove take a position, while the ByHandle
        /// calls, Add and MoveColumn take a column handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LegendColumn Item([In] int idx);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LegendColumn ItemByHandle([In] int colHandle);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        LegendColumn Add([In] int colHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RemoveByHandle([In] int colHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void MoveColumn([In] int colHandle, [In] int newPos);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveDefaults([In, MarshalAs(UnmanagedType.BStr)] string dfltName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void LoadDefaults([In, MarshalAs(UnmanagedType.BStr)] string dfltName);
    }
}
