/*
 * Builds the unit procedure summary results screen. CreateScreen handles only a
 * SummaryResultsScreenSubject: it resolves the screen from the Unity container, then initializes
 * it with that container, the subject and the state before returning it.
 */
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    public class SummaryResultsScreenFactory : IScreenFactory
    {
        #region IScreenFactory Members

        public string Key
        {
            get { return TormedorShell.Infrastructure.ScreenFactoryKeys.UnitProcedureSummaryResultsScreenFactory; }
        }

        public ScreenContentControl CreateScreen(
            IUnityContainer container,
            ScreenSubject screenSubject,
            ScreenState screenState)
        {
            // Any other subject type, null included, gets null instead of a screen.
            if (!(screenSubject is SummaryResultsScreenSubject))
            {
                return null;
            }

            SummaryResultsScreen newScreen = container.Resolve<SummaryResultsScreen>();
            newScreen.InitializeScreen(container, screenSubject, screenState);
            return newScreen;
        }
        #endregion
    }
}
