// Declarations of the process data samples type library that the coclass above implements
// (the native server behind them is not part of the suite).
namespace BelneLia.ProcessData.Samples
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One sample as a plain struct, the same five values that Insert takes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct AtSampleStruct
    {
        public FILETIME Time;
        [MarshalAs(UnmanagedType.Struct)]
        public object Value;
        public int Level;
        public int Status;
        public bool Valid;
    }

    /// <summary>
    /// One sample object as Item, Add and GetAtTime hand it back.
    /// </summary>
    [ComImport, Guid("2EEE4B86-4A34-11D3-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Sample
    {
        [DispId(1)]
        DateTime Time { get; }
        [DispId(2)]
        object Value { [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(3)]
        int Level { get; }
        [DispId(4)]
        int Status { get; }
        [DispId(5)]
        bool Valid { get; }
        [DispId(6)]
        DateTime TimeUTC { get; }
    }

    [ComImport, Guid("2EEE4B83-4A34-11D3-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAtSamplesDispatch : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [DispId(0)]
        Sample Item([In] int oneBasedIndex);
        [DispId(2)]
        Sample Add([In] DateTime Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        [DispId(3)]
        void Remove([In] int oneBasedIndex);
        [DispId(4)]
        void RemoveAll();
        [DispId(5)]
        Sample GetAtTime([In] DateTime Time, [In] bool Interpolate = false);
        [DispId(6)]
        double GetMin();
        [DispId(7)]
        double GetMax();
        [DispId(8)]
        void ShowDataTable([In, MarshalAs(UnmanagedType.BStr)] string Title);
        [DispId(9)]
        Sample AddUTC([In] DateTime Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        [DispId(10)]
        Sample GetAtTimeUTC([In] DateTime Time, [In] bool Interpolate = false);
        [DispId(11)]
        string ConvertToString([In, MarshalAs(UnmanagedType.Struct)] object Value);
    }

    /// <summary>
    /// The vtable interface of the samples collection; indexes as noted on SamplesClass.
    /// </summary>
    [ComImport, Guid("2EEE4B82-4A34-11D3-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAtSamples
    {
        void Count(out int nSamples);
        void Item([In] int oneBasedIndex, out AtSampleStruct Sample);
        void SetGrowBy([In] int nSamples);
        void Insert([In] FILETIME Time, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] int Level, [In] int Status, [In] bool Valid);
        void InsertSamples([In, MarshalAs(UnmanagedType.Interface)] IAtSamples Samples);
        void Remove([In] int oneBasedIndex);
        void RemoveAll();
        void TruncateToTimeRange([In] FILETIME BeginTime, [In] FILETIME EndTime, [In] bool Interpolate);
        AtSampleStruct GetAtTime([In] FILETIME Time, [In] bool Interpolate = false);
        int GetClosestTimeIndex([In] FILETIME Time);
        double GetMin();
        double GetMax();
        FILETIME GetBeginTime();
        FILETIME GetEndTime();
        AtSampleStruct InterpolateValue([In] FILETIME Time, [In] AtSampleStruct Sample1, [In] AtSampleStruct Sample2);
        AtSampleStruct InterpolateTime([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] AtSampleStruct Sample1, [In] AtSampleStruct Sample2);
        void InterpolateSamples([In, MarshalAs(UnmanagedType.Interface)] IAtSamples Samples, [In] FILETIME BeginTime, [In] FILETIME EndTime, [In] int Step, [In] bool Interpolate);
        AtSampleStruct GetSampleStruct([In] int zeroBasedIndex);
        void ShowDataTable([In, MarshalAs(UnmanagedType.BStr)] string Title);
        void Lock();
        void Unlock();
        Sample GetSample([In] int oneBasedIndex);
        void SetFormatInfo([In] int Length, [In] int WholeDigits, [In] int RadixCode);
        void SetSelectorInfo([In, MarshalAs(UnmanagedType.Struct)] object Values);
        string ConvertToString([In, MarshalAs(UnmanagedType.Struct)] object Value);
        void TruncateKeepingOutsiders([In] FILETIME BeginTime, [In] FILETIME EndTime);
        void GetFormatInfo(out int Length, out int WholeDigits, out int RadixCode);
    }

    /// <summary>
    /// Source interface of the collection (connection point 2EEE4B84... found by the event provider).
    /// </summary>
    [ComImport, Guid("2EEE4B84-4A34-11D3-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAtSamplesEvents
    {
    }

    [ComEventInterface(typeof(IAtSamplesEvents), typeof(IAtSamplesEvents_EventProvider)), ComVisible(false)]
    public interface IAtSamplesEvents_Event
    {
    }
}
