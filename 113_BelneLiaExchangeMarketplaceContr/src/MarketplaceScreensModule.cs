using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.MarketplaceControlWpf.Screens;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    /// <summary>
    /// Registers the exchange screens that ShellHelper shows by key: each factory wraps the marketplace viewer for it.
    /// </summary>
    [Module(ModuleName = ModuleName)]
    public class MarketplaceScreensModule : IModule
    {
        public const string ModuleName = "BelneLia.Exchange.MarketplaceControlWpf.Screens";

        private readonly IScreenFactoryCatalog _screenFactoryCatalog;

        public MarketplaceScreensModule(IScreenFactoryCatalog screenFactoryCatalog)
        {
            _screenFactoryCatalog = screenFactoryCatalog;
        }

        public void Initialize()
        {
            // The screens are made only when the shell asks for one, so none is created here.
            Register(ShellHelper.MarketplaceScreenFactoryKey, (c, s, st) => Create(new MarketplaceScreen(), c, s, st));
            Register(ShellHelper.ExchangeFrontPageScreenFactoryKey, (c, s, st) => Create(new ExchangeFrontPageScreen(), c, s, st));
            Register(ShellHelper.NewsScreenFactoryKey, (c, s, st) => Create(new NewsScreen(), c, s, st));
            Register(ShellHelper.RecentListScreenFactoryKey, (c, s, st) => Create(new RecentListScreen(), c, s, st));
            Register(ShellHelper.SearchBoxScreenFactoryKey, (c, s, st) => Create(new SearchBoxScreen(), c, s, st));
            Register(ShellHelper.ContentSelectionScreenFactoryKey, (c, s, st) => Create(new ContentSelectionScreen(), c, s, st));
        }

        private void Register(string key, System.Func<IUnityContainer, ScreenSubject, ScreenState, ScreenContentControl> createScreen)
        {
            _screenFactoryCatalog.RegisterScreenFactory(new DelegateScreenFactory(key, createScreen));
        }

        private static ScreenContentControl Create(ScreenContentControl screen, IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            screen.InitializeScreen(container, screenSubject, screenState);
            return screen;
        }
    }
}
