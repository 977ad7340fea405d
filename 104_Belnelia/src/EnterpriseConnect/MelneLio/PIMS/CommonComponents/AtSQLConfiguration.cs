namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// SQL statements of the PIMS adapter, kept by name among its configuration settings.
	/// </summary>
	public class AtSQLConfiguration
	{
		public static string GetConfiguration(string StatementName)
		{
			return AtConfigurator.GetConfiguration(StatementName).ToString();
		}
	}
}
