using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.AspenDataShareCS;
using Newtonsoft.Json.Linq;

namespace BelneLia.ABE.SafetyPlugin
{
    /// <summary>
    /// The workspaces a workspace notification reports as created, deleted or renamed, each as (workspace id, name).
    /// </summary>
    public partial class WorkspaceNotification
    {
        private static Func<JObject, WorkspaceNotification> _factory;

        public (int, string)[] CreatedWorkspaces { get; set; }
        public (int, string)[] DeletedWorkspaces { get; set; }
        public (int, string)[] RenamedWorkspaces { get; set; }

        /// <summary>Lets notifications be read as workspace notifications.</summary>
        public static void AddFactory() => _factory = o => o.ToObject<WorkspaceNotification>();

        /// <summary>The notification read from the server's text; null when it reports no workspace change (or no factory was added).</summary>
        public static Task<WorkspaceNotification> FromAsyncServerResposne(string notification)
        {
            var token = string.IsNullOrWhiteSpace(notification) ? null : JToken.Parse(notification);
            var isWorkspaceChange = token is JObject o && (o[nameof(CreatedWorkspaces)] != null || o[nameof(DeletedWorkspaces)] != null || o[nameof(RenamedWorkspaces)] != null);
            return Task.FromResult(isWorkspaceChange && _factory != null ? _factory((JObject)token) : null);
        }
    }

    /// <summary>
    /// What changed in one workspace: per class, the ids of the changed objects and the names of those added.
    /// </summary>
    public partial class WorkspaceNotificationClassItem
    {
        private static Func<JToken, WorkspaceNotificationClassItem> _factory;

        public int WorkspaceName { get; set; }

        public Dictionary<ClassType, ChangedClassItems> ChangedClasses { get; set; } = new Dictionary<ClassType, ChangedClassItems>();

        public static void AddFactory() => _factory = t => t.ToObject<WorkspaceNotificationClassItem>();

        /// <summary>The class changes read from the server's text (one or many); empty when there are none.</summary>
        public static Task<WorkspaceNotificationClassItem[]> FromAsyncServerResposne(string notification)
        {
            var token = string.IsNullOrWhiteSpace(notification) || _factory == null ? null : JToken.Parse(notification);
            var items = token is JArray array ? array.Select(_factory) : token is JObject ? new[] { _factory(token) } : Enumerable.Empty<WorkspaceNotificationClassItem>();
            return Task.FromResult(items.ToArray());
        }

        public class ChangedClassItems
        {
            public int[] ChangedItemDBIDs { get; set; } = new int[0];
            public string[] AddedItemNames { get; set; }
        }
    }
}
