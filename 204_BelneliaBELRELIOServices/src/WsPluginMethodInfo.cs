/*
 * Describes one plugin method by name, description, argument details and whether it returns XML.
 * It derives from MarshalByRefObject, so other app domains get a proxy to it.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
    public class WsPluginMethodInfo :MarshalByRefObject, IWsPluginMethodInfo
	{
		private string name;
		private string description;
		private string argumentDetails;
		private bool isReturnTypeXml = true;

		public WsPluginMethodInfo()
		{
		}
		/// <summary>
		/// Must return a null in order for the sponsor type objects to work.
		/// </summary>
		/// <returns></returns>
		public override object InitializeLifetimeService()
		{
			// A null lifetime service gives the object an infinite remoting lease, so proxies held
			// in another domain do not expire.
			return null;
		}
        public string ArgumentDetails
        {
            get { return this.argumentDetails; }
            set { this.argumentDetails = value; }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public bool IsReturnTypeXml
        {
            get { return this.isReturnTypeXml; }
            set { this.isReturnTypeXml = value; }
        }
	}
}
