/*
 * Declares the embedded COM interface of a plot wizard. It hands out the plot's data object as
 * CHPlotVal and exposes a unitrow value and a unitcol value, each readable and writable and keyed
 * by an optional curve argument marshalled as a VARIANT. unitrow is reached through the C# indexer
 * and unitcol through explicit get_/set_ methods, each pair sharing one DispId.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport]
    [Guid("8008C730-1A3E-11D1-8A4D-0000C0237DF9")]
    [TypeIdentifier]
    public interface IHWizardPlot
    {
        [DispId(1610743808)]
        CHPlotVal PlotVal
        {
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [IndexerName("unitrow")]
        [DispId(1610743811)]
        int this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object curve]
        {
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743813)]
        int get_unitcol([In, Optional, MarshalAs(UnmanagedType.Struct)] object curve);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610743813)]
        void set_unitcol([In, Optional, MarshalAs(UnmanagedType.Struct)] object curve, [In] int unitcol);
    }
}
