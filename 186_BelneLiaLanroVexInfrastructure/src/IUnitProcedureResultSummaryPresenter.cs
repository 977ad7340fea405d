/*
 * Shows a result summary screen for a flowsheet path.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IUnitProcedureResultSummaryPresenter
	{
		void ShowResultSummaryScreen(string contextFlowsheetPath);
	}
}
