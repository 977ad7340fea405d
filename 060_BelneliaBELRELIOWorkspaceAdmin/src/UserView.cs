/*
 * Defines the ODM view over the user definition table. It is a single-table view with five columns
 * and no history join, and it turns off the last-published and working variants and the
 * publishable flag.
 */
using System.Collections.Generic;
using System.Data.Common;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	[OdmView]
	public class UserView : OdmViewDefinition
	{
		public UserView() : 
            base("UserDefinition", typeof(IUserDefinition))
		{}

        public override bool HasLastPublishedView
		{
			get { return false; }
		}

		public override bool HasWorkingView
		{
			get { return false; }
		}

		protected override bool IsPublishableView
		{
			get { return false; }
		}

        protected override int ComponenetID
		{
			get { return 120000; }
		}

        protected override int CollectionID
		{
			get { return 1; }
		}

		protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			// This is the only FROM entry. base.GetSqlInfo is not called here, so no base columns
			// are added.
			joins.Add("ATBPCUserDefinitions T1");
			columnNames.Add("T1.ID");
			columnNames.Add("T1.GUID");
			columnNames.Add("T1.UserName");
			columnNames.Add("T1.UserDomain");
			columnNames.Add("T1.CreatedDateTime");
		}
	}
}
