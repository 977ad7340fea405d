/*
 * Contract for a keyed factory that builds a screen from a container, subject and screen state.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using Microsoft.Practices.Unity;

    public interface IScreenFactory
    {
        string Key { get; }

        ScreenContentControl CreateScreen(
            IUnityContainer container,
            ScreenSubject screenSubject,
            ScreenState screenState);
    }
}
