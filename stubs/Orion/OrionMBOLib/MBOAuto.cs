// Stand-in for OrionMBOLib (the MBO refinery scheduler's COM automation): a scheduler with no model open
// and no database configured. Its dialogs have no window to open here; it keeps the last one asked for.
using System;

namespace OrionMBOLib
{
    public class MBOAuto
    {
        /// <summary>The dialog last asked for ("AuditInventories", "SupplyDemand"), and its date.</summary>
        public string LastDialog { get; private set; }
        public DateTime LastDialogDate { get; private set; }

        public void LaunchDlgAuditInventoriesModeless(DateTime dateTime) { LastDialog = "AuditInventories"; LastDialogDate = dateTime; }
        public void LaunchDlgSupplyDemandModeless() { LastDialog = "SupplyDemand"; }
        public string GetDatabaseType() { return string.Empty; }
        public string GetCurrentCase() { return string.Empty; }
        public string GetCurrentUser() { return Environment.UserName; }
        public string GetWorkingDir() { return System.IO.Path.GetTempPath(); }
        public DateTime GetModelStartDate() { return DateTime.Today; }
        public string GetOpenedModelName() { return string.Empty; }
        public string GetCurrentExePath() { return AppDomain.CurrentDomain.BaseDirectory; }
        public void ReloadSimulator() { }
        /// <summary>No help is installed with the stand-in.</summary>
        public bool ShowHelpTopic(string topic) { return false; }
    }

    /// <summary>The scheduler's connection settings: no database is configured.</summary>
    public class CollectionInterface
    {
        public void GetConnectionString(ref string connectionString) { connectionString = string.Empty; }
    }
}
