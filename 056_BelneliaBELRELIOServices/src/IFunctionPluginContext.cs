namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// The context a web-service plugin function runs with; FunctionPluginContext adds nothing beyond
	/// IPluginContext.
	/// </summary>
	public interface IFunctionPluginContext : IPluginContext
	{
	}
}
