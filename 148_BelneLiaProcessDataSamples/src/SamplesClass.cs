/*
 * Wraps a COM object that holds a collection of samples, each added with a time, value, level,
 * status and validity flag. The class is ComImport, so every method is extern and the runtime
 * forwards each call to the COM object created from the class GUID; no logic runs in managed code.
 * Members with a DispId use DateTime values and Sample objects, while the others use FILETIME and
 * AtSampleStruct values. Remove, RemoveAll, GetMin, GetMax, ShowDataTable and ConvertToString
 * appear twice: once public and once as explicit IAtSamples implementations.
 */
namespace BelneLia.ProcessData.Samples
{

    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This GUID is the CLSID the runtime uses to create the COM object for `new SamplesClass()`.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces. The double null ends the source-interface list that connects events.
    /// </summary>
    [Guid("2EEE4B85-4A34-11D3-AADA-00805FA13424")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BelneLia.ProcessData.Samples.IAtSamplesEvents\0\0")]
    [DefaultMember("Item")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SamplesClass : IAtSamplesDispatch, Samples, IAtSamplesEvents_Event, IAtSamples, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler turns the COM object's
        /// IEnumVARIANT into a .NET IEnumerator, and that is what lets foreach run over the
        /// collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default value member for late-bound callers, matching
        /// DefaultMember above. The parameter is named oneBasedIndex, unlike the zeroBasedIndex of
        /// GetSampleStruct.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sample Item([In] int oneBasedIndex);
        /// <summary>
        /// Value is marshaled as a VARIANT, so any boxed type COM can carry may be passed; the
        /// returned Sample is a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Sample Add([In] DateTime Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Remove([In] int oneBasedIndex);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// When Interpolate is omitted, the C# compiler inserts false at the call site, so changing
        /// this default only affects callers that are recompiled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Sample GetAtTime([In] DateTime Time, [In] bool Interpolate = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern double GetMin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern double GetMax();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void ShowDataTable([In, MarshalAs(UnmanagedType.BStr)] string Title);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern Sample AddUTC([In] DateTime Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Sample GetAtTimeUTC([In] DateTime Time, [In] bool Interpolate = false);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern string ConvertToString([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Unlike the dispatch members, this returns the count through an out parameter rather than
        /// a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Count(out int nSamples);
        /// <summary>
        /// This overloads the DispId 0 Item by signature: it fills an AtSampleStruct instead of
        /// returning a Sample object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Item([In] int oneBasedIndex, out AtSampleStruct Sample);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGrowBy([In] int nSamples);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] FILETIME Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertSamples([In, MarshalAs(UnmanagedType.Interface)] IAtSamples Samples);
        /// <summary>
        /// Explicit implementations like this one can only be called through an IAtSamples
        /// reference; a call on the class itself resolves to the public DispId 3 Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAtSamples.Remove([In] int oneBasedIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAtSamples.RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TruncateToTimeRange([In] FILETIME BeginTime, [In] FILETIME EndTime, [In] bool Interpolate);
        /// <summary>
        /// This differs from the DispId 5 GetAtTime only in parameter types, so overload resolution
        /// depends on passing a FILETIME rather than a DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AtSampleStruct GetAtTime([In] FILETIME Time, [In] bool Interpolate = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetClosestTimeIndex([In] FILETIME Time);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAtSamples.GetMin();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double IAtSamples.GetMax();
        /// <summary>
        /// FILETIME counts 100-nanosecond intervals since 1601 UTC, split into two 32-bit halves;
        /// combine them before passing the result to DateTime.FromFileTimeUtc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FILETIME GetBeginTime();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern FILETIME GetEndTime();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AtSampleStruct InterpolateValue([In] FILETIME Time, [In] AtSampleStruct Sample1, [In] AtSampleStruct Sample2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AtSampleStruct InterpolateTime([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] AtSampleStruct Sample1, [In] AtSampleStruct Sample2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterpolateSamples([In, MarshalAs(UnmanagedType.Interface)] IAtSamples Samples, [In] FILETIME BeginTime, [In] FILETIME EndTime, [In] int Step, [In] bool Interpolate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AtSampleStruct GetSampleStruct([In] int zeroBasedIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IAtSamples.ShowDataTable([In, MarshalAs(UnmanagedType.BStr)] string Title);
        /// <summary>
        /// Nothing in this class pairs Lock with Unlock; any pairing, including on exception paths,
        /// is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Sample GetSample([In] int oneBasedIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatInfo([In] int Length, [In] int WholeDigits, [In] int RadixCode);
        /// <summary>
        /// Values is marshaled as a VARIANT, so either an array or a single value can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelectorInfo([In, MarshalAs(UnmanagedType.Struct)] object Values);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IAtSamples.ConvertToString([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TruncateKeepingOutsiders([In] FILETIME BeginTime, [In] FILETIME EndTime);
        /// <summary>
        /// Returns the three values through out parameters, in the same order as the SetFormatInfo
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormatInfo(out int Length, out int WholeDigits, out int RadixCode);
    }
}
