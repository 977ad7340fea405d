using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
	/// <summary>
	/// The engine application's events: a changed data node, and update messages with their hint code.
	/// </summary>
	[TypeIdentifier("8E567520-F9BA-11CF-90B2-0000C0A810C4", "BelneLia.LanroVex.Happ.IAPHappEvents_Event")]
	public interface IAPHappEvents_Event
	{
		event IAPHappEvents_OnDataChangedEventHandler OnDataChanged;

		event IAPHappEvents_OnUpdateMessageEventHandler OnUpdateMessage;
	}
}
