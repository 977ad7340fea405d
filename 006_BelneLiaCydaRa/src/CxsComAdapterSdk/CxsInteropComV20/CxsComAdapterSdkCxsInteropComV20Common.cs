/*
 * Declares the managed views of three COM interfaces from the CXS version 2.0 type library, so
 * that .NET calls reach native objects through runtime-callable wrappers. ICXSNodeCursorV20 is a
 * cursor whose Move methods shift its position among parent, first child, next sibling and top. It
 * reads and writes named attributes and invokes named actions on the current node, and Clone
 * returns a second cursor of the same interface. ICXSSolverV20 has solve, stop, pause, resume and
 * restart calls plus the same attribute indexer pattern. ICxsEventProxyV20 takes an IUnknown
 * object for event delivery and has a matching detach call.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
{
    //
    // Interface: ICXSNodeCursorV20
    //
    [ComImport, Guid("A6B86F0E-176D-4BF7-A22A-BCD057624F6A"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    internal interface ICXSNodeCursorV20
    {
        /// <summary>
        /// Both the vtable order and the DispId matter here. In a dual interface, members fill
        /// slots in declaration order after the seven of IUnknown and IDispatch, so Clone is slot
        /// 7, and inserting or reordering members shifts every later call.
        /// </summary>
        [DispId(0x60020101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICXSNodeCursorV20 Clone();

        [DispId(0x60020102)]
        System.Int32 Compare([In, MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 pRHS);

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from any member surfaces as an exception, and the
        /// declared return type is the native out-retval value; Boolean is marshaled as
        /// VARIANT_BOOL, where true is -1.
        /// </summary>
        [DispId(0x60020003)]
        System.Boolean HasChildren
        {
            get;
        }

        /// <summary>
        /// NameOrIndex crosses as a VARIANT, so the callee receives whatever type the caller boxes,
        /// such as a string name or an integer index.
        /// </summary>
        [DispId(0x60020104)]
        System.Boolean MoveToChild([In, MarshalAs(UnmanagedType.Struct)] System.Object NameOrIndex);

        [DispId(0x60020105)]
        System.Boolean MoveToFirstChild();

        [DispId(0x60020106)]
        System.Boolean MoveNext();

        [DispId(0x60020107)]
        System.Boolean Reset();

        [DispId(0x60020108)]
        System.Boolean MoveToParent();

        [DispId(0x60020109)]
        System.Boolean MoveToTop();

        [DispId(0x6002000a)]
        System.Boolean AtBegin
        {
            get;
        }

        [DispId(0x6002000b)]
        System.Boolean AtEnd
        {
            get;
        }

        [DispId(0x6002000c)]
        System.String CurrentName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x6002000d)]
        System.Int32 CurrentLevel
        {
            get;
        }

        [DispId(0x6002000e)]
        System.Int32 ChildCount
        {
            get;
        }

        [DispId(0x6002000f)]
        System.String CurrentPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a one-dimensional SAFEARRAY of VARIANT; the marshaler cannot convert a
        /// native array of any other rank to Object[].
        /// </summary>
        [DispId(0x60020010)]
        System.Object[] ValidAttributes
        {
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
            get;
        }

        [DispId(0x60020111)]
        System.Boolean HasAttribute([In, MarshalAs(UnmanagedType.BStr)] System.String attribute);

        /// <summary>
        /// The getter and setter share one DispId, so late-bound callers reach them as the propget
        /// and propput of the same dispatch member; values cross as VARIANT.
        /// </summary>
        [DispId(0x60020012)]
        System.Object this[System.String attribute]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(0x60020012)]
            get;
            [DispId(0x60020012)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(0x60020113)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        System.Object[] GetAttributes([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] System.Object[] AttribNames);

        [DispId(0x60020114)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String GetXML([In] CXS_GETXML_OPTION_V20 what, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] System.Object[] saIncludes);

        [DispId(0x60020015)]
        System.Object[] ValidActions
        {
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
            get;
        }

        [DispId(0x60020115)]
        System.Boolean IsValidAction([In, MarshalAs(UnmanagedType.BStr)] System.String Action);

        [DispId(0x60020016)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String GetActionDescription(System.String Action);

        [DispId(0x60020117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        System.Object InvokeAction([In, MarshalAs(UnmanagedType.BStr)] System.String Action, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] System.Object[] Args);

        /// <summary>
        /// Object[,] expects a two-dimensional SAFEARRAY back, unlike the one-dimensional arrays
        /// returned above.
        /// </summary>
        [DispId(0x60020118)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        System.Object[,] CanInvokeAction([In, MarshalAs(UnmanagedType.BStr)] System.String Action);
    }

    //
    // Interface: ICXSSolverV20
    //
    [ComImport, Guid("2583E605-3CCB-4F25-8E2F-18000FBB5189"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    internal interface ICXSSolverV20
    {
        [DispId(0x60020101)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        System.Object[,] CanSolve();

        [DispId(0x60020102)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
        System.Object[,] SynchronousSolve();

        [DispId(0x60020103)]
        System.Boolean AsynchronousSolve();

        [DispId(0x60020104)]
        void Stop();

        [DispId(0x60020105)]
        void Pause();

        [DispId(0x60020106)]
        void Resume();

        [DispId(0x60020107)]
        void Restart();

        [DispId(0x60020108)]
        void Initialize();

        [DispId(0x60020009)]
        System.Object[] ValidAttributes
        {
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)]
            get;
        }

        [DispId(0x6002010a)]
        System.Boolean HasAttribute([In, MarshalAs(UnmanagedType.BStr)] System.String attribute);

        [DispId(0x6002000b)]
        System.Object this[System.String attribute]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(0x6002000b)]
            get;
            [DispId(0x6002000b)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    // 
    // CallBacks for event.
    //
    //
    // Interface: ICxsEventProxyV20
    //
    [ComImport, Guid("0F4E5748-2C3E-43AD-B58A-2E39454138F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ICxsEventProxyV20
    {
        /// <summary>
        /// The object is passed as a raw IUnknown pointer, so any COM-visible object can be handed
        /// in; this interface derives only from IUnknown, so its two methods are vtable slots 3 and
        /// 4 and have no DispIds.
        /// </summary>
        void AttachEventDelegate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object eventDelegate);

        void DetachEventDelegate();
    }
}
