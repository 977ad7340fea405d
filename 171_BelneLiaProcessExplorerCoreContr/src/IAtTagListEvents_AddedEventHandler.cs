/*
 * Delegate matching IAtTagListEvents.Added, taking the tag's integer handle.
 */
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), Serializable]
    public delegate void IAtTagListEvents_AddedEventHandler(int TagHandle);
}
