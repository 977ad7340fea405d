namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IPluginContext.
	/// </summary>
	public interface IPluginContext
	{
        /// <summary>
        /// Gives plugins access to definitions and values.
        /// </summary>
        IPublicAccess PublicAccess
        {
            get;
        }
	}
}
