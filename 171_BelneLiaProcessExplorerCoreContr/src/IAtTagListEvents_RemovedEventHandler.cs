/*
 * Delegate matching IAtTagListEvents.Removed, receiving the handle and the tag name as a BSTR.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.InteropServices;

    [Serializable, ComVisible(false)]
    public delegate void IAtTagListEvents_RemovedEventHandler(int TagHandle, [MarshalAs(UnmanagedType.BStr)] string TagName);
}
