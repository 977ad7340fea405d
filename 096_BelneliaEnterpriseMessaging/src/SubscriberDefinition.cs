using System;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for SubscriberDefinition.
	/// </summary>
	[Serializable]
	public class SubscriberDefinition : PubSubDefinition
	{
		/// <summary>
		/// Adds nothing to the shared definition fields.
		/// </summary>
		public SubscriberDefinition()
		{
		}
	}
}
