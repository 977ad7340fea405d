/*
 * Builds the ODM view of versions and decodes their approval and status codes into text. The
 * published and working variants are built with a P or W prefix followed by ViewVersion. A WHERE
 * clause is then appended that limits each variant to one version definition, and after that the
 * separator.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	[OdmView]
    public class VersionView : ClassedItemView
	{
        public VersionView() 
			: base(BPCAPIVersions.V1_0, "Version", "Version", typeof(IVersionDefinition))
		{}

        /// <summary>
        /// Indicates whether this is a publishable view.
        /// </summary>
        protected override bool IsPublishableView
        {
            get { return false; }
        }

        protected override int ComponenetID
		{
			get { return 110000; }
		}

        protected override int CollectionID
		{
			get { return 1; }
		}

		/// <summary>
		/// For a history row, the next published time is the earliest later LastChangedDateTime
		/// among history rows whose Status and Approved are both '2'. If there is no such row, the
		/// subquery is null and the row's TimeEnd is used instead.
		/// </summary>
		private string GetNextPublishedTimeQuery()
		{
			return 	"case \r\n" + 
					"          when (Select min(vh.LastChangedDateTime) from AtBelrelioVersionHist vh where vh.LastChangedDateTime > T2.LastChangedDateTime and vh.Status = '2' and vh.Approved = '2') is null then T2.TimeEnd\r\n" + 
					"          else (Select min(vh.LastChangedDateTime) from AtBelrelioVersionHist vh where vh.LastChangedDateTime > T2.LastChangedDateTime and vh.Status = '2' and vh.Approved = '2')\r\n" + 
					"          end as NextPublishedTime";
		}

        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
			joins.Add("AtBelrelioVersionDef T1 INNER JOIN\n" +
				"	AtBelrelioVersionHist T2 on T1.ID = T2.fkID");

			base.GetSqlInfo(viewType, columnNames, joins);
			columnNames.Add("T2.Approved");

			columnNames.Add("case T2.Approved\n" +
                            "         when 0 then N'Not Approved'\n" +
                            "         when 1 then N'Validated'\n" +
                            "         when 2 then N'Approved'\n" +
                            "         else N'Unknown'\n" +
                            "       end AS ApprovedState");

			columnNames.Add("T2.Status");
			columnNames.Add("case T2.Status\n" +
                            "         when 0 then N'Active'\n" +
                            "         when 1 then N'Pending'\n" +
                            "         when 2 then N'Published'\n" +
                            "         when 3 then N'Obsolete'\n" +
                            "         else N'Unknown'\n" +
                            "       end AS StatusState");
			columnNames.Add("T2.MajorVersion");
			columnNames.Add("T2.MinorVersion");
			columnNames.Add("T2.ReleaseVersion");
			columnNames.Add("T2.BranchVersion");
			columnNames.Add("T2.fkParentVersionID as ParentVersionID");
            
            columnNames.Add("aParentVersionDef.Name as ParentVersion");
			// BuildPubSqlViewCommand passes a P prefix, so these three columns appear only in the
			// published variant. In that variant PublishedVersionID is simply T1.ID.
			if (viewType.StartsWith("P"))
			{
				columnNames.Add("T1.ID as PublishedVersionID");
				columnNames.Add("T2.LastChangedDateTime as PublishedAt");
				columnNames.Add(GetNextPublishedTimeQuery());
			}
			
            joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioVersionDef aParentVersionDef ON T2.fkParentVersionID = aParentVersionDef.ID");
        }

		/// <summary>
		/// Picks the highest fkID among history rows that are both approved and published ('2'), so
		/// the view shows only that version. If no row qualifies, the subquery is null and no rows
		/// match.
		/// </summary>
		private void AddVersionPublishedWhereClause(StringBuilder sb)
		{
			sb.Append("\nWHERE\t(T2.fkID =\n");
			sb.Append("\t(SELECT    MAX(fkID)\n");
			sb.Append("\tFROM       AtBelrelioVersionHist\n");
			sb.Append("\tWHERE      (AtBelrelioVersionHist.Approved = '2') AND (AtBelrelioVersionHist.Status = '2')))");
		}

		/// <summary>
		/// Same shape as the published filter, but it uses Approved and Status '0', which
		/// GetSqlInfo decodes as Not Approved and Active.
		/// </summary>
		private void AddVersionWorkingWhereClause(StringBuilder sb)
		{
			sb.Append("\nWHERE\t(T2.fkID =\n");
			sb.Append("\t(SELECT    MAX(fkID)\n");
			sb.Append("\tFROM       AtBelrelioVersionHist\n");
			sb.Append("\tWHERE      (AtBelrelioVersionHist.Approved = '0') AND (AtBelrelioVersionHist.Status = '0')))");
		}

        protected override void BuildPubSqlViewCommand(StringBuilder sb, string viewName)
        {
            BuildSqlViewCommand(sb, String.Format("P{0}", ViewVersion), ViewName(OdmViewType.LastPublishedVersions));
			// This is appended straight after the command text, so it has to come before the
			// separator is added.
			AddVersionPublishedWhereClause(sb);
            AddViewSeperatorCommands(sb);
        }

        protected override void BuildWrkSqlViewCommand(StringBuilder sb, string viewName)
        {
            BuildSqlViewCommand(sb, String.Format("W{0}", ViewVersion), ViewName(OdmViewType.WorkingVersions));
			AddVersionWorkingWhereClause(sb);
			AddViewSeperatorCommands(sb);
        }
    }
}
