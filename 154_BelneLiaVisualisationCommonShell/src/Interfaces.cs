using System.Windows;
using Microsoft.Practices.Composite.Regions;

namespace BelneLia.Visualisation.CommonShell
{
    #region Statics / Constants
    /// <summary>
    /// A static class that has the default settings for all Preferences for the Common Shell.
    /// This can be used to control features in the Common Shell
    /// </summary>
    public static class CommonShellPreferences
    {
        // To enable the MultiMainWindowSupport
        private static bool _multipleMainWindowsEnabled = true;
        /// <summary>
        /// Settings in this class are process-wide statics, so a change affects every shell window
        /// and module that reads them afterwards. Values should be set before the shell reads them.
        /// </summary>
        public static bool MultipleMainWindowsEnabled
        {
            get
            {
                return _multipleMainWindowsEnabled;
            }
            set
            {
                _multipleMainWindowsEnabled = value;
            }
        }

        /// <summary>
        /// Defaults to MixedViewsNoAutoOpen.
        /// </summary>
        private static ShellNavigationMode _navigationMode = ShellNavigationMode.MixedViewsNoAutoOpen;
        public static ShellNavigationMode NavigationMode
        {
            get
            {
                return _navigationMode;
            }
            set
            {
                _navigationMode = value;
            }
        }

        private static bool _showCloseButtonInsideTabs = true;
        public static bool ShowCloseButtonInsideTabs
        {
            get
            {
                return _showCloseButtonInsideTabs;
            }
            set
            {
                _showCloseButtonInsideTabs = value;
            }
        }

        /// <summary>
        /// Derived from ShowCloseButtonInsideTabs and always the opposite of
        /// CloseButtonInsideTabVisibility, so exactly one close button placement is visible. With
        /// the default true, this returns Collapsed.
        /// </summary>
        public static Visibility CloseButtonOutsideTabVisibility
        {
            get
            {
                return ShowCloseButtonInsideTabs ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public static Visibility CloseButtonInsideTabVisibility
        {
            get
            {
                return ShowCloseButtonInsideTabs ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Defaults to false, so floating panes are restored without waiting for the main shell.
        /// </summary>
        private static bool _floatingPanesWaitForLoad = false;
        /// <summary>
        /// Will attempt to wait until the main shell is initialized before attempting to restore floating panes.
        /// This is useful only when the floating panes relevant data is delivered asynchronously at start-up and
        /// there is a requirement to open the panes at start-up
        /// </summary>
        public static bool FloatingPanesWaitForLoad
        {
            get
            {
                return _floatingPanesWaitForLoad;
            }
            set
            {
                _floatingPanesWaitForLoad = value;
            }
        }

        private static bool _allowImportExportLayouts = false;
        /// <summary>
        /// Enables the ability to export the current "Screen Layout" from the Option button and restore it
        /// </summary>
        public static bool AllowImportExportLayouts
        {
            get
            {
                return _allowImportExportLayouts;
            }
            set
            {
                _allowImportExportLayouts = value;
            }
        }

        /// <summary>
        /// Specifies the file extension for Screen Layout Files
        /// Currently: .slxml
        /// </summary>
        private static string _screenLayoutFileExtension = ".slxml";   // the extention for the screen layout files (Note: cannot have spaces in it)
        /// <summary>
        /// The setter stores any value without a check. It should keep the leading dot, and the
        /// existing note says it cannot contain spaces.
        /// </summary>
        public static string ScreenLayoutFileExtension
        {
            get
            {
                return _screenLayoutFileExtension;
            }
            set
            {
                _screenLayoutFileExtension = value;
            }
        }

    }

    public class CommonShellProperties : DependencyObject
    {
        public CommonShellProperties()
           : base()
        {

        }
    }
    #endregion

    #region Region Metadata class
    public static class CommonShellRegions
    {
        /// <summary>
        /// The region name is fixed. Views registered against it must use exactly this string.
        /// </summary>
        public static string NavigatorRegion { get { return "NavigatorRegion"; } }
    }
    #endregion

}
