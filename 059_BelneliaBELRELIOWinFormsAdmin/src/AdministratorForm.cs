using System;
using System.Windows.Forms;

using Belnelia.BELRELIO.WorkspaceAdmin;
using Belnelia.Enterprise.CommonDialogs;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    /// <summary>
    /// Carries out a database action on a workspace's database: create, upgrade, upgrade views,
    /// or the database wizard. In silent mode it reports nothing itself and lets errors go to
    /// the caller.
    /// </summary>
    public class AdministratorForm : System.Windows.Forms.Form
    {
        public bool SilentMode { get; set; }

        public void PerformDatabaseAction(IWin32Window owner, DatabaseAction action, string connectionString)
        {
            DataBaseConfig dbConfig = new DataBaseConfig(null, connectionString);
            switch (action)
            {
                case DatabaseAction.Create:
                    dbConfig.Create();
                    break;
                case DatabaseAction.Upgrade:
                    dbConfig.Upgrade();
                    break;
                case DatabaseAction.UpgradeViews:
                    dbConfig.UpgradeViews();
                    break;
            }
            if (!SilentMode)
            {
                MessageBox.Show(owner, "The database action \"" + action + "\" completed.", "Database");
            }
        }

        public void InvokeDatabaseWizard(IWin32Window owner, string workspaceAlias)
        {
            using (DatabaseWizard wizard = new DatabaseWizard(workspaceAlias, false, false))
            {
                wizard.ShowDialog(owner);
                if (!wizard.Cancelled && wizard.AdoConfig != null)
                {
                    PerformDatabaseAction(owner, DatabaseAction.Create, wizard.AdoConfig.ConnectionString());
                }
            }
        }
    }
}
