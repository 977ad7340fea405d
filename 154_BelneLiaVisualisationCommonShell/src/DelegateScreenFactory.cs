using System;
using Microsoft.Practices.Unity;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// A delegate allow the screen creation.
    /// </summary>
    /// <remarks>
    /// It is a flexible <see cref="IScreenFactory"/> implementation for which you can either defines your own screen creation
    /// or define which <see cref="ScreenContentControl"/> type will be created when this factory is used.
    /// </remarks>
    public class DelegateScreenFactory : IScreenFactory
    {
        /// <summary>
        /// Exactly one of the function and the screen type is set, depending on the constructor
        /// used; the other stays null.
        /// </summary>
        private string _key;
        private Func<IUnityContainer, ScreenSubject, ScreenState, ScreenContentControl> _createScreenFunction;
        private Type _screenType;

        /// <summary>
        /// Create a new instance that will resolve the specified <see cref="ScreenContentControl"/>.
        /// </summary>
        /// <param name="key">The factory key.</param>
        /// <param name="screenType">The screen type that will resolve from Unity.</param>
        /// <exception cref="ArgumentNullException">
        /// - key is null.
        /// - screenType is null.
        /// </exception>
        public DelegateScreenFactory(string key, Type screenType)
        {
            // An empty key is rejected with the same exception as a null key.
            if (String.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            if (screenType == null)
                throw new ArgumentNullException("screenType");

            _key = key;
            _screenType = screenType;
        }

        /// <summary>
        /// Create a new instance that will delegate the screen creation to the specified function.
        /// </summary>
        /// <param name="key">The factory key.</param>
        /// <param name="createScreenFunction">The function that will create the screen.</param>
        /// <exception cref="ArgumentNullException">
        /// - key is null.
        /// - createScreenFunction is null.
        /// </exception>
        public DelegateScreenFactory(string key, Func<IUnityContainer, ScreenSubject, ScreenState, ScreenContentControl> createScreenFunction)
        {
            if (String.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");

            if (createScreenFunction == null)
                throw new ArgumentNullException("createScreenFunction");

            _key = key;
            _createScreenFunction = createScreenFunction;
        }

        #region IScreenFactory Members

        /// <summary>
        /// Gets the factory key.
        /// </summary>
        /// <value>The key associated with this factory instance.</value>
        public string Key
        {
            get { return _key; }
        }

        /// <summary>
        /// Create a new screen instance.
        /// </summary>
        /// <param name="container">The Unity container that create this instance.</param>
        /// <param name="screenSubject">The screen subject associated with this instance.</param>
        /// <param name="screenState">The previous screen state.</param>
        /// <returns>
        /// A new instance of <see cref="ScreenContentControl"/>.
        /// </returns>
        /// <remarks>
        /// This method simply executes function specified in the constructor
        /// or resolve the <see cref="ScreenContentControl"/> with the container.       
        /// </remarks>
        public ScreenContentControl CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // Stays null when the factory holds a screen type but no container is passed, so
            // callers can receive null.
            ScreenContentControl screenContentControl = null;

            // A supplied function receives the container even when it is null; guarding against
            // that is up to the function.
            if (_createScreenFunction != null)
                screenContentControl = _createScreenFunction(container, screenSubject, screenState);

            if (_screenType != null && container != null)
            {
                // The resolved screen gets the same container, subject and state through
                // InitializeScreen before it is returned.
                screenContentControl = container.Resolve(_screenType) as ScreenContentControl;
                screenContentControl.InitializeScreen(container, screenSubject, screenState);
            }

            return screenContentControl;
        }

        #endregion
    }
}
