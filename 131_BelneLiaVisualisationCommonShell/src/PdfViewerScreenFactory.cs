/*
 * Creates the PDF viewer screen under the key PdfViewerScreen. It resolves the screen from the
 * given Unity container, then initializes it with that container, the subject and the state before
 * returning it.
 */
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    public class PdfViewerScreenFactory : IScreenFactory
    {
        public string Key
        {
            get { return "PdfViewerScreen"; }
        }

        public ScreenContentControl CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            var screen = container.Resolve<PdfViewerScreen>();
            screen.InitializeScreen(container, screenSubject, screenState);
            return screen;
        }
    }
}
