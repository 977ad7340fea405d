/*
 * Contract for a shell main window. It exposes the window's container, event aggregator and owning
 * application, and reports the active screen, the active document screen and its closing state.
 * Through it callers show, find, filter, activate, close and move screens, including moving them
 * to a new window.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Collections.Generic;
    using System.Windows;

    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;

    public interface IShellMainWindow
    {
        IUnityContainer Container { get; }
        IEventAggregator EventAggregator { get; }
        IShellApplication Application { get; }

        ScreenContentControl ActiveScreen { get; }

        ScreenContentControl ActiveDocumentScreen { get; }

        bool IsClosing { get; }

        bool IsClosed { get; }

        void ShowScreen(ShowScreenEventArgs args);

        void ActivateScreen(ScreenContentControl screen);

        /// <summary>
        /// FindScreen yields a single screen matching the predicate; SelectScreens yields every
        /// screen that passes the filter.
        /// </summary>
        ScreenContentControl FindScreen(Func<ScreenContentControl, bool> matchMethod);

        IEnumerable<ScreenContentControl> SelectScreens(Func<ScreenContentControl, bool> filter);

        void CloseScreen(ScreenContentControl screen);

        void MoveScreen(ScreenContentControl screen, ScreenLocation screenLocation);

        void MoveScreen(ScreenContentControl screen, ScreenLocation screenLocation, Size? preferredSize);

        void MoveScreenToNewWindow(ScreenContentControl screen);

        /// <summary>
        /// The defaultLocation argument is nullable, so a caller may give no location.
        /// </summary>
        void MoveScreenToNewWindow(ScreenContentControl screen, ScreenLocation? defaultLocation);
    }
}
