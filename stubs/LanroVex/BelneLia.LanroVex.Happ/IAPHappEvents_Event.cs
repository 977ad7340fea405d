// Stand-in for the Happ type library's application events (a data change on a node, an update message from the
// engine) that forms follow through IHNode.Application.
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    public delegate void IAPHappEvents_OnDataChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pObj);

    public delegate void IAPHappEvents_OnUpdateMessageEventHandler([In] int msg_code, [In, MarshalAs(UnmanagedType.BStr)] string msg_hint,
        [In, MarshalAs(UnmanagedType.IDispatch)] object msg_object, [In] int source_handle);

    public interface IAPHappEvents_Event
    {
        event IAPHappEvents_OnDataChangedEventHandler OnDataChanged;

        event IAPHappEvents_OnUpdateMessageEventHandler OnUpdateMessage;
    }
}
