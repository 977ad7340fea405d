/*
 * Carries an app name and a dictionary from string keys to WPF Visibility values. The dictionary
 * is stored by reference, so changes the sender makes later are visible to handlers.
 */
using System;
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class UpdateNodeVisibilityEventArgs : EventArgs
    {
        public UpdateNodeVisibilityEventArgs(string appName, Dictionary<string, System.Windows.Visibility> updateNodesList)
        {
            this.AppName = appName;
            this.UpdateNodesList = updateNodesList;
        }

        public string AppName { get; set; }
        public Dictionary<string, System.Windows.Visibility> UpdateNodesList { get; set; }
    }
}
