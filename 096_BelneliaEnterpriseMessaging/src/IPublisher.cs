namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for IPublisher.
	/// </summary>
	public interface IPublisher : IPubSub
	{
		/// <summary>
		/// The subject alias selects the target.
		/// </summary>
		void Publish(string subjectAliasName, string message);
	}
}
