/*
 * Maps string keys to IScreenFactory instances and builds ScreenContentControl screens by key. The
 * constructor registers three built-in keys, and a later registration under the same key replaces
 * the earlier one. CreateScreen uses the registered factory when there is one. Otherwise it
 * resolves a named ScreenContentControl from the Unity container and initializes it, returning
 * null if neither route produces a screen.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    public class ScreenFactoryCatalog : IScreenFactoryCatalog
    {
        public ScreenFactoryCatalog()
        {
            RegisterScreenFactory("EmptyScreen", typeof(EmptyScreenContentControl));
            RegisterScreenFactory("TrackingScreenPanel", typeof(TrackingScreenPanelControl));
            RegisterScreenFactory(ClosedScreenPlaceholder.FactoryKey, typeof(ClosedScreenPlaceholder));
        }

        /// <summary>
        /// A null factory is ignored, and the factory's own Key is used as the dictionary key, so
        /// re-registering a key overwrites its entry.
        /// </summary>
        public void RegisterScreenFactory(IScreenFactory factory)
        {
            if (factory == null)
            {
                return;
            }

            string key = factory.Key;
            _factories[key] = factory;
        }

        /// <summary>
        /// Both overloads (this one and the Type-based one below) wrap their argument in a
        /// DelegateScreenFactory and store it through the IScreenFactory overload.
        /// </summary>
        public void RegisterScreenFactory(string key, Func<IUnityContainer, ScreenSubject, ScreenState, ScreenContentControl> createScreenFunction)
        {
            RegisterScreenFactory(new DelegateScreenFactory(key, createScreenFunction));
        }

        public void RegisterScreenFactory(string key, Type screenType)
        {
            RegisterScreenFactory(new DelegateScreenFactory(key, screenType));
        }

        /// <summary>
        /// Returns null for a null or empty key without a lookup, and null for any key that is not
        /// registered.
        /// </summary>
        public IScreenFactory FindScreenFactory(string key)
        {
            if( string.IsNullOrEmpty( key ) )
            {
                return null;
            }

            IScreenFactory factory = null;
            _factories.TryGetValue(key, out factory);

            return factory;
        }

        /// <summary>
        /// InitializeScreen is called here only for screens resolved from the container; a
        /// registered factory receives the subject and state through its own CreateScreen call.
        /// With no factory and no container, the result is null.
        /// </summary>
        public ScreenContentControl CreateScreen(IUnityContainer container, string screenKey, ScreenSubject screenSubject, ScreenState screenState)
        {
            IScreenFactory factory = FindScreenFactory(screenKey);

            ScreenContentControl screen = null;
            if(factory != null)
            {
                screen = factory.CreateScreen(container, screenSubject, screenState);
            }
            else if(container != null)
            { 
                // Fall back to using unity to create a screen based on the key
                try
                {
                    // The key is used as the registration name, and any exception from Resolve
                    // leaves screen null instead of propagating.
                    screen = container.Resolve<ScreenContentControl>(screenKey);
                }
                catch (Exception )                
                {
                    // Screen not registered in the container.
                }

                if(screen != null)
                {
                    screen.InitializeScreen(container, screenSubject, screenState);
                }
            }
            return screen;
        }

        /// <summary>
        /// Uses the default string comparer, so lookups are ordinal and case-sensitive.
        /// </summary>
        private Dictionary<string, IScreenFactory> _factories = new Dictionary<string, IScreenFactory>();
    }
}
