namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for IPubSub.
	/// </summary>
	public interface IPubSub
	{
		/// <summary>
		/// Receives the definition read from configuration before use.
		/// </summary>
		void Initialize(PubSubDefinition def);
		void Uninitialize();
		bool SupportsSubjectAlias(string subjectAliasName);
	}
}
