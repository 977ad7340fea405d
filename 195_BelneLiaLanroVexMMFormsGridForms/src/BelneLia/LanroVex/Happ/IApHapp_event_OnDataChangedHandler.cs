using System.Runtime.InteropServices;

//This file contains the definitions of APHapp_event handlers.

namespace BelneLia.LanroVex.Happ
{
    // Event OnDataChanged handler definition

    [TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4",
     "BelneLia.LanroVex.Happ.IAPHappEvents_OnDataChangedEventHandler")]
    public delegate void IAPHappEvents_OnDataChangedEventHandler(
        [In][MarshalAs(UnmanagedType.IDispatch)] object pObj);

    // Event OnUpdateMessage handler definition

    [TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4",
     "BelneLia.LanroVex.Happ.IAPHappEvents_OnUpdateMessageEventHandler")]
    public delegate void IAPHappEvents_OnUpdateMessageEventHandler(
        [In] int msg_code, [In][MarshalAs(UnmanagedType.BStr)] string msg_hint,
        [In][MarshalAs(UnmanagedType.IDispatch)] object msg_object,
        [In] int source_handle);
}
