/*
 * Shows a flowsheet screen for a navigation group; the hierarchy defaults to null.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IFlowsheetScreenPresenter
	{
		void ShowFlowsheetScreen(string navigationGroupKey, string flowsheetHierarchy = null);
	}
}
