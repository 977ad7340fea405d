/*
 * Declares the handler signature for a COM event that passes a message code, a text hint, a
 * dispatch object and a source handle.
 */
namespace BelneLia.LanroVex.Happ
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeIdentifier lets the runtime treat this embedded interop delegate as the same type as any
    /// other declaration with this GUID and name.
    /// </summary>
    [TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.IAPHappEvents_OnUpdateMessageEventHandler")]
    public delegate void IAPHappEvents_OnUpdateMessageEventHandler([In] int msg_code, [In][MarshalAs(UnmanagedType.BStr)] string msg_hint, [In][MarshalAs(UnmanagedType.IDispatch)] object msg_object, [In] int source_handle);
}
