/*
 * Declares a plot-data COM object as an embedded interop type, so managed code can read chart
 * titles, point labels and X and Y data values, and can read or set point counts, display flags,
 * line, marker and grid settings, and per-axis and per-curve options. Each call goes straight to
 * the COM object: strings come back as BSTRs converted to managed strings, and a failing HRESULT
 * is raised as an exception. A read-write property uses one DispId for both its getter and its
 * setter, and a property that takes an index appears as SpecialName get_/set_ methods that share
 * one DispId. The Guid and DispIds must match the server's type library, and member order fixes
 * the vtable slots used for early-bound calls, so neither may change.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport]
    [Guid("11677780-B72B-11D0-A943-0000C0A118DB")]
    [TypeIdentifier]
    public interface IHPlotVal
    {
        /// <summary>
        /// Only a getter is declared, as for XAxisTitleInt, ZAxisTitleInt and the Y-axis title
        /// indexer, so titles can be read but not assigned through this interface.
        /// </summary>
        [DispId(1610743811)]
        string TitleInt
        {
            [DispId(1610743811)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743814)]
        string XAxisTitleInt
        {
            [DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// C# reads this as plotVal[nAxis], and IndexerName gives the indexer the name
        /// YAxisTitleInt outside C#. The axis argument is an object marshalled as a VARIANT, so any
        /// automation-compatible value can be passed, and the COM object decides how to read it.
        /// </summary>
        [IndexerName("YAxisTitleInt")]
        [DispId(1610743817)]
        string this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object nAxis]
        {
            [DispId(1610743817)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This indexed read-only property is written as an explicit get_ method because every
        /// indexer on a C# type must share one name, and that name is already taken by
        /// YAxisTitleInt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LabelInt([In] int index);

        /// <summary>
        /// These read-write counts, like NVariables and NXVariables, are held by the COM object and
        /// not in managed memory, so every read or write is a call across the interop boundary.
        /// </summary>
        [DispId(1610743822)]
        int NPoints
        {
            [DispId(1610743822)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743822)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743824)]
        int NVariables
        {
            [DispId(1610743824)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743824)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743826)]
        int NXVariables
        {
            [DispId(1610743826)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743826)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The two int indexes are passed in the declared order. Their valid ranges belong to the
        /// COM object, and a failing HRESULT for a bad pair is thrown as an exception, not returned
        /// as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743828)]
        double get_XDataValue([In] int index, [In] int datano);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743830)]
        double get_YDataValue([In] int index, [In] int datano);

        [DispId(1610743835)]
        bool SwapAxises
        {
            [DispId(1610743835)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743835)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743837)]
        bool ReverseXAxis
        {
            [DispId(1610743837)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743837)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743839)]
        bool AddTimeStamp
        {
            [DispId(1610743839)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743839)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743841)]
        bool ShowLegend
        {
            [DispId(1610743841)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743841)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743843)]
        int PlotType
        {
            [DispId(1610743843)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743843)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743845)]
        bool Parametric
        {
            [DispId(1610743845)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743845)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743848)]
        string ZAxisTitleInt
        {
            [DispId(1610743848)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610743853)]
        int AnnotationCount
        {
            [DispId(1610743853)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a PLOTTEXT copied out by value, so changing its fields does not change the
        /// annotation held by the COM object. AnnotationCount gives how many annotations there are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743854)]
        PLOTTEXT get_AnnotationText([In] int index);

        /// <summary>
        /// short maps to a 16-bit integer on the COM side, as for MarkerSize and LineStyle, so
        /// values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [DispId(1610743855)]
        short GridType
        {
            [DispId(1610743855)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743855)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743857)]
        short MarkerSize
        {
            [DispId(1610743857)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743857)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743859)]
        bool ShowDiagonalLine
        {
            [DispId(1610743859)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743859)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610743861)]
        short LineStyle
        {
            [DispId(1610743861)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743861)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743863)]
        bool get_XDataInteger([In] int index);

        [DispId(1610743864)]
        bool ShowZeroLine
        {
            [DispId(1610743864)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743864)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// get_AxisMap and set_AxisMap form one indexed read-write property under a single DispId.
        /// The setter takes the index first and the new value (pAxis) last, which is the order COM
        /// uses for an indexed property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743866)]
        int get_AxisMap([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743866)]
        void set_AxisMap([In] int index, [In] int pAxis);

        /// <summary>
        /// Uses the same get_/set_ pairing as AxisMap: one DispId, the index first and the new
        /// value last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743868)]
        int get_CurveStyle([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743868)]
        void set_CurveStyle([In] int index, [In] int pStyle);

        [DispId(1610743871)]
        bool SquarePlot
        {
            [DispId(1610743871)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743871)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Keyed by VarNo and not by index, but paired the same way as AxisMap and CurveStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743875)]
        int get_AxisScale([In] int VarNo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743875)]
        void set_AxisScale([In] int VarNo, [In] int pScale);
    }
}
