using System;
using System.Reflection;
using System.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.AlbeDex.Infrastructure
{
    /// <summary>
    /// Pane names used when showing docked panes; callers that look up a pane must use the same
    /// strings.
    /// </summary>
    public static class AOLwnNamedPanes
    {
        // This file provides a location for all named panes

        public const string MessagesPane = "Messages";
        public const string StartPagePane = "StartPage";
        public const string PropertiesPane = "PropertiesPane";
        public const string ToolPalettePane = "ToolPalettePane";

        /// <summary>
        /// Show Messages Pane
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <returns>
        /// The error message, or an empty string.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static string ShowMessagesPane(IEventAggregator eventAggregator)
        {
            //
            // Show the messages pane
            //
            string strErr = "";
            // These methods return the error text instead of showing a message box, so the caller
            // decides how to report it; an empty string means success.
            try
            {
                // A null eventAggregator throws here and comes back as error text.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs
                {
                    PaneName = AOLwnNamedPanes.MessagesPane,
                    ScreenFactoryKey = AOLwnScreenFactoryKeys.MessageScreenFactory,
                    InitialLocation = ScreenLocation.Bottom,
                    InitialSize = new Size(100d, 100d)        
                });
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }
            return strErr;
        }

        /// <summary>
        /// Show Start Page
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <returns>
        /// The error message, or an empty string.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static string ShowStartPage(IEventAggregator eventAggregator)
        {
            //
            // Show the start page
            //
            string strErr = "";
            try
            {
                // No PaneName is set, so the start page opens as a document tab; an existing start
                // page screen is reused.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = AOLwnScreenFactoryKeys.StartPageScreenFactory,
                    InitialLocation = ScreenLocation.Document,
                    ReuseExisting = ShowScreenReuseOptions.ReuseIfSameScreenTypeExists,
                    CreateNewTab = true
                });
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }
            return strErr;
        }

        /// <summary>
        /// Show Properties Pane
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <returns>
        /// The error message, or an empty string.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>
        public static string ShowPropertiesPane(IEventAggregator eventAggregator)
        {
            //
            // Show the properties pane
            //
            string strErr = "";
            try
            {
                // The factory key here is a literal, not one of the AOLwnScreenFactoryKeys values,
                // and PanelId ties the panel to PropertiesPane.
                eventAggregator.GetEvent<ShowScreenEvent>().Publish(new ShowScreenEventArgs()
                {
                    PaneName = PropertiesPane,
                    ScreenFactoryKey = "TrackingScreenPanel",
                    InitialLocation = ScreenLocation.Right,
                    InitialSize = new Size(200, 500),
                    ScreenSubject = new TrackingScreenPanelSubject { Header = "Properties", PanelId = PropertiesPane },
                    ShowPinned = false
                });
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }
            return strErr;
        }

        /// <summary>
        /// Show Tool Palette
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <returns>
        /// The error message, or an empty string.
        /// </returns>
        /// <remarks>
        /// None.
        /// </remarks>        
        public static string ShowToolPalettePane(IEventAggregator eventAggregator)
        {
            //
            // Show the tool palette pane
            //
            string strErr = "";
            try
            {
                // Same location and size as the properties pane, through the shell helper.
                CommonShellScreenKeys.ShowTrackingPanel(eventAggregator,
                    "Tool Palette",
                    AOLwnNamedPanes.ToolPalettePane,
                    ScreenLocation.Right,
                    new Size(200, 500));
            }
            catch (Exception ex)
            {
                strErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (strErr.Length > 0)
            {
                strErr = strErr + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
            }
            return strErr;
        }
    }
}
