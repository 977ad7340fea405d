/*
 * Pairs a log4net LoggingEvent with a message string and hands both directions of its
 * serialization to PersistAssist: GetObjectData writes the object, and the protected constructor
 * reads it back from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using log4net.Core;

namespace BelneLia.ASWXL
{
	[Serializable]
	[Persistable(Flags=PersistType.DeclaredOnly)]
	public class EventMessage:ISerializable
	{
		[Persistable]
		private LoggingEvent _event;
		[Persistable]
		private string _message;
		public EventMessage(LoggingEvent logEvent, string message)
		{
			_event=logEvent;
			_message=message;
		}

		protected EventMessage(SerializationInfo info,StreamingContext context)
		{
			PersistAssist.Deserialize(this,info,context);
		}

		public LoggingEvent Event
		{
			get
			{
				return _event;
			}
		}

		public string Message
		{
			get
			{
				return _message;
			}
		}

		#region ISerializable Members

		/// <summary>
		/// The interface is implemented explicitly, so the serialization runtime reaches it through
		/// ISerializable rather than as a public member of the class.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info,StreamingContext context)
		{
			PersistAssist.Serialize(this,info,context);
		}

		#endregion
	}
}
