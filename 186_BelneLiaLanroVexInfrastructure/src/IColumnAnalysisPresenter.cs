/*
 * Column analysis contract that attaches a contextual ribbon to a screen and reports success as a
 * bool. It also opens and closes a hydraulic plots screen, both keyed by a container and a column
 * option data path.
 */
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.Infrastructure
{
	public interface IColumnAnalysisPresenter
	{
		bool TryAttachColumnInternalsContextualRibbon(ScreenContentControl screen);

		void ShowHydraulicPlotsScreen(IUnityContainer container, string columnOptionDataPath, string suggestedScreenTitle, ShowScreenOptions screenOptions);

		void CloseHydraulicPlotsScreen(IUnityContainer container, string columnOptionDataPath);
	}
}
