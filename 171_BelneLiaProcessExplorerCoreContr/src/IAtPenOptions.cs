/*
 * Declares a dual COM interface with two indexed properties, LineStyle and LineWidth, each taking
 * a pen index idx.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("270ECFF0-7D24-11D3-B389-0008C7A0DE24"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAtPenOptions
    {
        /// <summary>
        /// C# cannot declare indexed interface properties, so each one is a SpecialName get_/set_
        /// pair sharing a dispatch id (3 or 4) that COM treats as one property.
        /// </summary>
        [DispId(3)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_LineStyle([In] int idx, [In] atLineStyleEnum LineStyle);
        [DispId(3)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        atLineStyleEnum get_LineStyle([In] int idx);
        [DispId(4)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_LineWidth([In] int idx, [In] int lWidth);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        int get_LineWidth([In] int idx);
    }
}
