/*
 * Registers the model-library presenter with the Unity container and maps six string keys to the
 * screen types the shell can build for this module. The composite module system constructs the
 * module with the container and the screen factory catalog, then calls Initialize, which does all
 * the registration. The key constants are public because the presenter reuses them as pane names
 * and factory keys when it opens or looks up these screens.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using System;
using Microsoft.Practices.Composite.Modularity;

namespace BelneLia.LanroVex.ModelLibrary
{
    public class ModelLibraryModule : IModule
    {
        public IUnityContainer Container { get; private set; }

        public IScreenFactoryCatalog ScreenFactoryCatalog { get; private set; }

        /// <summary>
        /// Each key is registered below against one screen type; the presenter passes the same
        /// constant as both PaneName and ScreenFactoryKey, so a pane it later finds by name is the
        /// screen created from this registration.
        /// </summary>
        public const string ModelLibraryScreenFactoryKey = "ModelLibraryScreenFactoryKey";
        public const string ModelLibrariesManagerWindowKey = "ModelLibrariesManagerWindowKey";
        public const string ModelCategoriesManagerWindowKey = "ModelCategoriesManagerWindowKey";
        public const string ModelLibraryEditorScreenFactoryKey = "ModelLibraryEditorScreenFactoryKey";
        public const string ModelLibraryIconEditorScreenFactoryKey = "ModelLibraryIconEditorScreenFactoryKey";
        public const string ModelTypeUserConfigurationScreenFactoryKey = "ModelTypeUserConfigurationScreenFactoryKey";

        /// <summary>
        /// Both dependencies are checked before any property is set, so a half-built module never
        /// exists.
        /// </summary>
        public ModelLibraryModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog)
        {
            if (container == null)
                throw new ArgumentNullException("container");
            if (screenFactoryCatalog == null)
                throw new ArgumentNullException("screenFactoryCatalog");
            Container = container;
            ScreenFactoryCatalog = screenFactoryCatalog;
        }

        public void Initialize()
        {
            // ContainerControlledLifetimeManager makes the container hand out one shared presenter
            // instance for every Resolve of IModelLibraryPresenter.
            Container.RegisterType<IModelLibraryPresenter, ModelLibraryPresenter>(new ContainerControlledLifetimeManager());

            // The catalog creates an instance of the given type when a screen is requested under
            // the matching key.
            ScreenFactoryCatalog.RegisterScreenFactory(ModelLibraryScreenFactoryKey, typeof(ModelLibraryScreen));
            ScreenFactoryCatalog.RegisterScreenFactory(ModelLibrariesManagerWindowKey, typeof(ModelLibrariesManagerWindow));
            ScreenFactoryCatalog.RegisterScreenFactory(ModelCategoriesManagerWindowKey, typeof(ModelCategoriesManagerWindow));
            ScreenFactoryCatalog.RegisterScreenFactory(ModelLibraryEditorScreenFactoryKey, typeof(ModelLibraryEditorScreen));
            ScreenFactoryCatalog.RegisterScreenFactory(ModelLibraryIconEditorScreenFactoryKey, typeof(ModelLibraryIconEditorScreen));
            ScreenFactoryCatalog.RegisterScreenFactory(ModelTypeUserConfigurationScreenFactoryKey, typeof(ModelTypeUserConfigurationScreen));
        }
    }
}
