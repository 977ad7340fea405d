using System.IO;

namespace Belnelia.EnterpriseConnect.MelneLio.Interfaces
{
	/// <summary>
	/// Receives the messages, timer events and errors of an adapter's services.
	/// </summary>
	public interface IAtAppMsgReceive
	{
		void ProcessSubscription(string ServiceName, string Subject, ref string SubMsg);
		void ProcessRequest(string ServiceName, string Subject, ref string ReqMsg, out string RespMsg);
		void ProcessTimer(string ServiceName);
		void ProcessError(ref MelneLioServiceException ServiceException);
	}

	/// <summary>
	/// An application told of its adapter's state changes.
	/// </summary>
	public interface IAtMonitorApp
	{
		void OnStateChange(AdapterStatus Status);
	}

	/// <summary>
	/// Controls the life of an adapter.
	/// </summary>
	public interface IMelneLioControl
	{
		void Initialize(IAtAppMsgReceive pAppRcvr, string PropertiesFile);
		void Start();
		void Stop();
		void Shutdown();
		AdapterStatus GetStatus();
	}

	/// <summary>
	/// Names an adapter.
	/// </summary>
	public interface IMelneLioName
	{
		string GetName();
	}

	/// <summary>
	/// Actions, publications and requests invoked on an adapter through remoting.
	/// </summary>
	public interface IMelneLioRemoting
	{
		void InvokeRemotingAdapterAction(string Action, ref string[] args, out string[] results);
		void InvokeRemotingCustomAction(string Action, string GroupName, string ServiceName, ref string[] args, out string[] results);
		void InvokeRemotingPublication(string ServiceName, string Subject, ref string Message);
		void InvokeRemotingRequest(string ServiceName, string Subject, ref string Message, out string ResponseMessage);
	}

	/// <summary>
	/// Sends messages through an adapter's services.
	/// </summary>
	public interface IMelneLioMsgSend
	{
	}

	/// <summary>
	/// Publishes entries to the central log.
	/// </summary>
	public interface IAtCentralLogging
	{
	}

	/// <summary>
	/// Writes the BPD header of a message.
	/// </summary>
	public interface IAtBPDHeader
	{
	}

	/// <summary>
	/// An entry for the central log.
	/// </summary>
	public interface IAtCentralLogEntry
	{
	}

	/// <summary>
	/// Error details of a central log entry.
	/// </summary>
	public interface IAtCentralLogError
	{
	}
}
