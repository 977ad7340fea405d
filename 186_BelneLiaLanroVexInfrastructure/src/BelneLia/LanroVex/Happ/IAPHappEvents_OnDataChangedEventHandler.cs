/*
 * Delegate for a COM event that hands its handler one object marshalled as IDispatch.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	[TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.IAPHappEvents_OnDataChangedEventHandler")]
	public delegate void IAPHappEvents_OnDataChangedEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object pObj);
}
