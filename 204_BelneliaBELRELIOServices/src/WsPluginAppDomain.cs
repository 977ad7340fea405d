using System;
using System.Collections.Generic;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;


namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Runs inside a child AppDomain and is reached only through remoting; it holds the loaded
	/// plugin assemblies and the pool that runs their methods.
	/// </summary>
	public class WsPluginAppDomain: MarshalByRefObject, IWsPluginAppDomain
	{
		private Dictionary<string, WsPluginAssemblyReference> pluginList = new Dictionary<string, WsPluginAssemblyReference>();
		public DynamicThreadPool threadPool;

		public WsPluginAppDomain()
		{
			// Pool sized from 1 to 20 threads; each plugin call is queued here so the caller can
			// stop waiting after a timeout.
			this.threadPool = new DynamicThreadPool(1, 20, false);
		}
		/// <summary>
		/// Must return a null in order for the sponsor type objects to work.
		/// </summary>
		/// <returns></returns>
		public override object InitializeLifetimeService()
		{
			return null;
		}
		/// <summary>
		/// Just a very simple test use to determine if the AppDomain is still alive.
		/// </summary>
		/// <returns>True if things are working</returns>
		public bool Ping()
		{
			return true;
		}
		/// <summary>
		/// This is virtually the only entry point to this AppDomain.  Calling an xml method.
		/// </summary>
		/// <param name="functionPluginContext">A marshalled class to allow calling base plugin functions</param>
		/// <param name="wsPluginName"> The plugin name</param>
		/// <param name="wsPluginMethod"> The method to be executed</param>
		/// <param name="methodArguments"> The xml arguments</param>
		/// <returns>The returned xml value</returns>
		public string ExecuteWsPluginXmlMethod(IFunctionPluginContext functionPluginContext, string wsPluginName, string wsPluginMethod, string methodArguments)
		{
			WsPluginAssemblyReference pluginAssemblyReference;
			// Lookups by a null name throw ArgumentNullException from the dictionary before
			// reaching the not-found message.
			pluginList.TryGetValue(wsPluginName, out pluginAssemblyReference);
			if (pluginAssemblyReference != null)
			{
				return pluginAssemblyReference.ExecuteWsPluginXmlMethod(functionPluginContext, wsPluginMethod, methodArguments);
			}
			else
			{
				throw new InvalidOperationException(String.Format("Workspace Plugin '{0}' not found.", wsPluginName));
			}
		}
		/// <summary>
		/// This method is called to add a wsplugin to this application domain.
		/// </summary>
		/// <param name="wsPluginName">Plugin Name</param>
		/// <param name="wsPluginDllName">Plugin Dll</param>
		/// <param name="wsPluginDescription">wsPlugin Description</param>
		/// <returns>An error string if any</returns>
		public string LoadWsPluginDll(string wsPluginName, string wsPluginDllName, string wsPluginDescription)
		{
			string error = null;
			try
			{
				// The plugin is added to the list only after LoadAssembly returns; a duplicate
				// name makes Add throw, which is returned as an error string rather than raised
				// across the domain boundary.
				WsPluginAssemblyReference newPluginAssembly = new WsPluginAssemblyReference(this, wsPluginName, wsPluginDllName, wsPluginDescription);
				newPluginAssembly.LoadAssembly();
				pluginList.Add(wsPluginName, newPluginAssembly);
			}
			catch (Exception eLoadDll)
			{
				error = String.Format("Caught exception while loading Dll '{0}'. Error: {1}", wsPluginDllName, eLoadDll.Message);
			}
			return error;
		}
		/// <summary>
		/// Gets the MethodInfo Array for a plugin in this application domain.  The reason I'm getting 
		/// it as an array is because the ExecuteWsPluginXmlMethod gives an argument that contains a method name.  I could
		/// also do it as XML.
		/// </summary>
		/// <param name="wsPluginName">The plugin name</param>
		/// <returns>A plugin MethodInfo array</returns>
		public IWsPluginMethodInfo[] WsPluginMethodInfo(string wsPluginName)
		{
			WsPluginAssemblyReference pluginAssemblyReference;
			pluginList.TryGetValue(wsPluginName, out pluginAssemblyReference);
			if (pluginAssemblyReference != null)
			{
				return pluginAssemblyReference.MethodInfo;
			}
			else
			{
				throw new InvalidOperationException(String.Format("Workspace Plugin '{0}' not found.", wsPluginName));
			}
		}
	}
}
