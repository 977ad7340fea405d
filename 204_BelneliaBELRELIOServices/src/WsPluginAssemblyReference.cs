/*
 * Loads one plugin DLL by assembly name inside the domain of its WsPluginAppDomain parent. It
 * finds each exported class carrying WsPluginClassAttribute and that class's methods carrying
 * WsPluginMethodAttribute, and runs those methods on the parent's thread pool. LoadAssembly fills
 * three collections keyed by "Class.Method": method descriptions, one shared instance per class,
 * and the MethodInfo to invoke. ExecuteWsPluginXmlMethod reads the last two.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;


namespace Belnelia.BELRELIO.Services
{
	public class WsPluginAssemblyReference: IWsPluginInfo
	{
		#region Constants
			/// <summary>
			/// The timeout, in milliseconds, given to Monitor.Wait while a plugin method runs.
			/// </summary>
			private const int MILLISECONDS_UNTIL_EXECUTION_TIMEOUT = 60000;
		#endregion

		#region Fields
			private WsPluginAppDomain parent;
			private bool initialized = false;
			private string pluginName;
			private string pluginDllName;
			private string pluginDescription;
			private List<IWsPluginMethodInfo> methodList = new List<IWsPluginMethodInfo>();
			private Dictionary<string, Object> classInstanceList = new Dictionary<string, Object>();
			private Dictionary<string, MethodInfo> methodInfoList = new Dictionary<string, MethodInfo>();
			private List<string> errors = new List<string>();
			private Assembly wsPluginAssembly = null;
		#endregion 

		#region Constructors
			public WsPluginAssemblyReference(WsPluginAppDomain parent, string pluginName, string pluginDllName, string pluginDescription)
			{
				this.parent = parent;
				this.pluginName = pluginName;
				this.pluginDllName = pluginDllName;
				this.pluginDescription = pluginDescription;
			}
		#endregion
		/// <summary>
		/// This method loads the passed in assemblyName and then methodically walks through each class and method
		/// looking for methods tagged with the WsPluginMethod attribute.
		/// </summary>
		public void LoadAssembly()
		{
			// A second call after the assembly was loaded does nothing, even if the earlier scan
			// stopped with an error.
			if (this.wsPluginAssembly == null)
			{
				try
				{
					this.wsPluginAssembly = Assembly.Load(this.pluginDllName);
					foreach (Type exportedClass in this.wsPluginAssembly.GetExportedTypes())
					{
						object[] wsPluginClassArray = exportedClass.GetCustomAttributes(typeof(WsPluginClassAttribute), true);
						// A class must carry exactly one WsPluginClassAttribute, counting
						// inherited ones, to be scanned.
						if (wsPluginClassArray.Length == 1)
						{
							this.CheckWsPluginMethods(exportedClass);
						}
					}
					this.initialized = true;
				}
				catch (Exception eLoadAssembly)
				{
					// Errors are stored rather than thrown, so LoadWsPluginDll in the parent still
					// registers the plugin. initialized stays false, and methods registered before
					// the exception remain.
					this.errors.Add(String.Format("Caught exception while loading Plugin DLL '{0}'. Error: {1}.",
						this.pluginDllName, eLoadAssembly.Message));
				}
			}
		}

		private void CheckWsPluginMethods(Type exportedType)
		{
			// Each plugin class is created once with its public parameterless constructor, and
			// that one instance serves every call to any of its methods.
			object classInstance = Activator.CreateInstance(exportedType);
			foreach (MethodInfo exportedMethod in exportedType.GetMethods())
			{
				object[] wsPluginMethodArray = exportedMethod.GetCustomAttributes(typeof(WsPluginMethodAttribute), true);
				if (wsPluginMethodArray.Length == 1)
				{
					WsPluginMethodInfo wsPluginMethodInfo = new WsPluginMethodInfo();
					// A method Run on class Converter is registered as "Converter.Run", and
					// callers must pass that exact string. Two methods giving the same key, such
					// as overloads, make the dictionary Add throw, and LoadAssembly records that
					// exception.
					wsPluginMethodInfo.Name = String.Format("{0}.{1}", exportedType.Name, exportedMethod.Name);
					wsPluginMethodInfo.Description = ((WsPluginMethodAttribute)wsPluginMethodArray[0]).Description;
					wsPluginMethodInfo.IsReturnTypeXml = ((WsPluginMethodAttribute)wsPluginMethodArray[0]).IsReturnTypeXml;
					wsPluginMethodInfo.ArgumentDetails = ((WsPluginMethodAttribute)wsPluginMethodArray[0]).ArgumentDetails;
					this.methodList.Add(wsPluginMethodInfo);
					this.classInstanceList.Add(wsPluginMethodInfo.Name, classInstance);
					this.methodInfoList.Add(wsPluginMethodInfo.Name, exportedMethod);
				}
			}
		}
		public string Description
		{
			get
			{
				return pluginDescription;
			}
		}
		public string[] Errors
		{
			get
			{
				return this.errors.ToArray();
			}
		}
		/// <summary>
		/// A flag indicating that the assembly was already loaded on a previous call.
		/// </summary>
		public bool Initialized
		{
			get
			{
				return this.initialized;
			}
		}
		/// <summary>
		/// Returns a list of MethodInfo in an Array for this instance of the plugin.
		/// </summary>
		public IWsPluginMethodInfo[] MethodInfo
		{
			get
			{
				return this.methodList.ToArray();
			}
		}
		/// <summary>
		/// Returns the dll name used in this instance of the class. The LoadAssembly() method should already have been called.
		/// </summary>
		public string WsPluginDllName
		{
			get
			{
				return pluginDllName;
			}
		}
		/// <summary>
		/// Returns the name assigned by the pluginmanager to this plugin 
		/// </summary>
		public string WsPluginName
		{
			get
			{
				return pluginName;
			}
		}
		public string ExecuteWsPluginXmlMethod(IFunctionPluginContext functionPluginContext, string wsPluginMethod, string methodArguments)
		{
			object classInstance;
			this.classInstanceList.TryGetValue(wsPluginMethod, out classInstance);
			if (classInstance != null)
			{
				MethodInfo executeMethodInfo;
				this.methodInfoList.TryGetValue(wsPluginMethod, out executeMethodInfo);
				if (executeMethodInfo != null)
				{
					// Plugin methods receive exactly two arguments: the function plugin context
					// and the argument string.
					Object[] args = new Object[2] { functionPluginContext, methodArguments };
					WsPluginMethodInvoke invoker = new WsPluginMethodInvoke(classInstance, executeMethodInfo, args);
					// The lock is taken before queueing, and Invoke locks the same object. The
					// worker therefore cannot pulse before Monitor.Wait has released the lock to
					// listen for it.
					lock (invoker)
					{
						WaitCallback invokeAddress = new WaitCallback(invoker.Invoke);
						this.parent.threadPool.QueueUserWorkItem(invokeAddress, null);
						if (Monitor.Wait(invoker, MILLISECONDS_UNTIL_EXECUTION_TIMEOUT))
						{
							// When the invoked method threw, Result is null and the wrapped
							// exception stays on the invoker, so null is returned here.
							return (string)invoker.Result;
						}
						else
						{
							throw new InvalidOperationException(String.Format("Workspace Plugin Method '{0}' Execute Timeout.", wsPluginMethod));
						}
					}
				}
				else
				{
					throw new InvalidOperationException(String.Format("Workspace Plugin Method '{0}' not found.", wsPluginMethod));
				}
			}
			else
			{
				throw new InvalidOperationException(String.Format("Workspace Plugin Method '{0}' not found", wsPluginMethod));
			}
		}
	}
}
