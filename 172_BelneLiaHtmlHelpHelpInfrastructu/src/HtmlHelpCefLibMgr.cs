/*
 * Initializes the CefSharp Chromium browser for WPF once per process. InitLib creates the single
 * instance, whose constructor stores the path of the browser subprocess beside this assembly in a
 * static field. It then creates an HTMLHelp cache folder under local app data and passes both
 * values into the settings given to Cef.Initialize. Shutdown releases the library and pairs with
 * InitLib.
 */
using CefSharp;
using CefSharp.Wpf;
using System;
using System.IO;

namespace BelneLia.HtmlHelp.HelpInfrastructure
{
    public class HtmlHelpCefLibMgr
    {
        private static string strRenderPath;
        private static HtmlHelpCefLibMgr helpCefLibMgr = null;

        private HtmlHelpCefLibMgr()
        {
            string dir = GetType().Assembly.Location;
            var fileInfo = new FileInfo(dir);
            if (fileInfo != null)
            {
                dir = fileInfo.DirectoryName;
                if (!String.IsNullOrWhiteSpace(dir))
                {
                    strRenderPath = Path.Combine(dir, "CefSharp.BrowserSubprocess.exe");
                }
                else
                {
                    strRenderPath = "CefSharp.BrowserSubprocess.exe";
                }
            }
        }

        static public void InitLib()
        {
            // The constructor is what sets strRenderPath, so it must run before the settings below
            // read it.
            if (helpCefLibMgr == null)
            {
                helpCefLibMgr = new HtmlHelpCefLibMgr();
            }

            string strLocalAppDataInBelneLia = Environment.GetFolderPath(
                                    Environment.SpecialFolder.LocalApplicationData,
                                    Environment.SpecialFolderOption.Create) ?? "";

            string dir = String.Empty;
            // On failure the error only goes to the console and dir stays empty, which gives an
            // empty CachePath.
            try
            {
                // Create the folder: %localappdata%\HTMLHelp
                dir = (Directory.CreateDirectory(strLocalAppDataInBelneLia + @"\HTMLHelp").FullName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            var settings = new CefSharp.Wpf.CefSettings()
            {
                LogSeverity = LogSeverity.Disable,
                BrowserSubprocessPath = strRenderPath,  // with absolute path
                IgnoreCertificateErrors = false,
                CachePath = dir ?? ""
            };

            // Later InitLib calls skip initialization, so their settings are ignored.
            if (!Cef.IsInitialized)
            {
                Cef.Initialize(settings);
            }
        }

        static public void Shutdown()
        {
            Cef.Shutdown();
        }
    }
}
