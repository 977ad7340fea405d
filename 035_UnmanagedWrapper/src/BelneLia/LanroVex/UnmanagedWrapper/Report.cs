/*
 * Exposes Module1.SimCanReport as a static check and returns its result unchanged.
 */
namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class Report
	{
		public static bool CanReport()
		{
			return Module1.SimCanReport();
		}
	}
}
