/*
 * Declares a creatable COM class whose extern members forward to the native object built from its
 * Guid. It implements the legend properties interfaces and IEnumerable, exposing LegendColumn
 * objects reached by position or by column handle, plus adding, removing, reordering, and saving
 * and loading named defaults.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport on a class makes new LegendPropertiesClass() create the COM object from this Guid;
    /// ClassInterfaceType.None exposes only the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("94042BA0-651B-11D3-AADA-00805FA13424")]
    [ComImport]
    public class LegendPropertiesClass : IAtLegendProperties, LegendProperties, IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LegendColumn Item([In] int idx);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LegendColumn ItemByHandle([In] int colHandle);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LegendColumn Add([In] int colHandle);
        [DispId(4)]
        public virtual extern void Remove([In] int idx);
        [DispId(5)]
        public virtual extern void RemoveByHandle([In] int colHandle);
        /// <summary>
        /// The column is named by handle, but newPos is a position.
        /// </summary>
        [DispId(10)]
        public virtual extern void MoveColumn([In] int colHandle, [In] int newPos);
        [DispId(12)]
        public virtual extern void SaveDefaults([MarshalAs(UnmanagedType.BStr), In] string dfltName);
        [DispId(13)]
        public virtual extern void LoadDefaults([MarshalAs(UnmanagedType.BStr), In] string dfltName);
    }
}
