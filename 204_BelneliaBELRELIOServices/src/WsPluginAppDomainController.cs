/*
 * Reads workspace plugin definitions from the WorkspacePlugins app setting, groups the plugins by
 * the app domain name each one gives, and routes XML method calls to them. AddWsPlugin keeps two
 * maps in step: plugin name to domain name, and domain name to a WsPluginAppDomainObject that owns
 * the child domain; ExecuteWsPluginXmlMethod follows the same two lookups. Child domains are
 * created by the domain object on first use, not here. InitializeConfiguredPlugins or AddWsPlugin
 * must run before the other calls can find any plugin.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.Services
{
	public class WsPluginAppDomainController: IRepositoryProvider
	{
		#region Constants
			private const string CONFIG_WS_PLUGINS = "WorkspacePlugins";
		#endregion 
		#region fields
			/// <summary>
			/// initialized is set only when the whole setting parsed without an exception, and
			/// initResults is the value each later call returns.
			/// </summary>
			private bool initialized = false;
			private bool initResults = false;
			private List<string> errors = new List<string>();
			/// <summary>
			/// Plugin names are unique across all domains, because this map is keyed by plugin name
			/// alone.
			/// </summary>
			private Dictionary<string, string> wsPluginsByAppDomain = new Dictionary<string, string>();
			private Dictionary<string, WsPluginAppDomainObject> wsAppDomains = new Dictionary<string, WsPluginAppDomainObject>();
			private IFunctionPluginContext functionPluginContext;
		#endregion

		public WsPluginAppDomainController()
		{
		}
		/// <summary>
		/// Accessor to FunctionPluginContext class
		/// </summary>
		protected IFunctionPluginContext FunctionPluginContext
		{
			get
			{
				// The context is created once, with this controller as its provider, and is then
				// shared by every execution.
				if (this.functionPluginContext == null)
				{
					this.functionPluginContext = new FunctionPluginContext(this);
				}
				return this.functionPluginContext;
			}
		}
		/// <summary>
		/// Expects the reader to be positioned on a WorkspacePlugin start element, and reads that
		/// element's AppDomainName, PluginName, PluginDllName and PluginDescription children until
		/// its end tag.
		/// </summary>
		private void ReadConfiguredWsPlugin(XmlReader reader)
		{
			string appDomainName = "default";
			string wsPluginName = null;
			string wsPluginDllName = null;
			string wsPluginDescription = null;
			int readerDepth = reader.Depth;

			while (reader.Read() == true)
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					// Deeper end tags belong to child elements and are passed over. The first end
					// tag at or above the starting depth closes the WorkspacePlugin element and
					// ends the loop.
					if (reader.Depth > readerDepth)
						continue;
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
				{
					if (reader.LocalName == "AppDomainName")
					{
						appDomainName = reader.ReadString();
					}
					else if (reader.LocalName == "PluginName")
					{
						wsPluginName = reader.ReadString();
					}
					else if (reader.LocalName == "PluginDllName")
					{
						wsPluginDllName = reader.ReadString();
					}
					else if (reader.LocalName == "PluginDescription")
					{
						wsPluginDescription = reader.ReadString();
					}
					else
					{
						throw new InvalidOperationException(String.Format("Found unsupported XML element '{0}' while processing 'WorkspacePlugin' document",
							reader.LocalName));
					}
				}
			}
			// Entries lacking a plugin name or a DLL name are skipped without an error. An
			// AppDomainName element with start and end tags but no text yields an empty string,
			// which AddWsPlugin maps to "default".
			if (!String.IsNullOrEmpty(wsPluginName) && !String.IsNullOrEmpty(wsPluginDllName))
			{
				string error = null;
				// A duplicate name marks initialization as failed and records the message in
				// errors.
				if (this.AddWsPlugin(appDomainName, wsPluginName, wsPluginDllName, wsPluginDescription, ref error) == false)
				{
					this.initResults = false;
					errors.Add(error);
				}
			}
		}
		/// <summary>
		/// Parses the setting once; after a clean pass, later calls return the cached result
		/// without reading it again. A missing or empty setting leaves initResults at its initial
		/// false. After an exception, initialized stays false, so the next call parses the setting
		/// again.
		/// </summary>
		public bool InitializeConfiguredPlugins()
		{
			if (this.initialized == false)
			{
				string appConfigPlugins = ConfigurationManager.AppSettings.Get(CONFIG_WS_PLUGINS);
				if (!String.IsNullOrEmpty(appConfigPlugins))
				{

					XmlReader configXmlReader = null;
					try
					{
						XmlTextReader configTextReader = new XmlTextReader(new StringReader(appConfigPlugins));
						// With no resolver, the reader does not fetch external DTDs or entities
						// referenced by the setting text.
						configTextReader.XmlResolver = null;
						configXmlReader = configTextReader;
						// Before the first Read the depth is 0, so only the closing
						// WorkspacePlugins tag, at depth 0, ends the loop below.
						int readerDepth = configXmlReader.Depth;

						while (configXmlReader.Read() == true)
						{
							if (configXmlReader.NodeType == XmlNodeType.EndElement)
							{
								if (configXmlReader.Depth > readerDepth)
									continue;
								break;
							}
							else if (configXmlReader.NodeType == XmlNodeType.Element && !configXmlReader.IsEmptyElement)
							{
								if (configXmlReader.LocalName == CONFIG_WS_PLUGINS)
								{
									// just gulp this XML element 
									continue;
								}
								else if (configXmlReader.LocalName == "WorkspacePlugin")
								{
									// ReadConfiguredWsPlugin stops on this element's end tag, so
									// this loop goes on with the next sibling.
									this.ReadConfiguredWsPlugin(configXmlReader);
								}
								else
								{
									throw new InvalidOperationException(String.Format("Found unsupported XML element '{0}' while processing 'WorkspacePlugins' document",
										configXmlReader.LocalName));
								}
							}
						}
						this.initResults = true;
						this.initialized = true;
					}
					catch (Exception eInitializeConfiguredPlugins)
					{
						this.initResults = false;
						this.errors.Add(String.Format("Caught exception while processing App.Config. Error: {0}", eInitializeConfiguredPlugins.Message));
					}
					finally
					{
						if (configXmlReader != null)
						{
							configXmlReader.Close();
						}
					}
				}
			}
			return this.initResults;
		}
		/// <summary>
		/// Add a workspace plugin
		/// </summary>
		/// <param name="wsPluginName">Name into which the dll is and wsPlugin compliant.</param>
		/// <param name="wsPluginDllName">Dll name</param>
		/// <param name="wsPluginDescription">Description of the power plugin. This will document call structure as well as its intent</param>
		/// <param name="error">Will be set to any error string</param>
		/// <returns>True if no error is available</returns>
		public bool AddWsPlugin(string appDomainName, string wsPluginName, string wsPluginDllName, string wsPluginDescription, ref string error)
		{
			bool result = true;
			error = null;
			string wsPluginAppDomainName = appDomainName;
			// A null or empty domain name is treated as "default", the same name
			// ReadConfiguredWsPlugin starts with.
			if (String.IsNullOrEmpty(wsPluginAppDomainName))
			{
				wsPluginAppDomainName = "default";
			}
			// Registering "Calc" in domain "A" and then in domain "B" fails the second time, with
			// the message below.
			if (wsPluginsByAppDomain.ContainsKey(wsPluginName) == false)
			{
				wsPluginsByAppDomain.Add(wsPluginName, wsPluginAppDomainName);
				WsPluginAppDomainObject wsAppDomainObject = null;
				wsAppDomains.TryGetValue(wsPluginAppDomainName, out wsAppDomainObject);
				// The first plugin named for a domain creates its domain object; no child
				// AppDomain exists until that object first needs one.
				if (wsAppDomainObject == null)
				{
					wsAppDomainObject = new WsPluginAppDomainObject(wsPluginAppDomainName);
					wsAppDomains.Add(wsPluginAppDomainName, wsAppDomainObject);
				}
				if (wsAppDomainObject != null)
				{
					// Old way was to initialize the assembly here, now just defer until needed
					IWsPluginInfo wsPluginInfo = new WsPluginInfo(wsPluginName, wsPluginDllName, wsPluginDescription);
					wsAppDomainObject.AddWsPlugin(wsPluginName, wsPluginInfo);
				}
			}
			else
			{
				error = String.Format("There is already a Workspace Plugin defined with the name '{0}'.", wsPluginName);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Creates an array of WsPluginInfo objects.  Each object defines the (safely obtained) plugin
		/// information needed to access the actual WsPlugin object.
		/// </summary>
		/// <returns></returns>
		public IWsPluginInfo[] ConfiguredWsPlugins()
		{
			// Declared outside the try, so the catch can attach the error to the plugin that was
			// being copied when the exception occurred.
			WsPluginInfo currentWsPluginInfo = null;
			WsPluginMethodInfo currentWsPluginMethodInfo;
			List<IWsPluginInfo> wsPluginList = new List<IWsPluginInfo>();

			foreach (WsPluginAppDomainObject appDomainObject in this.wsAppDomains.Values)
			{
				try
				{
					// This call builds the child domain and loads its plugin DLLs if that has not
					// happened yet, so it can throw.
					IWsPluginInfo[] wsPluginInfoArray = appDomainObject.WsPluginInfo();

					foreach (WsPluginInfo wsAppDomainInfo in wsPluginInfoArray)
					{
						// Name, DLL name, description and each method's four fields are copied
						// into new objects created here.
						currentWsPluginInfo = new WsPluginInfo(wsAppDomainInfo.WsPluginName, wsAppDomainInfo.WsPluginDllName, wsAppDomainInfo.Description);
						foreach (WsPluginMethodInfo wsPluginMethodInfo in wsAppDomainInfo.MethodInfo)
						{
							currentWsPluginMethodInfo = new WsPluginMethodInfo();
							currentWsPluginMethodInfo.Name = wsPluginMethodInfo.Name;
							currentWsPluginMethodInfo.Description = wsPluginMethodInfo.Description;
							currentWsPluginMethodInfo.ArgumentDetails = wsPluginMethodInfo.ArgumentDetails;
							currentWsPluginMethodInfo.IsReturnTypeXml = wsPluginMethodInfo.IsReturnTypeXml;

							currentWsPluginInfo.AddWsPluginMethodInfo(currentWsPluginMethodInfo);
						}
						wsPluginList.Add(currentWsPluginInfo);
						currentWsPluginInfo = null;
					}
				}
				catch (Exception eReturnPluginMethodsXml)
				{
					// A domain that fails before any plugin was started is reported as one entry
					// named "**** Initialization Error ****". The remaining domains are still
					// processed.
					if (currentWsPluginInfo == null)
					{
						currentWsPluginInfo = new WsPluginInfo("**** Initialization Error ****", "", "");
					}
					if (currentWsPluginInfo != null)
					{
						string innerMessage = "";
						if (eReturnPluginMethodsXml.InnerException != null)
						{
							innerMessage = String.Format(". Inner Exception: {0}.",
								eReturnPluginMethodsXml.InnerException.Message);
						}
						currentWsPluginInfo.AddError(String.Format("Caught Exception while getting Plugin Information. Error: {0}.{1}",
							eReturnPluginMethodsXml.Message, innerMessage));
						wsPluginList.Add(currentWsPluginInfo);
					}
				}
			}
			return wsPluginList.ToArray();
		}
		public string ExecuteWsPluginXmlMethod(string wsPluginName, string wsPluginMethod, string methodArguments)
		{
			string result = null;
			string wsPluginDomainName;

			// Routing takes two lookups: plugin name to domain name, then domain name to domain
			// object. An unknown plugin fails at the first lookup.
			this.wsPluginsByAppDomain.TryGetValue(wsPluginName, out wsPluginDomainName);
			if (!String.IsNullOrEmpty(wsPluginDomainName))
			{
				WsPluginAppDomainObject wsPluginAppDomainObject;
				this.wsAppDomains.TryGetValue(wsPluginDomainName, out wsPluginAppDomainObject);
				if (wsPluginAppDomainObject != null)
				{
					// The shared context travels with each call into the child domain, and
					// exceptions raised there propagate to the caller.
					result = wsPluginAppDomainObject.ExecuteWsPluginXmlMethod(this.FunctionPluginContext, wsPluginName, wsPluginMethod, methodArguments);
				}
				else
				{
					throw new InvalidOperationException(String.Format("AppDomain Object for Workspace Plugin '{0}' not found.", wsPluginName));
				}
			}
			else
			{
				throw new InvalidOperationException(String.Format("Workspace Plugin '{0}' not found.", wsPluginName));
			}
			return result;
		}
		public string[] ErrorMessages
		{
			get
			{
				return this.errors.ToArray();
			}
		}
		public IRepository GetRepository(Type theType, bool emptyRepo)
		{
			throw new NotSupportedException();
		}

		public object ParseIdentifier(string identifier)
		{
			throw new NotSupportedException();
		}

		public IRepositoryItem AddItem(IRepositoryItemBuilder newItemBuilder)
		{
			throw new NotSupportedException();
		}

		public IRepositoryItemBuilder GetBuilder(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			throw new NotSupportedException();
		}

		public IRepositoryItemCollection GetCollection(Type theType)
		{
			throw new NotSupportedException();
		}

		public IRepositoryItem ModifyItem(IRepositoryItem oldItem, IRepositoryItemBuilder newItemBuilder)
		{
			throw new NotSupportedException();
		}

		public void RemoveItem(IRepositoryItem item, DateTime deleteDate)
		{
			throw new NotSupportedException();
		}
	}
}
