/*
 * Builds the single value view vAtBelrelioV000PropertyValues, which flattens the string, integer
 * and double property value tables into one shape. Each part of the union tags its rows with a
 * data type ID and name and fills only its own value column, leaving the others null; only double
 * values carry a unit and limits. CreateViewCommands writes the drop, the CREATE line with this
 * select and the separator as one script.
 */
using System.Text;
using Belnelia.BELRELIO.Property;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView]
	public class PropertyValuesView : OdmViewDefinition
	{
		/// <summary>
		/// UNION, not UNION ALL, so identical rows across the three parts appear once. The type
		/// tags are 1 for string, 25 for integer and 4 for double. The left outer joins keep values
		/// whose property or unit definition is missing, with a null name.
		/// </summary>
		string propertyValuesViewCmd = @"AS
SELECT 	T1.fkPropertyValuesID as PropertyValuesID,
	T1.fkPropertyDefID as PropertyDefinitionID,
	AtBelrelioPropertyDef.Name as PropertyName,
	1 as DataTypeID,
	N'string' as DataTypeName,
	T1.PropertyValue as StringProperty,
	null as IntegerProperty,
	null as DoubleProperty,
	null as UnitOfMeasureID,
	null as UnitOfMeasureName,
	null as PropertyMinValue,
	null as PropertyMaxValue
from
	AtBelrelioPropertyValueString T1 left outer join
	AtBelrelioPropertyDef ON T1.fkPropertyDefID = AtBelrelioPropertyDef.ID
union
SELECT 	T1.fkPropertyValuesID as PropertyValuesID,
	T1.fkPropertyDefID as PropertyDefinitionID,
	AtBelrelioPropertyDef.Name as PropertyName,
	25 as DataTypeID,
	N'integer' as DataTypeName,
	null as StringProperty,
	T1.PropertyValue as IntegerProperty,
	null as DoubleProperty,
	null as UnitOfMeasureID,
	null as UnitOfMeasureName,
	null as PropertyMinValue,
	null as PropertyMaxValue
from
	AtBelrelioPropertyValueInteger T1 left outer join
	AtBelrelioPropertyDef ON T1.fkPropertyDefID = AtBelrelioPropertyDef.ID
union
SELECT 	T1.fkPropertyValuesID as PropertyValuesID,
	T1.fkPropertyDefID as PropertyDefinitionID,
	AtBelrelioPropertyDef.Name as PropertyName,
	4 as DataTypeID,
	N'double' as DataTypeName,
	null as StringProperty,
	null as IntegerProperty,
	T1.PropertyValue as DoubleProperty,
	T1.fkUomID as UnitOfMeasureID,
	AtBelrelioUomDef.Name as UnitOfMeasureName,
	T1.MinValue as PropertyMinValue,
	T1.MaxValue as PropertyMaxValue
from
	AtBelrelioPropertyValueDouble T1 left outer join
	AtBelrelioPropertyDef ON T1.fkPropertyDefID = AtBelrelioPropertyDef.ID left outer join
	AtBelrelioUomDef ON T1.fkUomID = AtBelrelioUomDef.ID";

        /// <summary>
        /// Creation order 4; the empty table name is never read, since this view builds no
        /// where-clause.
        /// </summary>
        public PropertyValuesView() : base (4, "", "PropertyValues", typeof(IPropertiedItem))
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

		/// <summary>
		/// Same text that ViewName gives for the all-versions type, because ValueView switches the
		/// letter to V.
		/// </summary>
		protected override string DefaultViewName
		{
			get { return string.Format("vAtBelrelioV{0}PropertyValues", ViewVersion); }
		}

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

			// Replace swaps every occurrence, so in the double part "null as StringProperty"
			// becomes "cast(null as varchar) as StringProperty"; SQL Server and Oracle get the
			// text unchanged.
			if (IsSqlServer)
				sb.AppendFormat("CREATE VIEW dbo.{0}\n{1}", DefaultViewName, propertyValuesViewCmd);
			else if (IsPostgreSql)
				// PostgreSQL types a union's columns from its first select, where a bare null is text:
				// the nulls are typed as the columns they stand for.
				sb.AppendFormat("CREATE OR REPLACE VIEW {0}\n{1}", DefaultViewName, propertyValuesViewCmd
					.Replace("null as StringProperty", "cast(null as varchar) as StringProperty")
					.Replace("null as IntegerProperty", "cast(null as int) as IntegerProperty")
					.Replace("null as DoubleProperty", "cast(null as double precision) as DoubleProperty")
					.Replace("null as UnitOfMeasureID", "cast(null as int) as UnitOfMeasureID")
					.Replace("null as UnitOfMeasureName", "cast(null as varchar) as UnitOfMeasureName")
					.Replace("null as PropertyMinValue", "cast(null as double precision) as PropertyMinValue")
					.Replace("null as PropertyMaxValue", "cast(null as double precision) as PropertyMaxValue"));
			else
				sb.AppendFormat("CREATE OR REPLACE VIEW {0}\n{1}", DefaultViewName, propertyValuesViewCmd);
			AddViewSeperatorCommands(sb);

			return new string[] { sb.ToString() };
		}
	}
}
