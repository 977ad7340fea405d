/*
 * Delegate for a COM update-message event: an int code, a BSTR hint string, an IDispatch object
 * and an int source handle.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.IAPHappEvents_OnUpdateMessageEventHandler")]
	public delegate void IAPHappEvents_OnUpdateMessageEventHandler([In] int msg_code, [In] [MarshalAs(UnmanagedType.BStr)] string msg_hint, [In] [MarshalAs(UnmanagedType.IDispatch)] object msg_object, [In] int source_handle);
}
