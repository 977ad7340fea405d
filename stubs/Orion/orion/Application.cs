// Stand-in for orion (the Orion refinery scheduler's COM automation): a scheduler with no model open,
// no database configured and no tank data. Its dialogs have no window to open here; it keeps the last
// one asked for.
using System;
using System.Linq;

namespace orion
{
    public class Application
    {
        /// <summary>The dialog last asked for ("AuditInventories", "SupplyDemand", "AssayMapping"), and its date.</summary>
        public string LastDialog { get; private set; }
        public DateTime LastDialogDate { get; private set; }

        public void LaunchDlgAuditInventoriesModeless(DateTime dateTime) { LastDialog = "AuditInventories"; LastDialogDate = dateTime; }
        public void LaunchDlgSupplyDemandModeless() { LastDialog = "SupplyDemand"; }
        public void LaunchDlgAssayMappingModeless() { LastDialog = "AssayMapping"; }
        public string GetDatabaseType() { return string.Empty; }
        public string GetCurrentCase() { return string.Empty; }
        public string GetCurrentUser() { return Environment.UserName; }
        public string GetWorkingDir() { return System.IO.Path.GetTempPath(); }
        public DateTime GetModelStartDate() { return DateTime.Today; }
        public string GetOpenedModelName() { return string.Empty; }
        public string GetCurrentExePath() { return AppDomain.CurrentDomain.BaseDirectory; }
        /// <summary>No help is installed with the stand-in.</summary>
        public bool ShowHelpTopic(string topic) { return false; }

        /// <summary>No tank holds crude here: every tank answers -1 (no composition) and no components.</summary>
        public void GetCompositionForCrdTankList(ref object tankIDs, ref DateTime date, ref object comps, ref object compQuantity, ref object results)
        {
            object ids = tankIDs is System.Runtime.InteropServices.VariantWrapper ? ((System.Runtime.InteropServices.VariantWrapper)tankIDs).WrappedObject : tankIDs;
            int count = ((Array)ids).Length;
            results = Enumerable.Repeat(-1, count).ToArray();
            comps = new object[count];
            compQuantity = new object[count];
        }
    }

    /// <summary>The scheduler's connection settings: no database is configured.</summary>
    public class CollectionInterface
    {
        public void GetConnectionString(ref string connectionString) { connectionString = string.Empty; }
    }
}
