using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
    /// <summary>
    /// Shows the hydraulic plots screen with the default screen options.
    /// </summary>
    internal static class ColumnAnalysisPresenterExtensions
    {
        public static void ShowHydraulicPlotsScreen(this IColumnAnalysisPresenter presenter, IUnityContainer container, string columnOptionDataPath, string suggestedScreenTitle)
        {
            presenter.ShowHydraulicPlotsScreen(container, columnOptionDataPath, suggestedScreenTitle, null);
        }
    }
}
