/*
 * Hosts a WPF WebBrowser as a shell screen. The constructor places a new browser in Content with
 * zoom disabled and a fixed header. InitializeScreen runs the base setup and then navigates the
 * browser to the Uri of a BrowserScreenSubject.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Resources;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    public class BrowserScreen : ScreenContentControl
    {
        public static string FactoryKey
        {
            get
            {
                return EDRScreenFactoryKeys.BrowserScreenFactory;
            }
        }

        public BrowserScreen()
        {
            WebBrowser myBrowser = new WebBrowser();
            Content = myBrowser;
            ZoomEnabled = false;
            Header = "Browser";
        }

        /// <summary>
        /// Returns null once Content holds anything other than a WebBrowser.
        /// </summary>
        public WebBrowser WebBrowser
        {
            get
            {
                return Content as WebBrowser;
            }
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
            BrowserScreenSubject browserScreenSubject = screenSubject as BrowserScreenSubject;
            // Any other subject type leaves the browser without a source.
            if (browserScreenSubject != null)
            {
                WebBrowser.Source = browserScreenSubject.Uri;
            }
        }
    }//end class
}
