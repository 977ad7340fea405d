using System;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Represents a screen hosting a web browser.
    /// </summary>
    public class BrowserScreen : ScreenContentControl
    {
        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowserScreen"/> class.
        /// </summary>
        public BrowserScreen()
        {
            // The WebBrowser property reads Content back with a cast, so this control must stay
            // the Content for that property to return anything other than null.
            WebBrowser webBrowser = new WebBrowser();
            Content = webBrowser;

            // Zooming is switched off for this screen.
            ZoomEnabled = false;

            Header = "Browser";
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Gets the factory key.</summary>
        public static string FactoryKey
        {
            get { return AOLwnScreenFactoryKeys.BrowserScreenFactory; }
        }

        /// <summary>
        /// Gets the web browser.
        /// </summary>
        /// <value>The web browser.</value>
        public WebBrowser WebBrowser
        {
            get { return Content as WebBrowser; }
        }

        #endregion Properties

        #region Methods (1) 

        // Public Methods (1) 

        /// <summary>
        /// Initializes the screen.
        /// </summary>
        /// <param name="container">The unity container.</param>
        /// <param name="screenSubject">The screen subject.</param>
        /// <param name="screenState">State of the screen.</param>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // The base initializes first; the source is set only after that.
            base.InitializeScreen(container, screenSubject, screenState);

            // Only an AOLBrowserScreenSubject carries a Uri; any other subject, or null, leaves
            // the browser without a source.
            var browserSubject = screenSubject as AOLBrowserScreenSubject;
            if (browserSubject != null)
            {
                // Assigning Source starts navigation to that address.
                WebBrowser.Source = browserSubject.Uri;
            }
        }

        #endregion Methods 
    }
}
