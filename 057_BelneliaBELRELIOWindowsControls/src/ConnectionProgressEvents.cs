using System;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// Summary description for ConnectionProgressEvents.
	/// </summary>
	public class ConnectionProgressEvents : EventArgs
	{
		/// <summary>
		/// Progress messages during the connection process
		/// </summary>
		public string Msg;
		/// <summary>
		/// Whether the connection was successfully made
		/// </summary>
		public bool Connected;
		/// <summary>
		/// An error that occurred during connecting, if any
		/// </summary>
		public Exception Error;
		/// <summary>
		/// All three values go straight into public fields. Error may be null, and handlers can
		/// overwrite any field.
		/// </summary>
		public ConnectionProgressEvents(string message, bool connected, Exception error)
		{
			this.Msg = message;
			this.Connected = connected;
			this.Error = error;
		}
	}
}
