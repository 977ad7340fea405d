using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.Components.Utilities
{
	public enum MessageLogType { Error, Fatal, Warning, Information, Note, Paragraph, Config, Trace }

	public interface IMessageLog
	{
		void Add(MessageLogType messageType, string message);
		void Begin(string title);
		void End();
		void Clear();
		int GetCount();
		int GetCount(MessageLogType type);
	}

	public interface IMessageLogView
	{
		string GetMessage(MessageLogType messageType, int position);
		void GetMessage(int position, out string message, out MessageLogType type);
	}

	/// <summary>
	/// Keeps every message with its type, in the order added; Begin and End mark sections.
	/// </summary>
	public class MessageLogSimpleCollector : IMessageLog, IMessageLogView
	{
		protected readonly List<KeyValuePair<MessageLogType, string>> messages = new List<KeyValuePair<MessageLogType, string>>();

		public void Add(MessageLogType messageType, string message) { messages.Add(new KeyValuePair<MessageLogType, string>(messageType, message)); }
		public void Begin(string title) { Add(MessageLogType.Paragraph, title); }
		public void End() { }
		public void Clear() { messages.Clear(); }
		public int GetCount() { return messages.Count; }
		public int GetCount(MessageLogType type) { return messages.Count(m => m.Key == type); }

		public string GetMessage(MessageLogType messageType, int position)
		{
			return messages.Where(m => m.Key == messageType).ElementAt(position).Value;
		}

		public void GetMessage(int position, out string message, out MessageLogType type)
		{
			message = messages[position].Value;
			type = messages[position].Key;
		}
	}

	/// <summary>
	/// A collector that also reports its messages and the worst level seen (0 none, 1 warning, 2 error).
	/// </summary>
	public class MessageLogger : MessageLogSimpleCollector
	{
		public string[] GetMessages() { return messages.Select(m => m.Value).ToArray(); }

		public string GetDiagnostic() { return string.Join(Environment.NewLine, GetMessages()); }

		public int GetDiagnosticLevel()
		{
			if (messages.Any(m => m.Key == MessageLogType.Error || m.Key == MessageLogType.Fatal)) return 2;
			return messages.Any(m => m.Key == MessageLogType.Warning) ? 1 : 0;
		}
	}
}
