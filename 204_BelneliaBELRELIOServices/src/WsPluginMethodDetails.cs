namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// A structure that contains information about a pluginName and its methods 
	/// </summary>
	public class WsPluginMethodDetails
	{
		public string Name;
		public string Description;
		public string ArgumentDetails;
		public bool IsReturnTypeXml;

		public WsPluginMethodDetails() 
		{
			Name = "";
			Description = null;
			ArgumentDetails = null;
			// Defaults to an XML return type, which matches WsPluginMethodInfo.
			IsReturnTypeXml = true;
		}
	}
}
