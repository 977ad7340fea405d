using System;

namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for ServiceDefinition.
	/// </summary>
	[Serializable]
	public class ServiceDefinition : PubSubDefinition
	{
		/// <summary>
		/// Never given a configurationPath by the loader.
		/// </summary>
		public ServiceDefinition()
		{
		}
	}
}
