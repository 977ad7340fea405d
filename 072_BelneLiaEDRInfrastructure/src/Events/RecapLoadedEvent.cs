/*
 * Declares a Broadcast-routed event whose payload holds an app name and a selected index for an
 * optimization path.
 */
#region Using Directives
using BelneLia.Visualisation.CommonShell;
using System;
#endregion

namespace BelneLia.EDR.Infrastructure.Events
{
    public class RecapLoadedEvent : RoutedCompositePresentationEvent<RecapLoadedEventArgs>
    {
        public RecapLoadedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class RecapLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// The index comes first and the app name second. Private setters fix both values after
        /// construction.
        /// </summary>
        public RecapLoadedEventArgs(int selectedIndexForOptimizationPath, string appName)
        {
            SelectedIndexForOptimizationPath = selectedIndexForOptimizationPath;
            AppName = appName;
        }

        public string AppName { get; private set; }

        public int SelectedIndexForOptimizationPath { get; private set; }
    }
}
