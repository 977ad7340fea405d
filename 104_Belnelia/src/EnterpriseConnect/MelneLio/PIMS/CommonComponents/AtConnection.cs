namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// Connection strings of the PIMS adapter, kept by connect code among its configuration settings.
	/// </summary>
	public class AtConnection
	{
		/// <summary>
		/// The connection string of the code, or "" when none is configured.
		/// </summary>
		public static string GetConnectionString(string ConnectCode)
		{
			try
			{
				return AtConfigurator.GetConfiguration(ConnectCode).ToString();
			}
			catch (AtPeException)
			{
				return "";
			}
		}
	}
}
