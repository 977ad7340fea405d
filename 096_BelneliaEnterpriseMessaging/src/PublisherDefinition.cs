using System;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for PublisherDefinition.
	/// </summary>
	[Serializable]
	public class PublisherDefinition : PubSubDefinition
	{
		/// <summary>
		/// Stays null unless a destinationQueues element was read.
		/// </summary>
		public string[] destinationQueues = null;

		public PublisherDefinition()
		{
		}
	}
}
