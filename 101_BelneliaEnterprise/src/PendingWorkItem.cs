using System;
using System.Threading;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// A callback queued on the DynamicThreadPool with its state; WaitTime is the milliseconds
	/// it has waited since it was queued.
	/// </summary>
	internal class PendingWorkItem
	{
		private readonly WaitCallback callback;
		private readonly object state;
		private readonly DateTime queuedAt;

		public PendingWorkItem(WaitCallback callback, object state)
		{
			this.callback = callback;
			this.state = state;
			this.queuedAt = DateTime.UtcNow;
		}

		public WaitCallback Callback
		{
			get { return callback; }
		}

		public object State
		{
			get { return state; }
		}

		public int WaitTime
		{
			get { return (int)(DateTime.UtcNow - queuedAt).TotalMilliseconds; }
		}
	}
}
