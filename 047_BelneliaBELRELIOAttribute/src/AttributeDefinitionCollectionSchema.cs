/*
 * Maps attribute definitions onto the ATBPCAttributeDef and ATBPCAttributeHist tables, adding
 * twelve timespan-table columns after those of the attributed base schema. GetTableDefinitions
 * declares the columns and GetFieldValues fills them for one item, both at fixed offsets from a
 * shared running index. The two methods must stay in step: offset k in one has to name the same
 * column as offset k in the other. The component services given to the constructor are needed to
 * expand a value category into its stored parts.
 */
using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Data;

namespace Belnelia.BELRELIO.Attribute 
{
	/// <summary>
	/// This implementation of ICollectionSchema determines how Attribute Definitions are stored in a database.
	/// </summary>
	public class AttributeDefinitionCollectionSchema : AttributedCollectionSchema
	{
		#region Private Static Data Members

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinitionCollectionSchema)); // Const

		#endregion

		#region Private Data Members

		/// <summary>
		/// Passed to AttributeDefinitionBuilder.ExpandCategory whenever a definition with a value
		/// category is written.
		/// </summary>
		private readonly IComponentServices componentSvcs; // Const

		#endregion

		#region Constructors

		public AttributeDefinitionCollectionSchema(IComponentServices componentSvcs)
		{
			// Null is rejected with an ArgumentNullException, logged at Info level.
			if (componentSvcs == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("componentSvcs"));

			this.componentSvcs = componentSvcs;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Runs the base schema first, which writes its own values and moves index past them. It
		/// then writes this schema's twelve values at index through index+11 and advances by
		/// twelve; if the base leaves index at 5, these fill 5 to 16 and index ends at 17.
		/// </summary>
		protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
		{
			base.GetFieldValues(ref index, fieldValues, item);

            // The value type picks the stored data type ID; a Uri given to the builder was already
            // turned into IUriAttribute by the AttributeDefinition constructor, so only that type
            // is tested.
            System.Type valueType = ((AttributeDefinition)item).ValueType;
            int dataTypeID;
            double minValue = -1E120;  // Lowest negative number possible in SQL that should still be different from -1E121 which equals to null.
            double maxValue = 1E120;  // Highest bit limit of double generates Stored procedure overflow error. "Arithmetic overflow error for data type real; search for 3.4028234663852886e38
            // A null default is stored as an empty string; others as invariant text, as the loader parses them.
            string defaultValue = ((AttributeDefinition)item).DefaultValue == null ? "" : Convert.ToString(((AttributeDefinition)item).DefaultValue, System.Globalization.CultureInfo.InvariantCulture);

            // Each supported type maps to a fixed ID; any other type throws
            // UnsupportedAttributeDatatypeException before this schema adds any values.
            if (valueType == typeof(string))
                dataTypeID = 1;
			else if (valueType == typeof(double))
			{
				dataTypeID = 4;
				// Only double definitions replace the sentinel bounds; every other type stores the
				// two sentinels. Unboxing as double holds because the constructor turns int bounds
				// on a double definition into doubles.
				if(((AttributeDefinition)item).MinimumValue != null)
					minValue = (double)((AttributeDefinition)item).MinimumValue;
				if(((AttributeDefinition)item).MaximumValue != null)
					maxValue = (double)((AttributeDefinition)item).MaximumValue;
			}
            else if (valueType == typeof(int))
                dataTypeID =25;
			else if (valueType == typeof(IIdentifier))
				dataTypeID = 10;
			else if (valueType == typeof(IUriAttribute))
				dataTypeID = 15;
			else
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "GetFieldValues",
					new UnsupportedAttributeDatatypeException(((IIdentity)item).ID, valueType));

			// These twelve positions must match, in order, the columns declared at the same
			// offsets in GetTableDefinitions.
			fieldValues.AddFieldValue(index, dataTypeID);  // fkDataTypeID
			fieldValues.AddFieldValue(index + 1, ((AttributeDefinition)item).ValidationString);
			fieldValues.AddFieldValue(index + 2, ((AttributeDefinition)item).QuantityTypeID);
			fieldValues.AddFieldValue(index + 3, ((AttributeDefinition)item).DefaultUOMID);
			fieldValues.AddFieldValue(index + 4, minValue);
			fieldValues.AddFieldValue(index + 5, maxValue);
			fieldValues.AddFieldValue(index + 6, defaultValue);

			// Expand the supplied category as necessary based
			// on the type of category.
			ICategory valueCategory = ((AttributeDefinition)item).ValueCategory;
			// With no value category, both IDs stay 0 and both classifier strings are a single
			// space.
			int componentID = 0;
			int collectionID = 0;
			string classifierPropName = " ";
			string classifierPropValue = " ";
			if (valueCategory != null)
			{
				// ExpandCategory returns the component ID, collection ID, classifier property name
				// and classifier value, read here by position.
				object[] expCat = AttributeDefinitionBuilder.ExpandCategory(componentSvcs, valueCategory);
				componentID = (int)expCat[0];
				collectionID = (int)expCat[1];
				classifierPropName = (string)expCat[2];
				classifierPropValue = (string)expCat[3];
			}
			fieldValues.AddFieldValue(index + 7, componentID);        // ItemComponentID
			fieldValues.AddFieldValue(index + 8, collectionID);       // ItemCollectionID

            // An empty classifier string is stored as a single space, the same value written when
            // there is no value category.
            fieldValues.AddFieldValue(index + 9, classifierPropName.Length > 0 ? classifierPropName : " ");    // ClassifierPropertyName
            fieldValues.AddFieldValue(index + 10, classifierPropValue.Length > 0 ? classifierPropValue : " ");  // ClassifierPropertyValue

			// The value AttributeDefinitionAdapterDisconnected scans to seed the category ID
			// generator.
			fieldValues.AddFieldValue(index + 11, ((AttributeDefinition)item).AttributeApplicCatsID);

			// Leaves index past this schema's values for any further derived schema.
			index += 12;
		}

		protected override void GetTableDefinitions(ref int index)
		{
			// Reserves twelve positions before the base declares its columns. It then declares
			// this schema's columns from the index the base leaves and advances twelve more, the
			// same pattern AttributedCollectionSchema uses for its one column.
			index += 12;
			base.GetTableDefinitions(ref index);

			tableDefs.AddFieldDefinition(index,
				new ObjectFieldDefinition(index, tableDefs.TimespanTable, "fkDataTypeID", typeof(int),
				"fkDataTypeID", SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 1,
				new ObjectFieldDefinition(index + 1, tableDefs.TimespanTable, "ValidationString", typeof(String),
				"ValidationString", SqlDbType.NVarChar, 200, 0, 0, 0));
			tableDefs.AddFieldDefinition(index + 2,
				new ObjectFieldDefinition(index + 2, tableDefs.TimespanTable, "fkQuantityTypeID", typeof(int),
				"fkQuantityTypeID", SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 3,
				new ObjectFieldDefinition(index + 3, tableDefs.TimespanTable, "fkDefaultUomID", typeof(int),
				"fkDefaultUomID", SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 4,
				new ObjectFieldDefinition(index + 4, tableDefs.TimespanTable, "MinValue", typeof(double),
				"MinValue", SqlDbType.Float, 0, 0, 38, 0));
			tableDefs.AddFieldDefinition(index + 5,
				new ObjectFieldDefinition(index + 5, tableDefs.TimespanTable, "MaxValue", typeof(double),
				"MaxValue", SqlDbType.Float, 0, 0, 38, 0));
			tableDefs.AddFieldDefinition(index + 6,
				new ObjectFieldDefinition(index + 6, tableDefs.TimespanTable, "DefaultValue", typeof(string),
				"DefaultValue", SqlDbType.NVarChar, 100, 0, 0, 0));

			// Note that the reason the ItemComponentID field is named differently from the gerneral componentnameID convention
			// is that the componentnameID convention is also used in other tables, making queries for that column name return
			// non-unique column values.
			tableDefs.AddFieldDefinition(index + 7,
				new ObjectFieldDefinition(index + 7, tableDefs.TimespanTable, "ItemComponentID", typeof(int),
				"ItemComponentID", SqlDbType.Int, 0, 0, 10, 0));
			tableDefs.AddFieldDefinition(index + 8,
				new ObjectFieldDefinition(index + 8, tableDefs.TimespanTable, "ItemCollectionID", typeof(int),
				"ItemCollectionID", SqlDbType.Int, 0, 0, 10, 0));

			tableDefs.AddFieldDefinition(index + 9,
				new ObjectFieldDefinition(index + 9, tableDefs.TimespanTable, "ClassifierPropertyName", typeof(string),
				"ClassifierPropertyName", SqlDbType.NVarChar, 50, 0, 0, 0));
			tableDefs.AddFieldDefinition(index + 10,
				new ObjectFieldDefinition(index + 10, tableDefs.TimespanTable, "ClassifierPropertyValue", typeof(String),
				"ClassifierPropertyValue", SqlDbType.NVarChar, 100, 0, 0, 0));

			tableDefs.AddFieldDefinition(index + 11,
				new ObjectFieldDefinition(index + 11, tableDefs.TimespanTable, "fkAttributeApplicCatsID", typeof(int),
				"fkAttributeApplicCatsID", SqlDbType.Int, 0, 0, 10, 0));

			index += 12;
		}

		#endregion

		#region Protected Static Fields

		protected override string IdentityTableName
		{
			get { return "ATBPCAttributeDef"; }
		}

		protected override string TimespanTableName
		{
			get { return "ATBPCAttributeHist"; }
		}

		#endregion
	}
}
