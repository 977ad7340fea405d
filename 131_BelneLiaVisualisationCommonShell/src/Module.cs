/*
 * Registers the PDF and RTF viewer screen factories with the injected screen factory catalog when
 * the module initializes. Any key that is already registered is left alone.
 */
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell.CommonScreens
{
    [Module(ModuleName = "BelneLia.Visualisation.CommonShell.CommonScreens")]
    public class Module : IModule
    {
        private readonly IUnityContainer _container;
        private readonly IScreenFactoryCatalog _catalog;

        public Module(IUnityContainer container, IScreenFactoryCatalog catalog)
        {
            _container = container;
            _catalog = catalog;
        }

        public void Initialize()
        {
            RegisterCommonScreens(_catalog);
        }

        /// <summary>
        /// This method is static, so it can be called without a module instance. A null catalog is
        /// ignored. The keys it looks up match each factory's Key, so an existing factory is kept
        /// rather than replaced, and repeated calls add nothing.
        /// </summary>
        public static void RegisterCommonScreens(IScreenFactoryCatalog catalog)
        {
            if (catalog == null)
            {
                return;
            }

            if (catalog.FindScreenFactory("PdfViewerScreen") == null)
            {
                catalog.RegisterScreenFactory(new PdfViewerScreenFactory());
            }

            if (catalog.FindScreenFactory("RtfViewerScreen") == null)
            {
                catalog.RegisterScreenFactory(new RtfViewerScreenFactory());
            }
        }
    }
}
