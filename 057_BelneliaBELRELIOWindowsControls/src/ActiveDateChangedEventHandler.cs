namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Raised by the control services when the active date changes.
	/// </summary>
	public delegate void ActiveDateChangedEventHandler(object sender, System.EventArgs e);
}

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Passes a connection progress report to the UI thread.
	/// </summary>
	public delegate void ConnectionProgressEventsHandler(object sender, ConnectionProgressEvents e);
}
