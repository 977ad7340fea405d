using System;
using AT_XmlMessageCOMLib;

namespace Belnelia.Enterprise.XmlAdapterConnector
{
	/// <summary>
	/// Base of a connector on the XML message bus: the bus asks it for its topics, initializes it with name/value
	/// pairs, connects it, and then hands it messages (RxMessage) and requests (RequestResponse). appState holds the
	/// state the connector reports; it starts as appUnknown.
	/// </summary>
	public abstract class ConnectorBase
	{
		protected APPLICATION_STATE appState = APPLICATION_STATE.appUnknown;

		protected ConnectorBase()
		{
		}

		public APPLICATION_STATE State
		{
			get { return appState; }
		}

		public abstract void Topics(out Object pTopicNames, out Object pTopicDescriptions, out Object pTopicTypes);

		public abstract void Initialize(object Names, object Values);

		public abstract void Connect();

		public abstract void Disconnect();

		public abstract void RequestResponse(string RxName, string RxHeader, string RxMessage, out string pTxHeader, out string pResponse);

		public abstract void RxMessage(string RxName, string Header, string Message);
	}
}
