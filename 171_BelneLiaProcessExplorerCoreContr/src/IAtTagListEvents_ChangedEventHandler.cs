/*
 * Delegate matching IAtTagListEvents.Changed, taking the handle, the BSTR tag name and the changed
 * apccTagPropertyEnum value.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), Serializable]
    public delegate void IAtTagListEvents_ChangedEventHandler(int TagHandle, [MarshalAs(UnmanagedType.BStr)] string TagName, apccTagPropertyEnum tagProp);
}
