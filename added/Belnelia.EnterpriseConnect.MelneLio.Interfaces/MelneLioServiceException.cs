using System;

namespace Belnelia.EnterpriseConnect.MelneLio.Interfaces
{
	/// <summary>
	/// Error raised by an adapter service, naming the service, its type and its subject.
	/// </summary>
	[Serializable]
	public class MelneLioServiceException : ApplicationException
	{
		private string mServiceName = "";
		private ServiceType mServiceType = ServiceType.Unknown;
		private string mSubject = "";

		public MelneLioServiceException(string Message) : base(Message)
		{
		}

		public MelneLioServiceException(string Message, Exception Inner) : base(Message, Inner)
		{
		}

		public string ServiceName
		{
			get { return mServiceName; }
		}

		public ServiceType ServiceType
		{
			get { return mServiceType; }
		}

		public string Subject
		{
			get { return mSubject; }
		}

		/// <summary>
		/// Builds the exception for a failure of the named service.
		/// </summary>
		public static MelneLioServiceException PopulateServiceException(string ServiceName, ServiceType ServiceType, string Subject, string Message, Exception Inner)
		{
			MelneLioServiceException ex = new MelneLioServiceException(Message, Inner);
			ex.mServiceName = ServiceName ?? "";
			ex.mServiceType = ServiceType;
			ex.mSubject = Subject ?? "";
			return ex;
		}
	}
}
