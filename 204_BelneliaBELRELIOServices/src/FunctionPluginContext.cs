/*
 * Function-plugin context that passes the repository provider to PluginContext and adds the
 * IFunctionPluginContext marker.
 */
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for FunctionPluginContext.
	/// </summary>
	public class FunctionPluginContext: PluginContext, IFunctionPluginContext
	{
		public FunctionPluginContext(IRepositoryProvider repoProvider)
			:base(repoProvider)
		{
		}
	}
}
