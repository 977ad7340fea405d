using System.Collections;
using log4net.Appender;
using log4net.Core;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// A log4net appender that passes every logging event on to the subscribers of its LogEvent.
	/// </summary>
	public class EventAppender: log4net.Appender.AppenderSkeleton
	{
		public EventAppender()
		{}

		/// <summary>
		/// This is a static registry shared by every instance, keyed by Key. Hashtable is not
		/// synchronized for writes, so keep registration on one thread.
		/// </summary>
		private static Hashtable mAppenders = new Hashtable();

		/// <summary>
		/// Returns null, not an exception, for an unknown name.
		/// </summary>
		public static EventAppender Item(string AppenderName)
		{
			EventAppender Event = null;
			if(mAppenders.ContainsKey(AppenderName))
			{
				Event = (EventAppender)mAppenders[AppenderName];
			}
			return Event;
		}

		internal static void RemoveAppender(string Name)
		{
			if(mAppenders.ContainsKey(Name))
			{
				mAppenders.Remove(Name);
			}
		}

		public event LogEventHandler LogEvent;

		private bool nameWasSet = false;

		// Do the actual logging here.
		protected override void Append(LoggingEvent loggingEvent)
		{
			// All logging is done via events, nomatter what appender we target.
			if(LogEvent != null) LogEvent(loggingEvent);
		}

		protected override void OnClose()
		{
			base.OnClose();
		}

		public string Key
		{
			get{ return Name;}
			// Key can be set only once. Later sets are ignored even if the first set failed to
			// register because the key already existed.
			set
			{
				if(nameWasSet)
					return;
				// An empty key falls back to the appender's log4net Name.
				if(value == "")
					value = Name;
				if(! mAppenders.ContainsKey(value))
					mAppenders.Add(value,this);
				nameWasSet = true;
			}
		}
	}
}
