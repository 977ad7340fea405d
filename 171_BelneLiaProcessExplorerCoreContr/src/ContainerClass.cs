/*
 * Declares a COM-imported control class whose extern members have no managed bodies: the runtime
 * routes each call to the native object registered under the class Guid. It offers XML loading and
 * saving, ShowOpen and ShowSave calls that take a file name, command execution and state queries,
 * printing, and access to inner dispatch objects. It raises ControlEvent through the
 * _DAt_controlEvents source interface, and the sink helper in this document implements that
 * interface's (string, int, object) callback.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C5E07EE3-994D-11D0-91BC-00609739AEE8")]
    [ComSourceInterfaces(typeof(_DAt_controlEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class ContainerClass : _DAt_control, Container, _DAt_controlEvents_Event
    {
        /// <summary>
        /// Returns the control's inner object as IDispatch, so callers get late-bound access rather
        /// than a typed interface; TimeLineDispatch below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ControlDispatch();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadXML([MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Load and Save take an object marshalled as a VARIANT, so the native side decides which
        /// source or destination kinds it accepts; the bool result is the native call's own return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool Load([MarshalAs(UnmanagedType.Struct)] object vXmlSrc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool Save([MarshalAs(UnmanagedType.Struct)] object vXmlDest);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Xml();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ShowOpen([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ShowSave([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ProcessControlCommand(apccControlCommandEnum cmd);
        /// <summary>
        /// 0x10, 0x11 and 0x12 are dispatch ids 16, 17 and 18; late-bound callers reach a member
        /// only through its id, so changing one breaks the binding.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ControlCommandState(apccControlCommandEnum cmd);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintControl();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object TimeLineDispatch();
        public virtual extern event _DAt_controlEvents_ControlEventEventHandler ControlEvent;
    }
}
