/*
 * Contract for a catalog of screen factories keyed by string. Factories can be registered as
 * objects, as creation delegates or as screen types, then looked up by key or used to create
 * screens directly.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;

    using Microsoft.Practices.Unity;

    public interface IScreenFactoryCatalog
    {
        void RegisterScreenFactory(IScreenFactory factory);

        void RegisterScreenFactory(string key, Func<IUnityContainer, ScreenSubject, ScreenState, ScreenContentControl> createScreenFunction);

        void RegisterScreenFactory(string key, Type screenType);

        IScreenFactory FindScreenFactory(string key);

        ScreenContentControl CreateScreen(
            IUnityContainer container,
            string screenKey,
            ScreenSubject screenSubject,
            ScreenState screenState);
    }
}
