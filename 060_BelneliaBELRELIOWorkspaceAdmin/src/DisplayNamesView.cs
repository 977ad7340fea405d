/*
 * Defines one fixed view over ATBPCDisplayNames, with the locale and business process names looked
 * up by left joins. It uses literal SQL text instead of the column and join lists. It reports no
 * last-published or working variant, and returns 0 for both component and collection IDs.
 */
using System;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// Summary description for DisplayNamesView.
    /// </summary>
    [OdmView]
    public class DisplayNamesView : OdmViewDefinition
    {
        #region DisplayName Repository Object ViewCmds
        //not the default displayName ViewCmd
        private String displayNameViewCmd =
        "AS\r\n" +
        "SELECT  T1.ID, T1.Name, T1.Description, T1.fkLocaleID AS LocaleID, AtBELRELIOLocaleDef.Name AS LocaleName, \r\n" +
        "        T1.fkBusinessProcessID AS BusinessProcessID, AtBELRELIOBusinessProcessDef.Name AS BusinessProcessName\r\n" +
        "FROM    ATBPCDisplayNames T1 LEFT OUTER JOIN\r\n" +
        "        AtBELRELIOLocaleDef ON T1.fkLocaleID = AtBELRELIOLocaleDef.ID LEFT OUTER JOIN\r\n" +
        "        AtBELRELIOBusinessProcessDef ON T1.fkBusinessProcessID = AtBELRELIOBusinessProcessDef.ID";
        #endregion

        /// <summary>
        /// Creation order is 4. The table name is empty because the SELECT text is fixed in
        /// displayNameViewCmd.
        /// </summary>
        public DisplayNamesView() : base(4, String.Empty, "DisplayNames", typeof(IDisplayedItem))
        {
        }

        /// <summary>
        /// Only the default view is created, so no last-published variant exists.
        /// </summary>
        public override Boolean HasLastPublishedView
        {
            get { return false; }
        }

        public override Boolean HasWorkingView
        {
            get { return false; }
        }

        public override Boolean ValueView
        {
            get { return true; }
        }

        protected override String DefaultViewName
        {
            // A ViewVersion of 3 gives vAtBelrelioV3DisplayNames.
            get { return String.Format("vAtBelrelioV{0}DisplayNames", ViewVersion); }
        }

        protected override int ComponenetID
        {
            get { return 0; }
        }

        protected override int CollectionID
        {
            get { return 0; }
        } 

        public override String[] CreateViewCommands()
        {
            // create the sql command for view creation
            StringBuilder cmd = new StringBuilder();
            // drop if exists
            BuildDropViewCommand(cmd, DefaultViewName);
            // On SQL Server the view is created in the dbo schema. Oracle uses CREATE OR REPLACE,
            // which overwrites an existing view.
            if (IsSqlServer)
            {
                cmd.AppendFormat("CREATE VIEW dbo.{0}\n{1}", DefaultViewName, displayNameViewCmd);
            }
            else		// this is oracle
            {
                cmd.AppendFormat("CREATE OR REPLACE VIEW {0}\n{1}", DefaultViewName, displayNameViewCmd);
            }
            AddViewSeperatorCommands(cmd);

            // One string carries the drop, the create and the separator text together.
            return new string[] { cmd.ToString() };
        }
    }
}
