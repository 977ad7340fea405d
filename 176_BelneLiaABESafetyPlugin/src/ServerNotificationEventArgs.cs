/*
 * Carries a deserialized WorkspaceNotification to ServerNotification subscribers; ServerChannel
 * raises it when an unsequenced WorkspaceUpdate response arrives that no pending request is
 * waiting for.
 */
using System;
using BelneLia.ABE.SafetyPlugin.Views;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// Args for an event notification from Safety Server
    /// </summary>
    public class ServerNotificationEventArgs : EventArgs
    {
        private readonly WorkspaceNotification _notificationMessage;
        public WorkspaceNotification NotificationMessage { get { return _notificationMessage; } }

        public ServerNotificationEventArgs(WorkspaceNotification notificationMessage)
        {
            _notificationMessage = notificationMessage;
        }
    }
}
