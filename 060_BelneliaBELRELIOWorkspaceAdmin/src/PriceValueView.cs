/*
 * Builds one value view, vAtBelrelioV000PriceValues, from a fixed select over the price value
 * table instead of the shared column and join builder. It has no P or W view, and
 * CreateViewCommands returns a single script: the drop, the CREATE line for the current dialect,
 * then the separator.
 */
using System.Text;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	[OdmView]
    public class PriceValueView : OdmViewDefinition
    {
        /// <summary>
        /// Two aliases of the user table give creator and modifier names; the left outer joins keep
        /// price values whose user or quality type row is missing, with null names.
        /// </summary>
        string priceValuesViewCmd = @"AS
select
  T1.PriceValueID as PriceValuesID,
  T1.CreatedTime,
  T1.CreatedUserID,
  aCreatedUserDef.UserName as CreatedUserName,
  aCreatedUserDef.UserDomain as CreatedUserDomain,
  T1.ModifiedTime,
  T1.ModifiedUserID,
  aModifiedUserDef.UserName as ModifiedUserName,
  aModifiedUserDef.UserDomain as ModifiedUserDomain,
  T1.TimeValid,
  T1.TimeExpired,
  T1.ValueRaw as RawValue,
  T1.ValueCorrected as CorrectedValue,
  T1.fkQualityTypeID as QualityTypeID,
  aQualityTypeDef.Name as QualityTypeName
from
  AtBelrelioPriceValue T1 LEFT OUTER JOIN
  AtBelrelioUserDefinitions aCreatedUserDef on T1.CreatedUserID = aCreatedUserDef.ID LEFT OUTER JOIN
  AtBelrelioUserDefinitions aModifiedUserDef on T1.ModifiedUserID = aModifiedUserDef.ID LEFT OUTER JOIN
  AtBelrelioQualityTypeDef aQualityTypeDef on T1.fkQualityTypeID = aQualityTypeDef.ID
";

		/// <summary>
		/// Creation order 3 and an empty table name; the table name only feeds where-clauses, which
		/// this view never builds.
		/// </summary>
		public PriceValueView() : base (3, "", "PriceValues", typeof(IPriceValue))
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

        public override bool ValueView
        {
            get { return true; }
        }

		protected override string DefaultViewName
		{
			get { return string.Format("vAtBelrelioV{0}PriceValues", ViewVersion); }
		}

		/// <summary>
		/// No column of this view reads these IDs.
		/// </summary>
		protected override int ComponenetID
		{
			get { return 0; }
		}

		protected override int CollectionID
		{
			get { return 0; }
		}

		public override string[] CreateViewCommands()
		{
			StringBuilder sb = new StringBuilder();

			// start with drop
			BuildDropViewCommand(sb, DefaultViewName);

            // The select text is the same for every dialect; only the CREATE keyword and the dbo.
            // prefix differ.
            if (IsSqlServer)
                sb.AppendFormat("CREATE VIEW dbo.{0}\n{1}", DefaultViewName, string.Format(priceValuesViewCmd, "dbo.", "{", "}", "str", "+"));
            else
                sb.AppendFormat("CREATE OR REPLACE VIEW {0}\n{1}", DefaultViewName, string.Format(priceValuesViewCmd, "", "{", "}", IsPostgreSql ? "text" : "to_char", "||"));

            AddViewSeperatorCommands(sb);

			return new string[] {sb.ToString()};
		}
	}
}
