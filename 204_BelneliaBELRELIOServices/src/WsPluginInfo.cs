/*
 * Two data holders describe a plugin. WsPluginDetails is a plain public-field record. WsPluginInfo
 * keeps a plugin's name, DLL name and description, together with method descriptions and error
 * messages that only accumulate, and an initialized flag that goes from false to true once and
 * never back.
 */
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// A structure that contains all information about a pluginName and its methods
	/// </summary>
	public class WsPluginDetails
	{
		public string WsPluginName;
		public string WsPluginDllName;
		public string wsPluginDescription;
		public string[] Errors;
		public WsPluginMethodDetails[] MethodDetails;

		public WsPluginDetails()
		{
			// Only the name starts as an empty string; every other field starts null, so
			// MethodDetails and Errors must be checked before use.
			WsPluginName = "";
			WsPluginDllName = null;
			wsPluginDescription = null;
			Errors = null;
			MethodDetails = null;
		}
	}
	public class WsPluginInfo: IWsPluginInfo
	{
		private string wspluginName;
		private string wsPluginDescription;
		private string wsPluginDllName;
		private bool initialized = false;
		private List<string> errors = new List<string>();
		private List<IWsPluginMethodInfo> methodInfo = new List<IWsPluginMethodInfo>();
		public WsPluginInfo(string wspluginName, string wsPluginDllName, string wsPluginDescription)
		{
			this.wspluginName = wspluginName;
			this.wsPluginDllName = wsPluginDllName;
			this.wsPluginDescription = wsPluginDescription;
		}
		public string Description
		{
			get
			{
				return wsPluginDescription;
			}
		}
		public void AddWsPluginMethodInfo(IWsPluginMethodInfo methodInfo)
		{
			this.methodInfo.Add(methodInfo);
		}
		public IWsPluginMethodInfo[] MethodInfo
		{
			get
			{
				return methodInfo.ToArray();
			}
		}
		public string WsPluginDllName
		{
			get
			{
				return this.wsPluginDllName;
			}
		}
		public string WsPluginName
		{
			get
			{
				return this.wspluginName;
			}
		}
		public void AddError(string error)
		{
			errors.Add(error);
		}
		public string[] Errors
		{
			get
			{
				return errors.ToArray();
			}
		}
		public bool Initialized
		{
			get
			{
				return this.initialized;
			}
		}
		/// <summary>
		/// Called once the plugin's DLL has been loaded in its child domain, so that it is not
		/// loaded again.
		/// </summary>
		public void SetAsInitialized()
		{
			this.initialized = true;
		}
	}
}
