/*
 * Mirrors the unmanaged layout of one plot annotation as returned by IHPlotVal.get_AnnotationText:
 * position, text, colour, font and style fields in declaration order, with 8-byte packing and BSTR
 * strings.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [Guid("24B82EB0-4A1F-11D1-8A70-0000C0237DF9")]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    [TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.PLOTTEXT")]
    public struct PLOTTEXT
    {
        public double x;
        public double y;
        [MarshalAs(UnmanagedType.BStr)]
        public string text;
        public int color;
        [MarshalAs(UnmanagedType.BStr)]
        public string fontname;
        public short alignment;
        public short size;
        public short style;
        public short pad;
    }
}
