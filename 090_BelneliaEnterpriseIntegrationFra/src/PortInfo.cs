using System;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{

	/// <summary>
	/// Port event info
	/// </summary>
	public class BasePortInfo:EventArgs
	{
		private string _appname, _portname;

		/// <summary>
		/// Construct a Port object
		/// </summary>
		public BasePortInfo(string appname, string portname)
		{
			// Neither name is checked, so null or empty names reach event handlers as given.
			_appname = appname;
			_portname = portname;
		}

		/// <summary>
		/// Gets the application name from the Event Info
		/// </summary>
		public string ApplicationName
		{
			get{return _appname;}
		}
		
		/// <summary>
		/// Gets the port name from the Event Info
		/// </summary>
		public string PortName
		{
			get{return _portname;}
		}
	}
	
	/// <summary>
	/// Port event info
	/// </summary>
	public class TopicsUpdated:BasePortInfo
	{
		string[] _topics;

		/// <summary>
		/// Construct a Port object
		/// </summary>
		public TopicsUpdated(string appname, string portname, string[] topics):base(appname,portname)
		{
			// Stores the caller's array itself, so later changes to it show through Topics.
			_topics = topics;
		}

		/// <summary>
		/// Gets the topics associated with the event
		/// </summary>
		public string[] Topics
		{
			// Returns the stored array, not a copy; handlers that modify it change what other
			// handlers see.
			get{return _topics;}
		}
	}
	
	/// <summary>
	/// Port event info
	/// </summary>
	public class PortInfo:BasePortInfo
	{
		string _description, _content;
		Framework.Configuration.PortType _type;
		bool _certified;
		/// <summary>
		/// Stored unchanged with no range check; zero or negative values pass through as given.
		/// </summary>
		int _timeout;
		/// <summary>
		/// Holds the caller's array as passed; a null topic list stays null.
		/// </summary>
		string[] _topic;

		/// <summary>
		/// Construct a Port object
		/// </summary>
		public PortInfo(string appname, string portname, string description, Framework.Configuration.PortType type, string content, bool certified, int timeout, string[] topic): base(appname,portname)
		{
			_description = description;
			_type = type;
			_content = content;
			_certified = certified;
			_timeout = timeout;
			// The array reference is kept, not copied, so the event does not snapshot the topics.
			_topic = topic;
		}

		/// <summary>
		/// Gets the description from the Event Info
		/// </summary>
		public string Description
		{
			get{return _description;}
		}
		
		/// <summary>
		/// Gets the type from the Event Info
		/// </summary>
		public Framework.Configuration.PortType Type
		{
			get{return _type;}
		}
		
		/// <summary>
		/// Gets the content from the Event Info
		/// </summary>
		public string Content
		{
			get{return _content;}
		}
		
		/// <summary>
		/// Gets the certified flag from the Event Info
		/// </summary>
		public bool Certified
		{
			get{return _certified;}
		}
		
		/// <summary>
		/// Gets the timeout from the Event Info
		/// </summary>
		public int Timeout
		{
			get{return _timeout;}
		}
		
		/// <summary>
		/// Gets the topics from the Event Info
		/// </summary>
		public string[] Topics
		{
			get{return _topic;}
		}
	}
}
