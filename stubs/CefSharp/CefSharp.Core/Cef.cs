// Stand-in for CefSharp.Core's Cef and CefSettingsBase. There is no Chromium engine here: initialising
// only records the settings and marks the library as running until Shutdown.
namespace CefSharp
{
    public abstract class CefSettingsBase
    {
        public LogSeverity LogSeverity { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public bool IgnoreCertificateErrors { get; set; }
        public string CachePath { get; set; }
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>The settings the library was initialised with.</summary>
        public static CefSettingsBase Settings { get; private set; }

        /// <summary>CEF starts once per process; a second call returns false.</summary>
        public static bool Initialize(CefSettingsBase settings)
        {
            if (IsInitialized)
                return false;
            Settings = settings;
            IsInitialized = true;
            return true;
        }

        public static void Shutdown()
        {
            IsInitialized = false;
        }
    }
}
