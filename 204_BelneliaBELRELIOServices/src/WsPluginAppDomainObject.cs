/*
 * Owns one named child AppDomain and the plugin definitions assigned to it. The domain is created
 * lazily: WsPluginInfo and ExecuteWsPluginXmlMethod each first call InitilaizeAppDomain. That
 * method checks an existing proxy with Ping and builds a new domain if there is none or the ping
 * failed. It then loads each plugin DLL not yet initialized inside the domain and copies the
 * reported method descriptions into that plugin's info. ReleaseSponsor clears the sponsor's flag
 * so its lease is no longer renewed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;


namespace Belnelia.BELRELIO.Services
{
	public class WsPluginAppDomainObject
	{
		public WsPluginAppDomainObject(string appDomainName)
		{
			this.appDomainName = appDomainName;
		}
		private void InitilaizeAppDomain()
		{
			if (this.wsPluginAppDomainInstance != null)
			{
				try
				{
					// A failing Ping means the proxy no longer answers. Clearing the reference
					// below makes this call build a new domain.
					this.wsPluginAppDomainInstance.Ping();
				}
				catch (Exception eAppDomainPing)
				{
					string pingError = eAppDomainPing.Message;
					this.wsPluginAppDomainInstance = null;
				}
			}
			if (this.wsPluginAppDomainInstance == null)
			{

				AppDomainSetup domainSetup = new AppDomainSetup();
				// Sharing the current base directory lets the child domain find this assembly and
				// the plugin DLLs in the same folder.
				domainSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
				this.appDomain = AppDomain.CreateDomain(this.appDomainName, AppDomain.CurrentDomain.Evidence, domainSetup);
				// The WsPluginAppDomain type is instantiated inside the child from this assembly's
				// file, and Unwrap returns a proxy to it.
				ObjectHandle handle = Activator.CreateInstanceFrom(this.appDomain, this.AppDomainAssemblyName, this.AppDomainTypeName);
				this.wsPluginAppDomainInstance = (WsPluginAppDomain)handle.Unwrap();
				ILease lease = (ILease)RemotingServices.GetLifetimeService((MarshalByRefObject)this.wsPluginAppDomainInstance);
				if (lease != null)
				{
					this.Sponsor = new WsPluginAppDomainSponsor();
					lease.Register(this.Sponsor);
				}
				if (this.wsPluginAppDomainInstance != null)
				{
					foreach (WsPluginInfo wsPluginInfo in this.wsPluginList.Values)	
					{
						// SetAsInitialized below keeps a plugin from being loaded again on later
						// calls. A load error is recorded, but the method list is still requested.
						if (wsPluginInfo.Initialized == false)
						{
							string LoadDllError = this.wsPluginAppDomainInstance.LoadWsPluginDll(wsPluginInfo.WsPluginName, wsPluginInfo.WsPluginDllName, wsPluginInfo.Description);
							if (!String.IsNullOrEmpty(LoadDllError))
							{
								wsPluginInfo.AddError(LoadDllError);
							}
							IWsPluginMethodInfo[] methodInfoArray =
								this.wsPluginAppDomainInstance.WsPluginMethodInfo(wsPluginInfo.WsPluginName);

							foreach (IWsPluginMethodInfo wsPluginMethodInfo in methodInfoArray)
							{
								wsPluginInfo.AddWsPluginMethodInfo(wsPluginMethodInfo);
							}
							wsPluginInfo.SetAsInitialized();
						}
					}
				}
			}
		}

		public IWsPluginInfo[] WsPluginInfo()
		{
			this.InitilaizeAppDomain();
			List<IWsPluginInfo> result = new List<IWsPluginInfo>();
			result.AddRange(this.wsPluginList.Values);
			return result.ToArray();
		}

		internal void AddWsPlugin(string wsPluginName, IWsPluginInfo wsPluginInfo)
		{
			// A name that is already present throws instead of replacing the earlier definition.
			if (this.wsPluginList.ContainsKey(wsPluginName) == false)
			{
				this.wsPluginList.Add(wsPluginName, wsPluginInfo);
			}
			else
			{
				throw new InvalidOperationException(String.Format("Workspace Plugin Name already Defined", wsPluginName));
			}
		}
		public string ExecuteWsPluginXmlMethod(IFunctionPluginContext functionPluginContext, string wsPluginName, string wsPluginMethod, string methodArguments)
		{
			this.InitilaizeAppDomain();
			if (this.wsPluginAppDomainInstance != null)
			{
				return this.wsPluginAppDomainInstance.ExecuteWsPluginXmlMethod(functionPluginContext, wsPluginName, wsPluginMethod, methodArguments);
			}
			else
			{
				throw new InvalidOperationException(String.Format("AppDomain for Workspace Plugin '{0}' failed to initialize", this.appDomainName));
			}
		}
		
		internal void ReleaseSponsor()
		{
			if (this.Sponsor != null)
			{
				this.Sponsor.IsStillActive = false;
			}
		}

		private string AppDomainAssemblyName
		{
			get
			{
				return Assembly.GetExecutingAssembly().Location;
			}
		}
		private string AppDomainTypeName
		{
			get
			{
				return typeof(WsPluginAppDomain).FullName;
			}
		}

		internal string appDomainName;
		internal AppDomain appDomain;
		internal IWsPluginAppDomain wsPluginAppDomainInstance;
		internal WsPluginAppDomainSponsor Sponsor;
		internal Dictionary<string, IWsPluginInfo> wsPluginList = new Dictionary<string, IWsPluginInfo>();
	}
}
