using System;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// An event a workspace sends its clients (see <see cref="WorkspaceEventTypes"/>).
	/// </summary>
	[Serializable]
	public class WorkspaceEvent : IWorkspaceEvent
	{
		private readonly int eventID;
		private readonly string source;
		private readonly string message;
		private readonly object eventData;

		public WorkspaceEvent(int eventID, string source, string message, object eventData)
		{
			this.eventID = eventID;
			this.source = source;
			this.message = message;
			this.eventData = eventData;
		}

		public int EventID { get { return eventID; } }
		public string Source { get { return source; } }
		public string Message { get { return message; } }
		public object EventData { get { return eventData; } }
	}
}
