/*
 * Builds vAtBelrelioA000PublishedVersion, one row per version whose history has Status and
 * Approved both '2', with its version numbers and the time the next such version was published.
 * Other components' A views cross join this view as T3 and compare its numbers. That is why it
 * turns IsPublishableView off and supplies its own PublishedVersionID, PublishedAt and
 * NextPublishedTime instead of the T3 ones.
 */
using System.Collections.Generic;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
	public class PublishedVersionsView : ClassedItemView
	{
		/// <summary>
		/// Creation order 1, lower than every other view in these files.
		/// </summary>
		public PublishedVersionsView()
			: base(1, "Version", "PublishedVersion", typeof(IVersionDefinition))
		{

		}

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
			get { return 110000; }
		}

		protected override int CollectionID
		{
			get { return 1; }
		}

        private string GetNextPublishedQuery()
		{
			// Earliest LastChangedDateTime of any qualifying version-history row later than this
			// one, or TimeEnd when there is none. For rows at t1 < t2 < t3, t1 gets t2, t2 gets
			// t3, and t3 gets its own TimeEnd.
			return "case \r\n          when (Select min(vh.LastChangedDateTime) from AtBelrelioVersionHist vh where vh.LastChangedDateTime > T2.LastChangedDateTime and vh.Status = '2' and vh.Approved = '2') is null then T2.TimeEnd\r\n          else (Select min(vh.LastChangedDateTime) from AtBelrelioVersionHist vh where vh.LastChangedDateTime > T2.LastChangedDateTime and vh.Status = '2' and vh.Approved = '2')\r\n          end as NextPublishedTime";
		}

		protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			// The status filter sits in the inner join, so history rows without both flags at '2'
			// never reach the view.
			joins.Add("AtBelrelioVersionDef T1 INNER JOIN\n\tAtBelrelioVersionHist T2 on T1.ID = T2.fkID and T2.Status = '2' and T2.Approved = '2'");
			base.GetSqlInfo(viewType, columnNames, joins);
			// add some published columns
			columnNames.Add("T1.ID as PublishedVersionID");
			columnNames.Add("T2.LastChangedDateTime as PublishedAt");
			columnNames.Add(this.GetNextPublishedQuery());
            // add version columns
            columnNames.Add("T2.MajorVersion");
            columnNames.Add("T2.MinorVersion");
            columnNames.Add("T2.ReleaseVersion");
            columnNames.Add("T2.BranchVersion");
        }
	}
}
