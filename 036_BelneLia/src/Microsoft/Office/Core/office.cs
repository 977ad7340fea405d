/*
 * Declares COM interfaces for the host's command bar and command bar control objects, so managed
 * code can call them without a separate interop assembly. The [TypeIdentifier] and [Guid]
 * attributes let the runtime treat each interface as the same type as a same-named interface that
 * carries the same GUID elsewhere. Each DispId binds a member to a dispatch id of the COM type. A
 * bar yields controls through Controls and FindControl, and a control leads back to its bar
 * through Parent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// A single command bar. Because the interface is [ComImport], calls go through its vtable in
    /// declaration order, so members must not be reordered, inserted or removed, and each DispId
    /// must stay as declared. Strings cross as BSTR in both directions, and int and bool properties
    /// are plain get/set pairs whose setters are marked [In]. FindControl takes five optional
    /// VARIANT arguments, so a caller may omit any of them. The control it returns can be navigated
    /// back here through CommandBarControl.Parent.
    /// </summary>
    [ComImport]
    [Guid("000C0304-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface CommandBar : _IMsoOleAccDispObj
    {
        /// <summary>
        ///    Function Controls() As CommandBarControls
        /// </summary>
        [DispId(1610874883)]
        CommandBarControls Controls { [DispId(1610874883)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        ///    Sub Delete
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610874884)]
        void Delete();

        /// <summary>
        ///    Function FindControl(Type As Variant, Id As Variant, Tag As Variant, Visible As Variant, Recursive As Variant) As CommandBarControl
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610874887)]
        CommandBarControl FindControl([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Tag, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);

        /// <summary>
        ///    Property Left
        /// </summary>
        [DispId(1610874892)]
        int Left { [DispId(1610874892)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874892)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        ///    Property Name As String
        /// </summary>
        [DispId(1610874894)]
        string Name { [DispId(1610874894)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610874894)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        ///    Property NameLocal As String
        /// </summary>
        [DispId(1610874896)]
        string NameLocal { [DispId(1610874896)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610874896)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        ///    Property RowIndex
        /// </summary>
        [DispId(1610874901)]
        int RowIndex { [DispId(1610874901)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874901)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        ///    Property Protection As MsoBarProtection
        /// </summary>
        [DispId(1610874903)]
        MsoBarProtection Protection { [DispId(1610874903)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874903)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        ///    Property Visible As Boolean
        /// </summary>
        [DispId(1610874910)]
        bool Visible { [DispId(1610874910)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874910)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        ///    Property Width
        /// </summary>
        [DispId(1610874912)]
        int Width { [DispId(1610874912)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874912)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// One control on a command bar. As with CommandBar, the member order and every DispId must
    /// match the COM type. Caption and OnAction are BSTR properties with setters. Index and Parent
    /// are get-only, so a control's position and its owning bar can be read but not changed through
    /// this interface. Delete takes one optional VARIANT, which a caller may leave out.
    /// </summary>
    [ComImport]
    [Guid("000C0308-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface CommandBarControl : _IMsoOleAccDispObj
    {
        /// <summary>
        ///    Property Caption As String
        /// </summary>
        [DispId(1610874883)]
        string Caption { [DispId(1610874883)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610874883)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        ///    Sub Delete(Temporary As Variant)
        /// </summary>
        [DispId(1610874887)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);

        /// <summary>
        ///    Property Enabled As Boolean
        /// </summary>
        [DispId(1610874890)]
        bool Enabled { [DispId(1610874890)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610874890)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        ///    Property Index
        /// </summary>
        [DispId(1610874900)]
        int Index { [DispId(1610874900)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        ///    Property OnAction As String
        /// </summary>
        [DispId(1610874906)]
        string OnAction { [DispId(1610874906)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610874906)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        ///    Property Parent() As CommandBar
        /// </summary>
        [DispId(1610874908)]
        CommandBar Parent { [DispId(1610874908)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
