/*
 * Declares a Broadcast-routed event whose payload holds an app name and a form name.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class ResultsContentButtonClickedEvent : RoutedCompositePresentationEvent<ResultsContentButtonClickedEventArgs>
    {
        public ResultsContentButtonClickedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

    public class ResultsContentButtonClickedEventArgs : EventArgs
    {
        public ResultsContentButtonClickedEventArgs(string appName, string formName)
        {
            AppName  = appName;
            FormName = formName;
        }

        /// <summary>
        /// Private setters fix both names at construction, and null is stored as given.
        /// </summary>
        public string AppName { get; private set; }

        public string FormName { get; private set; }
    }
}
