/*
 * Declares a creatable COM class that exposes line style and width settings for each index; calls
 * forward to the native object built from its Guid.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("270ECFF1-7D24-11D3-B389-0008C7A0DE24")]
    [ComImport]
    public class PenOptionsClass : IAtPenOptions, PenOptions
    {
        /// <summary>
        /// The get_ and set_ pair share DispId 3, which makes them the getter and setter of one
        /// indexed property keyed by idx; the same pattern holds for DispId 4.
        /// </summary>
        [SpecialName]
        [DispId(3)]
        public virtual extern void set_LineStyle([In] int idx, [In] atLineStyleEnum LineStyle);
        [SpecialName]
        [DispId(3)]
        public virtual extern atLineStyleEnum get_LineStyle([In] int idx);
        [SpecialName]
        [DispId(4)]
        public virtual extern void set_LineWidth([In] int idx, [In] int lWidth);
        [SpecialName]
        [DispId(4)]
        public virtual extern int get_LineWidth([In] int idx);
    }
}
