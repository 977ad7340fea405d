/*
 * Reports one configured plugin: its name, dll name, description and method list, any error
 * strings, and whether it is initialized.
 */
namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IWsPluginInfo.
	/// </summary>
	public interface IWsPluginInfo
	{
        string WsPluginName
        {
            get;
        }
        string WsPluginDllName
        {
            get;
        }
        string Description
        {
            get;
        }
        string[] Errors
        {
            get;
        }
        IWsPluginMethodInfo[] MethodInfo
        {
            get;
        }
        bool Initialized
        {
            get;
        }
	}
}
