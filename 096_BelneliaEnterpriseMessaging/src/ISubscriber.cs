using System;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for ISubscriber.
	/// </summary>
	public interface ISubscriber
	{
		/// <summary>
		/// The subject alias is passed by reference so the implementation may report which alias
		/// the message arrived on.
		/// </summary>
		bool ProcessSubscription(TimeSpan timeout, ref string subjectAliasName, out string message, out string errorMsg);
		void ForceTerminate();
	}
}
