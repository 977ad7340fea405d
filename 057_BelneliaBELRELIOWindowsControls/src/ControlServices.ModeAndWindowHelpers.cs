using System;
using System.Runtime.InteropServices;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// The rest of ControlServices: interactive mode, the item-updated notification, the empty
	/// repository check switch, the workspace version change handler and the window helpers.
	/// </summary>
	public partial class ControlServices
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ControlServices));

		/// <summary>
		/// When false no dialog (such as the validation error viewer) is shown.
		/// </summary>
		public bool UserInteractiveMode
		{
			get { return userInteractiveMode; }
			set { userInteractiveMode = value; }
		}

		public bool EnableCheckEmptyRepositories
		{
			get { return enableCheckEmptyRepositories; }
			set { enableCheckEmptyRepositories = value; }
		}

		protected void FireItemUpdatedEvent(object sender, IRepositoryItem item, ItemUpdateOperation operation)
		{
			if (ItemUpdated != null)
			{
				ItemUpdated(sender, new ItemUpdatedEventArgs(item, operation));
			}
		}

		/// <summary>
		/// A new workspace version makes every cached repository stale.
		/// </summary>
		private void ControlServices_OnWorkspaceVersionChange(int majorVersion, int minorVersion)
		{
			InvalidateRepositoryCache();
		}

		public static class Win32
		{
			public const int HWND_TOPMOST = -1;
			public const int HWND_NOTOPMOST = -2;
			public const uint SWP_NOSIZE = 0x0001;
			public const uint SWP_NOMOVE = 0x0002;

			[DllImport("user32.dll")]
			public static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags);

			[DllImport("user32.dll")]
			public static extern bool SetForegroundWindow(IntPtr hWnd);
		}
	}

	public delegate void ConnectionDelegate(ControlServices controlServices);
}
