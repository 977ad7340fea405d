using System;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// One entry of a workspace's version update log: when it happened and what was done.
	/// </summary>
	[Serializable]
	public class LogEntry
	{
		private DateTime time;
		private string message;

		public LogEntry()
		{
		}

		public LogEntry(DateTime time, string message)
		{
			this.time = time;
			this.message = message;
		}

		public DateTime Time
		{
			get { return time; }
			set { time = value; }
		}

		public string Message
		{
			get { return message; }
			set { message = value; }
		}
	}
}
