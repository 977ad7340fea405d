/*
 * Loads a plugin dll under a name and description, lists its methods, and runs one method with
 * string arguments and a plugin context; Ping returns a bool.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IWsPluginAppDomain.
	/// </summary>
	public interface IWsPluginAppDomain
	{
        bool Ping();
        String LoadWsPluginDll(String wsPluginName, String wsPluginDllName, String wsPluginDescription);
        IWsPluginMethodInfo[] WsPluginMethodInfo(String wsPluginName);
        String ExecuteWsPluginXmlMethod(IFunctionPluginContext functionPluginContext, String wsPluginName, String wsPluginMethod, String methodArguments);
    }
}
