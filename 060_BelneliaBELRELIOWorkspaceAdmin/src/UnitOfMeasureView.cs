using System.Collections.Generic;
using System.Data.Common;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// ODM view for Unit Of Measure.
	/// </summary>
	[OdmView]
	public class UnitOfMeasureView : DescribedItemView
	{
		/// <summary>
		/// Aggregation constructor.
		/// </summary>
        public UnitOfMeasureView() : base(BPCAPIVersions.V5_0, "UOM", "UOM", typeof(IUnitOfMeasureDefinition))
        {
        }

        #region Properties
        
        /// <summary>
		/// The component ID.
		/// </summary>
		protected override int ComponenetID
		{
			get
            {
                return 90000;
            }
		}

        /// <summary>
		/// The collection ID.
		/// </summary>
		protected override int CollectionID
		{
			get
            {
                return 1;
            }
		}
		#endregion

		/// <summary>
		/// Helper method for setting up the joins and columns to use in creating the view.
		/// Override in derived classes to build correct statement.
		/// </summary>
		protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
		{
			// build the from clause of the create statement
			joins.Add("AtBelrelioUomDef T1 INNER JOIN\n" +
				"	AtBelrelioUomHist T2 on T1.ID = T2.fkID");

			base.GetSqlInfo(viewType, columnNames, joins);
			
			// The base columns follow the FROM join and come before these, which fixes the view's
			// column order.
			columnNames.Add("T2.fkQuantityTypeID AS QuantityTypeID");

			columnNames.Add("aQuantityTypeDef.Name AS QuantityType");

			columnNames.Add("T2.UNStandard20Name");

			columnNames.Add("T2.Factor");

			columnNames.Add("T2.Offset");

            // Conversion types other than 0 or 1 have no branch and show as null.
            columnNames.Add("case T2.ConversionType\n" +
                            "         when 0 then N'LINEAR'\n" +
                            "         when 1 then N'API2SG'\n" +
                            "       end AS ConversionType");
            
            // Left outer join keeps units whose quantity type row is missing, with a null
            // QuantityType.
            joins.Add("LEFT OUTER JOIN\n" +
				"	AtBelrelioQuantityTypeDef aQuantityTypeDef ON T2.fkQuantityTypeID = aQuantityTypeDef.ID");
		}
	}
}
