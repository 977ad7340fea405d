/*
 * Saves and reloads the class values attached to classed repository items, on top of the
 * displayed-item loader it extends. On save, the insert, modify and replace hooks write one key
 * row into ATBPCClassValues. They then write typed rows into one table per kind of value, walking
 * nested class values recursively. The complete hooks delete a superseded set once no timespan row
 * of the item points at it. On load, SetupQuery builds a union query (or two, when doubles cannot
 * be unioned), ExecuteQueries opens readers on extra connections, and ProcessRecord merges their
 * rows into each item builder by matching ID and TimeBeg.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Adds class-value handling to the base loader. The cached insert commands, the open value
	/// readers and the built query strings are per-instance state: the save methods share the
	/// commands, and the load methods share the queries and readers between calls.
	/// </summary>
	public abstract class ClassedCollectionLoader : DisplayedItemCollectionLoader
	{
		#region ClassValues

		/// <summary>
		/// Union of seven selects, one per value table (string, integer, double, identifier,
		/// dynamic data, date-time and null), each projecting the same 19 columns so
		/// ProcessClassValueRecords can read any row by fixed ordinal. The ordinals are 0 ID, 1
		/// TimeBeg, 3 value type, 4 class definition, 5 attribute unique ID, 6 value index, 7
		/// parent hash, 8 string, 9 integer, 10 double, 11 unit, 12 to 14 identifier parts, 16
		/// dynamic text, 17 date-time and 18 sort index. The final order by ID, TimeBeg lets rows
		/// be consumed in step with the item records.
		/// </summary>
		private const string classValueQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VS.fkDataTypeID AS ValueType, VS.fkClassDefinitionID AS ClassDefID, VS.fkClassAttributeValueUniqueID, VS.ClassValueIndex, VS.ParentHashCode, VS.ClassValue AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueString VS where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VS.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VI.fkDataTypeID AS ValueType, VI.fkClassDefinitionID AS ClassDefID, VI.fkClassAttributeValueUniqueID, VI.ClassValueIndex, VI.ParentHashCode, N'' AS StringValue, VI.ClassValue AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueInteger VI where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VI.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 4 AS ValueType, VD.fkClassDefinitionID AS ClassDefID, VD.fkClassAttributeValueUniqueID, VD.ClassValueIndex, VD.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, VD.ClassValue AS DoubleValue, VD.fkUomID AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDouble VD where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VD.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 1000 AS ValueType, VR.fkClassDefinitionID AS ClassDefID, VR.fkClassAttributeValueUniqueID, VR.ClassValueIndex, VR.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, VR.ValueComponentID as ValueComponentID, VR.ValueCollectionID as ValueCollectionID, VR.ValueInstanceID as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueIdentifier VR where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VR.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VY.fkDataTypeID AS ValueType, VY.fkClassDefinitionID AS ClassDefID, VY.fkClassAttributeValueUniqueID, VY.ClassValueIndex, VY.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VY.fkDynamicDataSourceID as SourceID, VY.ClassValue as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDynamicData VY where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VY.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 6 AS ValueType, VT.fkClassDefinitionID AS ClassDefID, VT.fkClassAttributeValueUniqueID, VT.ClassValueIndex, VT.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, VT.ClassValue as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDateTime VT where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VT.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 0 AS ValueType, VN.fkClassDefinitionID AS ClassDefID, -1 AS fkClassAttributeValueUniqueID, 0 AS ClassValueIndex, 0 AS ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, VN.SortIndex as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueNull VN where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VN.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";

        /// <summary>
        /// Same union without the double-value select, leaving six branches. It is used when the
        /// database cannot union the double column with the others, and
        /// classDoubleValueQueryTemplate then supplies those rows through a second reader.
        /// </summary>
        private const string classOtherValueQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VS.fkDataTypeID AS ValueType, VS.fkClassDefinitionID AS ClassDefID, VS.fkClassAttributeValueUniqueID, VS.ClassValueIndex, VS.ParentHashCode, VS.ClassValue AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueString VS where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VS.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VI.fkDataTypeID AS ValueType, VI.fkClassDefinitionID AS ClassDefID, VI.fkClassAttributeValueUniqueID, VI.ClassValueIndex, VI.ParentHashCode, N'' AS StringValue, VI.ClassValue AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueInteger VI where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VI.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 1000 AS ValueType, VR.fkClassDefinitionID AS ClassDefID, VR.fkClassAttributeValueUniqueID, VR.ClassValueIndex, VR.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, VR.ValueComponentID as ValueComponentID, VR.ValueCollectionID as ValueCollectionID, VR.ValueInstanceID as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueIdentifier VR where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VR.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, VY.fkDataTypeID AS ValueType, VY.fkClassDefinitionID AS ClassDefID, VY.fkClassAttributeValueUniqueID, VY.ClassValueIndex, VY.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VY.fkDynamicDataSourceID as SourceID, VY.ClassValue as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDynamicData VY where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VY.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 6 AS ValueType, VT.fkClassDefinitionID AS ClassDefID, VT.fkClassAttributeValueUniqueID, VT.ClassValueIndex, VT.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, VT.ClassValue as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDateTime VT where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VT.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 0 AS ValueType, VN.fkClassDefinitionID AS ClassDefID, -1 AS fkClassAttributeValueUniqueID, 0 AS ClassValueIndex, 0 AS ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, 0.0 AS DoubleValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, VN.SortIndex as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueNull VN where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VN.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";

		/// <summary>
		/// Double-only select with the same 19-column layout and the same ordering, so the same
		/// row-processing method can consume it from its own reader.
		/// </summary>
		private const string classDoubleValueQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassValuesID AS ClassValuesID, 4 AS ValueType, VD.fkClassDefinitionID AS ClassDefID, VD.fkClassAttributeValueUniqueID, VD.ClassValueIndex, VD.ParentHashCode, N'' AS StringValue, 0 AS IntegerValue, VD.ClassValue AS DoubleValue, VD.fkUomID AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, 0 as SourceID, N'' as TagInfo, {6} as DateTime, 0 as SortIndex FROM {0} {1}, {2} {3}, ATBPCClassValueDouble VD where {1}.ID = {3}.fkID and {5} {3}.fkClassValuesID = VD.fkClassValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";

		public ClassedCollectionLoader(int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema)
			: base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
		}

		/// <summary>
		/// Writes the whole class-value set of an item under item.ClassValuesID: the key row first,
		/// then one null row per applied class, then the typed value rows. Nothing at all is
		/// written when the item has neither values nor applied classes. A key insert that affects
		/// no row throws a DatabaseInsertException naming the item. The child inserts throw the
		/// same kind of exception when they fail.
		/// </summary>
		private void AddClassValues(RdbmsUpdateController updateController, ClassedItem item)
		{
			string preFix = updateController.PreFix;
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();
			sqlText.AppendFormat("+++ ClassValues: Object( {0} ), ValuesID( {1} ), Count: {2}", item.ID, item.ClassValuesID, item.ClassValues.Count);
			this.DiagnosticLog.Debug(sqlText.ToString());

			IClassValueCollection classValues = item.ClassValues;
			// The order of AppliedClasses becomes the SortIndex of each null row written below,
			// and the reader hands that index back to the builder.
			int[] nullClassIDs = item.AppliedClasses;

			if (classValues.Count > 0 || nullClassIDs.Length > 0)
			{
				// At least One Class has been applied, add the ClassValues key record, and
				// then any of the Class Value records that apply.
				int classValuesID = item.ClassValuesID;

				// The command is prepared on first use and kept in a field for the life of the
				// loader, so later calls only reset parameter values. Parameter names carry the
				// controller's prefix, so every lookup by name below must use the same prefix that
				// was current when the command was created.
				if (classValuesInsertCmd == null)
				{
					classValuesInsertCmd = updateController.DbConnection.CreateCommand();

					sqlText.Length = 0;
					sqlText.AppendFormat("insert into ATBPCClassValues (ID, fkIdentityID, ComponentID, CollectionID) values({0}ID, {0}fkIdentityID, {0}ComponentID, {0}CollectionID)", preFix);

					parm = classValuesInsertCmd.CreateParameter();
					parm.ParameterName = preFix + "ID";
					classValuesInsertCmd.Parameters.Add(parm);

					parm = classValuesInsertCmd.CreateParameter();
					parm.ParameterName = preFix + "fkIdentityID";
					classValuesInsertCmd.Parameters.Add(parm);

					parm = classValuesInsertCmd.CreateParameter();
					parm.ParameterName = preFix + "ComponentID";
					classValuesInsertCmd.Parameters.Add(parm);

					parm = classValuesInsertCmd.CreateParameter();
					parm.ParameterName = preFix + "CollectionID";
					classValuesInsertCmd.Parameters.Add(parm);

					// Registers the command with the update controller together with its SQL text;
					// CommandText itself is not assigned in this method.
					updateController.StoreSqlCommand(sqlText.ToString(), classValuesInsertCmd);
				}

				((IDataParameter)classValuesInsertCmd.Parameters[preFix + "ID"]).Value = classValuesID;
				((IDataParameter)classValuesInsertCmd.Parameters[preFix + "fkIdentityID"]).Value = item.ID;
				((IDataParameter)classValuesInsertCmd.Parameters[preFix + "ComponentID"]).Value = this.ComponentID;
				((IDataParameter)classValuesInsertCmd.Parameters[preFix + "CollectionID"]).Value = this.CollectionID;

				updateController.DebugTraceSqlCommand("Inserting Class Value Identifier", classValuesInsertCmd);

				// ExecuteNonQuery returns the number of affected rows. Zero means the key row was
				// not stored, and the else branch then throws rather than writing value rows that
				// would point at a missing key.
				int count = classValuesInsertCmd.ExecuteNonQuery();
				if (count > 0)
				{
					// First, Insert any ClassValueNull records.
					// This is loaded when the class is applied, but no values are before the next Save
					int nextIndex = 0;
					// SortIndex counts up from 0 in AppliedClasses order. For applied classes {17,
					// 42} the rows are (17, 0) and (42, 1), and on reload case 0 passes that index
					// to AddAppliedClass.
					foreach (int nullClassID in nullClassIDs)
					{
						if (classValuesNullInsertCmd == null)
						{
							classValuesNullInsertCmd = updateController.DbConnection.CreateCommand();

							sqlText.Length = 0;
							sqlText.AppendFormat("insert into ATBPCClassValueNull (fkClassValuesID, fkClassDefinitionID, SortIndex) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}SortIndex)", preFix);

							parm = classValuesNullInsertCmd.CreateParameter();
							parm.ParameterName = preFix + "fkClassValuesID";
							classValuesNullInsertCmd.Parameters.Add(parm);

							parm = classValuesNullInsertCmd.CreateParameter();
							parm.ParameterName = preFix + "fkClassDefinitionID";
							classValuesNullInsertCmd.Parameters.Add(parm);

							parm = classValuesNullInsertCmd.CreateParameter();
							parm.ParameterName = preFix + "SortIndex";
							classValuesNullInsertCmd.Parameters.Add(parm);

							updateController.StoreSqlCommand(sqlText.ToString(), classValuesNullInsertCmd);
						}

						((IDataParameter)classValuesNullInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
						((IDataParameter)classValuesNullInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = nullClassID;
						((IDataParameter)classValuesNullInsertCmd.Parameters[preFix + "SortIndex"]).Value = nextIndex++;

						updateController.DebugTraceSqlCommand("Inserting Class Value Null Record", classValuesNullInsertCmd);

						count = classValuesNullInsertCmd.ExecuteNonQuery();
						if (count == 0)
						{
							throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Values"));
						}
					}

					// Then insert all other value records.
					Hashtable processedClassIDs = new Hashtable();
					// processedClassIDs is shared across this loop, so a class definition whose
					// rows an earlier class value already wrote is not written a second time. Each
					// top-level call starts at level 0 with index -1.
					foreach (IClassValue cv in classValues)
					{
						InsertClassValueRecords(updateController, item, preFix, processedClassIDs, classValuesID, cv.ClassDefinitionID, -1, cv, 0);
					}
				}
				else
				{
					throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Values"));
				}
			}
		}
		/// <summary>
		/// Writes rows for one class value and, through IClassDefinition attributes, for the class
		/// values nested in it. At level 0 a class value is skipped when its definition is already
		/// in processedClassIDs, and each attribute is skipped when its root definition is. Nested
		/// levels write everything. For example, if value A writes rows for roots 10 and 5, a later
		/// top-level value with definition 5 is skipped whole.
		/// </summary>
		private void InsertClassValueRecords(RdbmsUpdateController updateController, ClassedItem item, string preFix, Hashtable processedClassIDs, int classValuesID, int classDefID, int index, IClassValue classValue, int level)
		{
			if ((level == 0 && !processedClassIDs.Contains(classDefID)) || level > 0)
			{
				// Collects, for this call only, the root definitions that received at least one
				// row. It is filled only at level 0 and merged into processedClassIDs after the
				// attribute loop, so every attribute of the current value is written before the
				// shared set grows.
				Hashtable processedReferenceClassIDs = new Hashtable();

				foreach (IClassAttributeValue classAttributeValue in classValue.ClassAttributeValues)
				{
					IClassAttributeDefinition classAttributeDefinition = classAttributeValue.ClassAttributeDefinition;

					// Read-only attributes and reference attributes are never stored.
					if (!classAttributeDefinition.ReadOnly && !classAttributeDefinition.IsReferenceAttribute)
					{
						// Rows are keyed by the attribute's RootClassDefinitionID rather than by
						// the classDefID of the value being walked. That root ID is what the
						// reader later receives as the row's class definition.
						int rootClassDefinitionID = ((ClassAttributeValue)classAttributeValue).RootClassDefinitionID;

						// At level 0, an attribute whose root definition was already handled by an
						// earlier class value is skipped; nested levels bypass the check.
						if ((level > 0) || !processedClassIDs.Contains(rootClassDefinitionID))
						{
							object valueToInsert = null;
							Type valueType = classAttributeDefinition.ValueType;
							// Calculation attributes contribute their MetaData instead of Value.
							// InsertClassValueString makes the same choice again when it writes
							// the row.
							if (valueType == typeof(ICalculationDefinition))
							{
								ClassAttributeMethod method = (ClassAttributeMethod)classAttributeValue;
								valueToInsert = method.MetaData;
							}
							else
							{
								valueToInsert = classAttributeValue.Value;
							}

							// Empty values are turned into null so that no row is written: an
							// identifier whose text is blank or whitespace, or a string or
							// class-definition attribute whose text is empty. A whitespace-only
							// string is still written, unlike an identifier.
							if (valueToInsert != null)
							{
								// String Attribute of Zero Length are not inserted
								if ((valueType == typeof(IIdentifier)) && (string.IsNullOrWhiteSpace(valueToInsert.ToString())))
								{
									valueToInsert = null;
								}

								// String Attribute of Zero Length are not inserted
								if ((valueType == typeof(string)) && (string.IsNullOrEmpty(valueToInsert.ToString())))
								{
									valueToInsert = null;
								}

								// Blank Class Definition Attribute are not inserted
								if ((valueType == typeof(IClassDefinition)) && (string.IsNullOrEmpty(valueToInsert.ToString())))
								{
									valueToInsert = null;
								}
							}

							if (valueToInsert != null)
							{
								// Keep track of the ClassDefinitions that have Class Value Rows, so that we can make sure they appear in the Key table.
								if (level == 0 && !processedReferenceClassIDs.Contains(rootClassDefinitionID))
								{
									processedReferenceClassIDs.Add(rootClassDefinitionID, rootClassDefinitionID);
								}

								if (valueType == typeof(IClassDefinition))
								{
									// If the attribute is of type IClassDefinition, insert a count of the number of children this attribute has.
									if (valueToInsert is object[])
									{
										// Writes the child count as an integer row with index -1
										// before the children, under the attribute's UniqueID and
										// ParentHashCode. With three children of which one is
										// null, the count stored is 3 and two recursive calls
										// follow.
										InsertIntegerValue(updateController, item, preFix, classValuesID, rootClassDefinitionID, ((ClassAttributeValue)classAttributeValue).UniqueID, -1, ((ClassAttributeValue)classAttributeValue).ParentHashCode, ((object[])valueToInsert).Length);
										int childIndex = 0;
										// Each non-null child is written at level + 1, which
										// bypasses the processedClassIDs checks. Children share
										// the same classValuesID, so their rows are told apart
										// only by their own UniqueID and ParentHashCode.
										foreach (IClassValue atomicObj in (object[])valueToInsert)
										{
											if (atomicObj != null)
											{
												InsertClassValueRecords(updateController, item, preFix, processedClassIDs, classValuesID, classDefID, -1, atomicObj, level + 1);
											}
											childIndex++;
										}
									}
									else
									{
										// A single nested class value is written without a count
										// row.
										InsertClassValueRecords(updateController, item, preFix, processedClassIDs, classValuesID, classDefID, -1, (IClassValue)valueToInsert, level + 1);
									}
								}
								else if ((valueType == typeof(string)) || (valueType == typeof(IUriValue)) || (valueType == typeof(IUriContextValue)) || (valueType == typeof(IUriNavigateValue)))
								{
									// Strings and the three URI kinds share the string table. The
									// data type code chosen in ClassValueDataType tells them apart
									// on reload.
									InsertClassValueString(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue, valueType);
								}
								else if ((valueType == typeof(int)) || (valueType == typeof(bool)))
								{
									// Booleans share the integer table with ints. They are stored
									// as 1 or 0 under data type code 2 instead of 25.
									InsertClassValueInteger(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue, valueType);
								}
								else if (valueType == typeof(double))
								{
									InsertClassValueDouble(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue);
								}
								else if (valueType == typeof(IIdentifier))
								{
									InsertClassValueIdentifier(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue);
								}
								else if (valueType == typeof(DateTime))
								{
									InsertClassValueDateTime(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue);
								}
								else if (typeof(IDynamicDefinition).IsAssignableFrom(valueType))
								{
									// Any IDynamicDefinition type is routed here.
									// ClassValueDataType has codes only for the integer, double
									// and string variants and throws for a type matching none of
									// its checks.
									InsertClassValueDynamicData(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue, valueType);
								}
								else if (valueType == typeof(ICalculationDefinition))
								{
									// Calculation definitions are stored as text in the string
									// table under code 2000, and status indicators below under
									// code 2002.
									InsertClassValueString(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue, valueType);
								}
								else if (valueType == typeof(IClassAttributeStatusIndicator))
								{
									InsertClassValueString(updateController, item, preFix, classValuesID, rootClassDefinitionID, index, classAttributeValue, valueType);
								}
								else
								{
									// Any other value type stops the save with a
									// DatabaseInsertException that names the item, the attribute
									// and the type.
									StringBuilder msgData = new StringBuilder();
									msgData.AppendFormat("{0} :: {1} -- Unsupported DataType. '{2}'.", item.Name, classAttributeValue.FullName, valueType.FullName);
									throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(msgData.ToString()));
								}
							}
						}
					}
				}

				// Only the top-level call publishes its root definitions, so nested writes never
				// mark a class as processed.
				if (level == 0)
				{
					foreach (int referenceClassIDs in processedReferenceClassIDs.Keys)
					{
						if (!processedClassIDs.Contains(referenceClassIDs))
						{
							processedClassIDs.Add(referenceClassIDs, referenceClassIDs);
						}
					}
				}
			}
		}
		/// <summary>
		/// Writes one ATBPCClassValueString row per value, or one row per non-null array entry with
		/// ClassValueIndex set to the array position. A single value uses the index passed in,
		/// which callers in this class give as -1. URI values are stored through GetString when the
		/// declared type is a URI type and the object implements IUriValue; otherwise ToString is
		/// used.
		/// </summary>
		private void InsertClassValueString(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue, Type valueType)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();

			// Prepared once per loader in the same way as the key command, with the ClassValue
			// parameter explicitly typed DbType.String.
			if (classStringInsertCmd == null)
			{
				classStringInsertCmd = updateController.DbConnection.CreateCommand();
				sqlText.Length = 0;
				sqlText.AppendFormat("insert into ATBPCClassValueString (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, fkDataTypeID, ClassValue) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}fkDataTypeID, {0}ClassValue)", preFix);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassValuesID";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassDefinitionID";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValueIndex";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ParentHashCode";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkDataTypeID";
				classStringInsertCmd.Parameters.Add(parm);

				parm = classStringInsertCmd.CreateParameter();
				parm.DbType = DbType.String;
				parm.ParameterName = preFix + "ClassValue";
				classStringInsertCmd.Parameters.Add(parm);

				updateController.StoreSqlCommand(sqlText.ToString(), classStringInsertCmd);
			}

			// The data type code is computed once per call, so all array entries share it. An
			// unsupported type throws here before any row is written.
			int dataType = ClassValueDataType(valueType);

			string stringToInsert = null;

			object valueToInsert = null;
			if (valueType == typeof(ICalculationDefinition))
			{
				ClassAttributeMethod method = (ClassAttributeMethod)classAttributeValue;
				valueToInsert = method.MetaData;
			}
			else if (valueType == typeof(IClassAttributeStatusIndicator))
			{
				// Status indicators store RawInputValue instead of Value, and an empty or null one
				// writes nothing.
				IClassAttributeStatusIndicatorValue status = (IClassAttributeStatusIndicatorValue)classAttributeValue;
				valueToInsert = status.RawInputValue;
				if (string.IsNullOrEmpty((string)valueToInsert))
				{
					valueToInsert = null;
				}
			}
			else
			{
				valueToInsert = classAttributeValue.Value;
			}

			if (valueToInsert != null)
			{
				// Null entries are skipped, but the loop index still advances. So ["a", null, "c"]
				// produces rows with ClassValueIndex 0 and 2, and the reader receives those same
				// indexes.
				if (valueToInsert is object[])
				{
					for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
					{
						object atomicObj = ((object[])valueToInsert)[arrIndex];

						if (atomicObj != null)
						{
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = dataType;

							stringToInsert = null;
							if (typeof(IUriValue).IsAssignableFrom(valueType))
							{
								if (atomicObj is IUriValue)
								{
									stringToInsert = ((IUriValue)atomicObj).GetString();
								}
								else
								{
									stringToInsert = atomicObj.ToString();
								}
							}
							else
							{
								stringToInsert = atomicObj.ToString();
							}
							((IDataParameter)classStringInsertCmd.Parameters[preFix + "ClassValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, stringToInsert);

							updateController.DebugTraceSqlCommand("Inserting Class Value String Record", classStringInsertCmd);

							int count = classStringInsertCmd.ExecuteNonQuery();
							if (count == 0)
							{
								throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class String Value"));
							}
						}
					}
				}
				else
				{
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
					((IDataParameter)classStringInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = dataType;

					if (typeof(IUriValue).IsAssignableFrom(valueType))
					{
						if (valueToInsert is IUriValue)
						{
							stringToInsert = ((IUriValue)valueToInsert).GetString();
						}
						else
						{
							stringToInsert = valueToInsert.ToString();
						}
					}
					else
					{
						stringToInsert = valueToInsert.ToString();
					}

					((IDataParameter)classStringInsertCmd.Parameters[preFix + "ClassValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, stringToInsert);

					updateController.DebugTraceSqlCommand("Inserting Class Value String Record", classStringInsertCmd);

					int count = classStringInsertCmd.ExecuteNonQuery();
					if (count == 0)
					{
						throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class String Value"));
					}
				}
			}
		}
		/// <summary>
		/// Shared by InsertClassValueInteger and InsertIntegerValue. Whichever of them runs first
		/// creates the single cached integer command, and the other then reuses it.
		/// </summary>
		private void SetupIntegerInsertCmd(RdbmsUpdateController updateController, string preFix)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();
			classIntegerInsertCmd = updateController.DbConnection.CreateCommand();
			sqlText.Length = 0;
			sqlText.AppendFormat("insert into ATBPCClassValueInteger (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, fkDataTypeID, ClassValue) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}fkDataTypeID, {0}ClassValue)", preFix);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "fkClassValuesID";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "fkClassDefinitionID";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "ClassValueIndex";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "ParentHashCode";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "fkDataTypeID";
			classIntegerInsertCmd.Parameters.Add(parm);

			parm = classIntegerInsertCmd.CreateParameter();
			parm.ParameterName = preFix + "ClassValue";
			classIntegerInsertCmd.Parameters.Add(parm);

			updateController.StoreSqlCommand(sqlText.ToString(), classIntegerInsertCmd);
		}
		/// <summary>
		/// Writes ints and bools to ATBPCClassValueInteger. Each value is taken directly when it
		/// already has the declared type; otherwise it is parsed from its text. bool.Parse accepts
		/// "True" or "false" in any case and int.Parse needs numeric text; either throws
		/// FormatException otherwise, which ends the save.
		/// </summary>
		private void InsertClassValueInteger(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue, Type valueType)
		{
			if (classIntegerInsertCmd == null)
			{
				SetupIntegerInsertCmd(updateController, preFix);
			}

			int intToInsert;
			int dataType = ClassValueDataType(valueType);

			object valueToInsert = classAttributeValue.Value;

			if (valueToInsert != null)
			{
				// A value whose text is empty writes nothing. An object[] passes this check
				// because its ToString returns the type name, which is never empty.
				if (!string.IsNullOrEmpty(valueToInsert.ToString()))
				{
					if (valueToInsert is object[])
					{
						for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
						{
							object atomicObj = ((object[])valueToInsert)[arrIndex];
							if (atomicObj != null)
							{
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = dataType;

								if (valueType == typeof(bool))
								{
									if (atomicObj is bool)
									{
										// true is stored as 1 and false as 0; the reader maps 0
										// back to false and any other number to true.
										intToInsert = ((bool)atomicObj) ? 1 : 0;
									}
									else
									{
										intToInsert = (bool.Parse(atomicObj.ToString()) ? 1 : 0);
									}

								}
								else
								{
									if (atomicObj is int)
									{
										intToInsert = (int)atomicObj;
									}
									else
									{
										intToInsert = int.Parse(atomicObj.ToString());
									}
								}
								((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValue"]).Value = intToInsert;

								updateController.DebugTraceSqlCommand("Inserting Class Value Integer Record", classIntegerInsertCmd);

								int count = classIntegerInsertCmd.ExecuteNonQuery();
								if (count == 0)
								{
									throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Integer Value"));
								}
							}
						}
					}
					else
					{
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = dataType;
						if (valueType == typeof(bool))
						{
							if (valueToInsert is bool)
							{
								intToInsert = ((bool)valueToInsert) ? 1 : 0;
							}
							else
							{
								intToInsert = (bool.Parse(valueToInsert.ToString()) ? 1 : 0);
							}

						}
						else
						{
							if (valueToInsert is int)
							{
								intToInsert = (int)valueToInsert;
							}
							else
							{
								intToInsert = int.Parse(valueToInsert.ToString());
							}
						}
						((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValue"]).Value = intToInsert;

						updateController.DebugTraceSqlCommand("Inserting Class Value Integer Record", classIntegerInsertCmd);

						int count = classIntegerInsertCmd.ExecuteNonQuery();
						if (count == 0)
						{
							throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Integer Value"));
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes ATBPCClassValueDouble rows. This table has no data type column, and both queries
		/// supply the constant 4 on reload. The value object goes to the parameter unchanged, and
		/// every array entry is stored with the attribute's single UnitOfMeasureID.
		/// </summary>
		private void InsertClassValueDouble(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();

			if (classDoubleInsertCmd == null)
			{
				classDoubleInsertCmd = updateController.DbConnection.CreateCommand();
				sqlText.Length = 0;
				sqlText.AppendFormat("insert into ATBPCClassValueDouble (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, ClassValue, fkUomID) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}ClassValue, {0}fkUomID)", preFix);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassValuesID";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassDefinitionID";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValueIndex";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ParentHashCode";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValue";
				classDoubleInsertCmd.Parameters.Add(parm);

				parm = classDoubleInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkUomID";
				classDoubleInsertCmd.Parameters.Add(parm);

				updateController.StoreSqlCommand(sqlText.ToString(), classDoubleInsertCmd);
			}

			object valueToInsert = classAttributeValue.Value;

			if (valueToInsert != null)
			{
				if (valueToInsert is object[])
				{
					for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
					{
						object atomicObj = ((object[])valueToInsert)[arrIndex];
						if (atomicObj != null)
						{
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ClassValue"]).Value = atomicObj;
							((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkUomID"]).Value = classAttributeValue.UnitOfMeasureID;

							updateController.DebugTraceSqlCommand("Inserting Class Value Double Record", classDoubleInsertCmd);

							int count = classDoubleInsertCmd.ExecuteNonQuery();
							if (count == 0)
							{
								throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Double Value"));
							}
						}
					}
				}
				else
				{
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "ClassValue"]).Value = valueToInsert;
					((IDataParameter)classDoubleInsertCmd.Parameters[preFix + "fkUomID"]).Value = classAttributeValue.UnitOfMeasureID;

					updateController.DebugTraceSqlCommand("Inserting Class Value Double Record", classDoubleInsertCmd);

					int count = classDoubleInsertCmd.ExecuteNonQuery();
					if (count == 0)
					{
						throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Double Value"));
					}
				}
			}
		}

		/// <summary>
		/// Stores an identifier as three integers: component, collection and instance. An
		/// IIdentifierID gives all three directly. An ITypeQualifiedIdentifier has its ItemType
		/// converted by the item's repository into component and collection (elements 0 and 1) and
		/// supplies its ID as the instance. Anything else throws InvalidOperationException, and on
		/// reload the three columns become an IdentifierID.
		/// </summary>
		private void InsertClassValueIdentifier(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();

			if (classIdentifierInsertCmd == null)
			{
				classIdentifierInsertCmd = updateController.DbConnection.CreateCommand();
				sqlText.Length = 0;
				sqlText.AppendFormat("insert into ATBPCClassValueIdentifier (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, ValueComponentID, ValueCollectionID, ValueInstanceID) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}ValueComponentID, {0}ValueCollectionID, {0}ValueInstanceID)", preFix);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassValuesID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassDefinitionID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValueIndex";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ParentHashCode";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ValueComponentID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ValueCollectionID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				parm = classIdentifierInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ValueInstanceID";
				classIdentifierInsertCmd.Parameters.Add(parm);

				updateController.StoreSqlCommand(sqlText.ToString(), classIdentifierInsertCmd);
			}

			int componentID;
			int collectionID;
			int instanceID;

			object valueToInsert = classAttributeValue.Value;

			if (valueToInsert != null)
			{
				if (valueToInsert is object[])
				{
					for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
					{
						object atomicObj = ((object[])valueToInsert)[arrIndex];
						if (atomicObj != null)
						{
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;

							// A string entry is parsed first, so that it can fall into one of the
							// two supported cases below.
							if (atomicObj is string)
							{
								atomicObj = RepositoryQueryFactory.Instance.ParseIdentifier((string)atomicObj);
							}

							if (atomicObj is IIdentifierID)
							{
								componentID = ((IIdentifierID)atomicObj).ComponentID;
								collectionID = ((IIdentifierID)atomicObj).CollectionID;
								instanceID = ((IIdentifierID)atomicObj).InstanceID;
							}
							else if (atomicObj is ITypeQualifiedIdentifier)
							{
								// The cast requires the item's QueryProcessor to be a
								// RepositoryBase; any other type throws InvalidCastException.
								RepositoryBase adapter = (RepositoryBase)item.QueryProcessor;
								int[] objInfo = adapter.IdentifierConverter.ConvertType(((ITypeQualifiedIdentifier)atomicObj).ItemType);
								componentID = objInfo[0];
								collectionID = objInfo[1];
								instanceID = ((ITypeQualifiedIdentifier)atomicObj).ID;
							}
							else
							{
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InsertClassValueIdentifier", new InvalidOperationException("Unsupported Identifier Type. '" + atomicObj.GetType().FullName + "'. Value: '" + atomicObj.ToString() + "'"));
							}

							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueComponentID"]).Value = componentID;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueCollectionID"]).Value = collectionID;
							((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueInstanceID"]).Value = instanceID;

							updateController.DebugTraceSqlCommand("Inserting Class Value Identifier Record", classIdentifierInsertCmd);

							int count = classIdentifierInsertCmd.ExecuteNonQuery();
							if (count == 0)
							{
								throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Identifier Value"));
							}
						}
					}
				}
				else
				{
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;

					if (valueToInsert is string)
					{
						valueToInsert = RepositoryQueryFactory.Instance.ParseIdentifier((string)valueToInsert);
					}

					if (valueToInsert is IIdentifierID)
					{
						componentID = ((IIdentifierID)valueToInsert).ComponentID;
						collectionID = ((IIdentifierID)valueToInsert).CollectionID;
						instanceID = ((IIdentifierID)valueToInsert).InstanceID;
					}
					else if (valueToInsert is ITypeQualifiedIdentifier)
					{
						RepositoryBase adapter = (RepositoryBase)item.QueryProcessor;
						int[] objInfo = adapter.IdentifierConverter.ConvertType(((ITypeQualifiedIdentifier)valueToInsert).ItemType);
						componentID = objInfo[0];
						collectionID = objInfo[1];
						instanceID = ((ITypeQualifiedIdentifier)valueToInsert).ID;
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InsertClassValueIdentifier", new InvalidOperationException("Unsupported Identifier Type. '" + valueToInsert.GetType().FullName + "'. Value: '" + valueToInsert.ToString() + "'"));
					}

					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueComponentID"]).Value = componentID;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueCollectionID"]).Value = collectionID;
					((IDataParameter)classIdentifierInsertCmd.Parameters[preFix + "ValueInstanceID"]).Value = instanceID;

					updateController.DebugTraceSqlCommand("Inserting Class Value Identifier Record", classIdentifierInsertCmd);

					int count = classIdentifierInsertCmd.ExecuteNonQuery();
					if (count == 0)
					{
						throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Identifier Value"));
					}
				}
			}
		}

		/// <summary>
		/// Writes ATBPCClassValueDateTime rows after converting each value with SqlDateTime. Values
		/// are cast to DateTime, so an entry of another type throws InvalidCastException. No data
		/// type column is stored, and the queries supply 6 on reload.
		/// </summary>
		private void InsertClassValueDateTime(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();

			if (classDateTimeInsertCmd == null)
			{
				classDateTimeInsertCmd = updateController.DbConnection.CreateCommand();
				sqlText.Length = 0;
				sqlText.AppendFormat("insert into ATBPCClassValueDateTime (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, ClassValue) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}ClassValue)", preFix);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassValuesID";
				classDateTimeInsertCmd.Parameters.Add(parm);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassDefinitionID";
				classDateTimeInsertCmd.Parameters.Add(parm);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
				classDateTimeInsertCmd.Parameters.Add(parm);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValueIndex";
				classDateTimeInsertCmd.Parameters.Add(parm);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ParentHashCode";
				classDateTimeInsertCmd.Parameters.Add(parm);

				parm = classDateTimeInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValue";
				classDateTimeInsertCmd.Parameters.Add(parm);

				updateController.StoreSqlCommand(sqlText.ToString(), classDateTimeInsertCmd);
			}


			object valueToInsert = classAttributeValue.Value;

			if (valueToInsert != null)
			{
				if (valueToInsert is object[])
				{
					for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
					{
						object atomicObj = ((object[])valueToInsert)[arrIndex];
						if (atomicObj != null)
						{
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
							((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ClassValue"]).Value = updateController.AdoUtil.SqlDateTime((DateTime)atomicObj);

							updateController.DebugTraceSqlCommand("Inserting Class Value DateTime Record", classDateTimeInsertCmd);

							int count = classDateTimeInsertCmd.ExecuteNonQuery();
							if (count == 0)
							{
								throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class DateTime Value"));
							}
						}
					}
				}
				else
				{
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
					((IDataParameter)classDateTimeInsertCmd.Parameters[preFix + "ClassValue"]).Value = updateController.AdoUtil.SqlDateTime((DateTime)valueToInsert);

					updateController.DebugTraceSqlCommand("Inserting Class Value DateTime Record", classDateTimeInsertCmd);

					int count = classDateTimeInsertCmd.ExecuteNonQuery();
					if (count == 0)
					{
						throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class DateTime Value"));
					}
				}
			}
		}

		/// <summary>
		/// Writes one integer row from explicit arguments rather than from an attribute value. It
		/// is used for the child count of IClassDefinition attributes. The type code is always that
		/// of int (25), so the count reads back as a plain int.
		/// </summary>
		private void InsertIntegerValue(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int uniqueID, int index, long parentHashCode, int intValue)
		{
			if (classIntegerInsertCmd == null)
			{
				SetupIntegerInsertCmd(updateController, preFix);
			}

			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = uniqueID;
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = parentHashCode;
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = ClassValueDataType(typeof(int));
			((IDataParameter)classIntegerInsertCmd.Parameters[preFix + "ClassValue"]).Value = intValue;

			updateController.DebugTraceSqlCommand("Inserting Class Value Integer Record", classIntegerInsertCmd);

			int count = classIntegerInsertCmd.ExecuteNonQuery();
			if (count == 0)
			{
				throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class Integer Value"));
			}
		}

		/// <summary>
		/// Maps a declared value type to the number stored in fkDataTypeID and returned as
		/// ValueType by the queries. ProcessClassValueRecords switches on the same numbers. The
		/// checks run top to bottom, so a type matching several interface checks gets the first
		/// code reached, for example IUriContextValue before the general IUriValue. Types matching
		/// no check throw InvalidOperationException.
		/// </summary>
		private int ClassValueDataType(Type valueType)
		{
			if (valueType == typeof(string))
			{
				return 1;				// String
			}
			else
			{
				if (valueType == typeof(bool))
				{
					return 2;			// Boolean
				}
				else
				{
					if (valueType == typeof(double))
					{
						return 4;		// Double
					}
					else
					{
						if (valueType == typeof(DateTime))
						{
							return 6;	// DATE
						}
						else
						{
							if (valueType == typeof(int))
							{
								return 25;		// INTEGER as INTEGER
							}
							else
							{
								if (typeof(IIdentifier).IsAssignableFrom(valueType))
								{
									return 1000;	// Identifier
								}
								else
								{
									if (typeof(IUriContextValue).IsAssignableFrom(valueType))
									{
										return 1003;	// Uri Type as Context
									}
									else
									{
										if (typeof(IUriNavigateValue).IsAssignableFrom(valueType))
										{
											return 1004;	// Uri Type as Navigate
										}
										else
										{
											if (typeof(IUriValue).IsAssignableFrom(valueType))
											{
												return 1001;	// Uri Type
											}
											else
											{
												if (typeof(IClassDefinition).IsAssignableFrom(valueType))
												{
													return 1002;	// ClassDefinition
												}
												else
												{
													if (valueType == typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinitionInteger))
													{
														return 1100;	// Dynamic Integer
													}
													else
													{
														if (valueType == typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinitionDouble))
														{
															return 1101;	// Dynamic Double
														}
														else
														{
															if (valueType == typeof(Belnelia.BELRELIO.DataDefinition.IDynamicDefinitionString))
															{
																return 1102;	// Dynamic String
															}
															else
															{
																if (valueType == typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition))
																{
																	return 2000;	// ICalculationDefinition
																}
																else
																{
																	if (valueType == typeof(IClassAttributeDefinition))
																	{
																		return 2001;	// Class Attribute Definition
																	}
																	else
																	{
																		if (valueType == typeof(IClassAttributeStatusIndicator))
																		{
																			return 2002;	// Status Indicator
																		}
																		else
																		{
																			throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "ClassValueDataType", new InvalidOperationException("Unsupported Class Value Type. '" + valueType.FullName + "'"));
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes IDynamicDefinition values to ATBPCClassValueDynamicData, using the definition's
		/// DynamicDataSourceDefinitionID and its ToString text. The queries return that text in the
		/// TagInfo column. The reader passes it to DynamicDefinition.Parse with int, double or
		/// string, chosen by the stored code 1100, 1101 or 1102.
		/// </summary>
		private void InsertClassValueDynamicData(RdbmsUpdateController updateController, ClassedItem item, string preFix, int classValuesID, int classDefID, int index, IClassAttributeValue classAttributeValue, Type valueType)
		{
			IDataParameter parm = null;
			StringBuilder sqlText = new StringBuilder();

			if (classDynamicDataInsertCmd == null)
			{
				classDynamicDataInsertCmd = updateController.DbConnection.CreateCommand();
				sqlText.Length = 0;
				sqlText.AppendFormat("insert into ATBPCClassValueDynamicData (fkClassValuesID, fkClassDefinitionID, fkClassAttributeValueUniqueID, ClassValueIndex, ParentHashCode, fkDataTypeID, fkDynamicDataSourceID, ClassValue) values({0}fkClassValuesID, {0}fkClassDefinitionID, {0}fkClassAttributeValueUniqueID, {0}ClassValueIndex, {0}ParentHashCode, {0}fkDataTypeID, {0}fkDynamicDataSourceID, {0}ClassValue)", preFix);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassValuesID";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassDefinitionID";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkClassAttributeValueUniqueID";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ClassValueIndex";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "ParentHashCode";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkDataTypeID";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.ParameterName = preFix + "fkDynamicDataSourceID";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				parm = classDynamicDataInsertCmd.CreateParameter();
				parm.DbType = DbType.String;
				parm.ParameterName = preFix + "ClassValue";
				classDynamicDataInsertCmd.Parameters.Add(parm);

				updateController.StoreSqlCommand(sqlText.ToString(), classDynamicDataInsertCmd);
			}

			object valueToInsert = classAttributeValue.Value;

			if (valueToInsert != null)
			{
				if (valueToInsert is object[])
				{
					for (int arrIndex = 0; arrIndex < ((object[])valueToInsert).Length; arrIndex++)
					{
						object atomicObj = ((object[])valueToInsert)[arrIndex];
						if (atomicObj != null)
						{
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = arrIndex;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = ClassValueDataType(valueType);
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkDynamicDataSourceID"]).Value = ((IDynamicDefinition)atomicObj).DynamicDataSourceDefinitionID;
							((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ClassValue"]).Value = ((IDynamicDefinition)atomicObj).ToString();

							updateController.DebugTraceSqlCommand("Inserting Class Value DynamicData Record", classDynamicDataInsertCmd);

							int count = classDynamicDataInsertCmd.ExecuteNonQuery();
							if (count == 0)
							{
								throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class DynamicData Value"));
							}
						}
					}
				}
				else
				{
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassValuesID"]).Value = classValuesID;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = classDefID;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkClassAttributeValueUniqueID"]).Value = ((ClassAttributeValue)classAttributeValue).UniqueID;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ClassValueIndex"]).Value = index;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ParentHashCode"]).Value = ((ClassAttributeValue)classAttributeValue).ParentHashCode;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = ClassValueDataType(valueType);
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "fkDynamicDataSourceID"]).Value = ((IDynamicDefinition)valueToInsert).DynamicDataSourceDefinitionID;
					((IDataParameter)classDynamicDataInsertCmd.Parameters[preFix + "ClassValue"]).Value = ((IDynamicDefinition)valueToInsert).ToString();

					updateController.DebugTraceSqlCommand("Inserting Class Value DynamicData Record", classDynamicDataInsertCmd);

					int count = classDynamicDataInsertCmd.ExecuteNonQuery();
					if (count == 0)
					{
						throw LogHelper.Throwing(this.DiagnosticLog, log4net.Core.Level.Info, null, "AddClassValues", new DatabaseInsertException(item.Name + " Class DynamicData Value"));
					}
				}
			}
		}
		#endregion

		#region Database Connections

		/// <summary>
		/// Query text built by SetupQuery and run by ExecuteQueries; a null or empty value makes
		/// ExecuteQueries skip class values.
		/// </summary>
		private string classValuesQuery = null;
		/// <summary>
		/// Double-only query text, built only when usingLargeUnion is false.
		/// </summary>
		private string classDoubleValuesQuery = null;
		/// <summary>
		/// Extra connection for the class-value reader, which stays open across ProcessRecord calls
		/// while the base loader reads its own records.
		/// </summary>
		private IDbConnection dbClassValueConnection = null;
		/// <summary>
		/// Opened only when doubles are read through a second query.
		/// </summary>
		private IDbConnection dbClassDoubleValueConnection = null;

		/// <summary>
		/// Prepared insert commands, created on first use and reused by every later save through
		/// this loader. Each is created from the connection of the update controller that first
		/// needed it.
		/// </summary>
		private IDbCommand classValuesInsertCmd = null;
		private IDbCommand classValuesNullInsertCmd = null;
		private IDbCommand classStringInsertCmd = null;
		private IDbCommand classIntegerInsertCmd = null;
		private IDbCommand classDoubleInsertCmd = null;
		private IDbCommand classDateTimeInsertCmd = null;
		private IDbCommand classIdentifierInsertCmd = null;
		private IDbCommand classDynamicDataInsertCmd = null;

		#endregion

		/// <summary>
		/// Readers advanced in step with the item records by ProcessRecord; they stay open between
		/// calls until CloseConnections.
		/// </summary>
		private IDataReader adoClassValueDataReader = null;
		private IDataReader adoClassDoubleValueDataReader = null;

		/// <summary>
		/// True while the matching reader still sits on a row that has not been consumed. It is set
		/// by the first Read in ExecuteQueries and then by the return value of
		/// ProcessClassValueRecords.
		/// </summary>
		private bool moreClassValues = false;
		private bool moreClassDoubleValues = false;
		/// <summary>
		/// Chooses one union for all value kinds (true), or a union without doubles plus a separate
		/// double query (false). The value is fixed in SetupConnections from
		/// DbSupportsUnionsWithDoubles.
		/// </summary>
		private bool usingLargeUnion = true;

		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassedAdapterXmlFile));

		#region ObjectLoader Members

		/// <summary>
		/// Opens the class-value connection after the base connections, and a second one only when
		/// doubles need their own query. Both are released in CloseConnections.
		/// </summary>
		protected override void SetupConnections()
		{
			base.SetupConnections();
			dbClassValueConnection = adoUtil.OpenDbConnection();

			usingLargeUnion = DbSupportsUnionsWithDoubles;
			if (!usingLargeUnion)
			{
				dbClassDoubleValueConnection = adoUtil.OpenDbConnection();
			}
		}

		/// <summary>
		/// Closes and disposes whatever was opened, then sets every connection and reader field to
		/// null. The next SetupConnections therefore starts afresh, and a repeated call does
		/// nothing.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();

			if (dbClassValueConnection != null)
			{
				dbClassValueConnection.Close();
				dbClassValueConnection.Dispose();
			}

			if (adoClassValueDataReader != null)
			{
				adoClassValueDataReader.Close();
				adoClassValueDataReader.Dispose();
			}

			if (dbClassDoubleValueConnection != null)
			{
				dbClassDoubleValueConnection.Close();
				dbClassDoubleValueConnection.Dispose();
			}

			if (adoClassDoubleValueDataReader != null)
			{
				adoClassDoubleValueDataReader.Close();
				adoClassDoubleValueDataReader.Dispose();
			}

			dbClassValueConnection = null;
			dbClassDoubleValueConnection = null;
			adoClassValueDataReader = null;
			adoClassDoubleValueDataReader = null;
		}

		#region Insert Object Methods

		/// <summary>
		/// Lets the base class write the item's own rows first. It then writes the class-value set
		/// only for classed items with a positive ClassValuesID; items with an ID of 0 or below
		/// write none.
		/// </summary>
		protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
		{
			base.InsertObject(updateController, changedObj);

			if (changedObj.Item is ClassedItem)
			{
				ClassedItem item = (ClassedItem)changedObj.Item;

				if (item.ClassValuesID > 0)
				{
					AddClassValues(updateController, item);
				}
			}
		}

		#endregion

		#region Modify Object Methods

		/// <summary>
		/// Compares the item before and after the change, each resolved at the modification time. A
		/// new positive ClassValuesID that differs from the old one gets a freshly written set,
		/// while an unchanged ID keeps sharing the rows already stored. Removing the old set is
		/// left to ModifyObjectComplete.
		/// </summary>
		protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			base.ModifyObject(updateController, changedObj);

			DateTime modifyTime = changedObj.Time;
			ClassedItem prevClassItem = (ClassedItem)((ITimespanElement)changedObj.PreviousItem).At(modifyTime);
			ClassedItem newClassItem = (ClassedItem)((ITimespanElement)changedObj.NewItem).At(modifyTime);

			int prevClassValuesID = prevClassItem.ClassValuesID;
			int newClassValuesID = newClassItem.ClassValuesID;

			if (newClassValuesID > 0)
			{
				if (prevClassValuesID != newClassValuesID)
				{
					AddClassValues(updateController, newClassItem);
				}
			}
		}

		/// <summary>
		/// Runs under the same condition under which ModifyObject wrote a new set. It drops the
		/// previous item's set if no timespan row of the item refers to it any more.
		/// </summary>
		protected override void ModifyObjectComplete(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			base.ModifyObjectComplete(updateController, changedObj);

			DateTime modifyTime = changedObj.Time;
			ClassedItem prevClassItem = (ClassedItem)((ITimespanElement)changedObj.PreviousItem).At(modifyTime);
			ClassedItem newClassItem = (ClassedItem)((ITimespanElement)changedObj.NewItem).At(modifyTime);

			int prevClassValuesID = prevClassItem.ClassValuesID;
			int newClassValuesID = newClassItem.ClassValuesID;

			if (newClassValuesID > 0)
			{
				if (prevClassValuesID != newClassValuesID)
				{
					DeleteUnReferencedClassValues(updateController, prevClassItem);
				}
			}
		}

		/// <summary>
		/// Counts the item's timespan rows that still refer to its old ClassValuesID. When none do,
		/// it deletes that ID's rows from each value table and finally from ATBPCClassValues, after
		/// the rows that refer to it through fkClassValuesID. Every delete repeats the count as a
		/// subquery in its where clause, so a row is removed only if the set is still unreferenced
		/// when that statement runs.
		/// </summary>
		private void DeleteUnReferencedClassValues(RdbmsUpdateController updateController, ClassedItem originalItem)
		{
			int count;
			IDataReader reader = null;
			string timeSpanTableName = updateController.TableDefinitions.TimespanTable.Name;

			string selectString = string.Format("select Count(*) from {0} where fkID = {1} and fkClassValuesID = {2}", timeSpanTableName, originalItem.ID, originalItem.ClassValuesID);
			IDbCommand cmd = updateController.DbConnection.CreateCommand();
			cmd.CommandText = selectString;
			try
			{
				reader = cmd.ExecuteReader();
				// Count(*) returns exactly one row, so a single Read positions the reader on the
				// result.
				reader.Read();
				int referencingClasses = reader.GetInt32(0);
				// The reader is closed and cleared before the same command runs the deletes.
				// Clearing the variable keeps the finally block from closing it a second time.
				reader.Close();
				reader.Dispose();
				reader = null;
				if (referencingClasses == 0)
				{
					/*
					 * This Object doesn't have any other Timespans that share the same Class record.
					 * Remove the values from the Class Value tables.
					 */
					string[] tableNames = { "ATBPCClassValueDateTime", "AtBELRELIOClassValueDouble", "ATBPCClassValueDynamicData", "ATBPCClassValueIdentifier", "ATBPCClassValueInteger", "ATBPCClassValueString", "ATBPCClassValueNull" };
					foreach (string tableName in tableNames)
					{
						cmd.CommandText = string.Format("delete from {0} where fkClassValuesID = {1} and (({2}) = 0)", tableName, originalItem.ClassValuesID, selectString);
						count = cmd.ExecuteNonQuery();
						diagnosticLog.Debug(string.Format("DeleteUnReferencedClassValues deleted {0} records from Table '{1}'", count, tableName));
					}

					cmd.CommandText = string.Format("delete from ATBPCClassValues where ID = {0} and (({1}) = 0)", originalItem.ClassValuesID, selectString);
					count = cmd.ExecuteNonQuery();
					diagnosticLog.Debug(string.Format("DeleteUnReferencedClassValues deleted {0} records from Table 'ATBPCClassValues'", count));
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
					reader.Dispose();
				}
			}
		}

		#endregion

		#region Replace Object Methods

		/// <summary>
		/// Records every positive ClassValuesID of the original item's elements in a set shared
		/// through referencedDataKeys under typeof(IClassedItem). The set is created if this is the
		/// first use. ReplaceObject consults the same set, so sets that already exist for the
		/// original item are not inserted again.
		/// </summary>
		protected override void InitializeForReplace(ITimespanElement originalItem, Hashtable referencedDataKeys)
		{
			base.InitializeForReplace(originalItem, referencedDataKeys);

			Hashtable processedObjectKeys = (Hashtable)referencedDataKeys[typeof(IClassedItem)];
			if (processedObjectKeys == null)
			{
				processedObjectKeys = new Hashtable();
				referencedDataKeys.Add(typeof(IClassedItem), processedObjectKeys);
			}

			foreach (ClassedItem item in originalItem.Elements)
			{
				if (item.ClassValuesID > 0)
				{
					if (!processedObjectKeys.Contains(item.ClassValuesID))
					{
						processedObjectKeys.Add(item.ClassValuesID, item.ClassValuesID);
					}
				}
			}
		}

		/// <summary>
		/// Writes a replaced element's class-value set only if its ID is not yet in the shared set,
		/// then adds the ID. For elements with IDs 7, 7 and 9, and an original holding 7, only set
		/// 9 is written, and it is written once.
		/// </summary>
		protected override void ReplaceObject(RdbmsUpdateController updateController, ITimespanElement replacedItem, Hashtable referencedDataKeys)
		{
			base.ReplaceObject(updateController, replacedItem, referencedDataKeys);

			ClassedItem classItem = (ClassedItem)replacedItem;
			int classValuesID = classItem.ClassValuesID;

			if (classValuesID > 0)
			{
				Hashtable processedObjectKeys = (Hashtable)referencedDataKeys[typeof(IClassedItem)];
				if (processedObjectKeys == null)
				{
					processedObjectKeys = new Hashtable();
					referencedDataKeys.Add(typeof(IClassedItem), processedObjectKeys);
				}

				if (!processedObjectKeys.Contains(classValuesID))
				{
					AddClassValues(updateController, classItem);
					processedObjectKeys.Add(classValuesID, classValuesID);
				}
			}
		}

		/// <summary>
		/// After the replacement, removes the previous item's set when the new item has a different
		/// positive ID and no timespan row still refers to the old one.
		/// </summary>
		protected override void ReplaceObjectComplete(RdbmsUpdateController updateController, IReplaceItem replacedObj)
		{
			base.ReplaceObjectComplete(updateController, replacedObj);

			ClassedItem purgedClassItem = (ClassedItem)replacedObj.PreviousItem;
			ClassedItem newClassItem = (ClassedItem)replacedObj.NewItem;

			int purgedClassValuesID = purgedClassItem.ClassValuesID;
			int newClassValuesID = newClassItem.ClassValuesID;

			if (newClassValuesID > 0)
			{
				if (purgedClassValuesID != newClassValuesID)
				{
					DeleteUnReferencedClassValues(updateController, purgedClassItem);
				}
			}
		}

		#endregion

		#region Delete Object Methods

		private bool ClassValuesExist(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
			int count = 0;

			if (count > 0)
			{
				return true;
			}
			return false;
		}

		protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
			// Resolves the version of the item that is current at the deletion time.
			IAuditedTimespanElement item = (IAuditedTimespanElement)((ITimespanElement)changedObj.PreviousItem).At(changedObj.Time);

			// If this is a Class Definition, then we should make sure that the Class is not still referenced by any Objects
			if (item is IClassDefinition)
			{
				if (ClassValuesExist(updateController, changedObj))
				{
					throw new DatabaseDeleteException("Can not delete a Class definition if there are objects that have values for the class definition.");
				}
			}

			base.DeleteObject(updateController, changedObj);
		}

		#endregion

		#region Query Methods

		/// <summary>
		/// Merges one reader's value rows into the builder for the item at objectID and timeBeg.
		/// Rows with a lower ID are skipped, and rows for this ID and TimeBeg are consumed. Rows
		/// for a higher ID, or for the same ID with another TimeBeg, are left for a later call. It
		/// returns false once the reader runs out, and ProcessRecord stores that so the reader is
		/// not touched again. This relies on values and item records both being ordered by ID, then
		/// TimeBeg.
		/// </summary>
		private bool ProcessClassValueRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader valueReader)
		{
			bool more = true;
			IClassedItemBuilder b = (IClassedItemBuilder)builder;
			IClassValueDataCacheBuilder cvdcBuilder = (IClassValueDataCacheBuilder)builder;

			// Catch up to the right Object
			int valueObjectID = adoUtil.ReadInt32(valueReader, 0);
			// For items 5 then 8 and value rows for 3, 5 and 8: on item 5 the row for 3 is skipped
			// and the rows for 5 are read; on item 8 no skipping is needed.
			if (valueObjectID < objectID)
			{
				// The first pass rereads the current row's ID. The loop stops at the first row
				// whose ID reaches objectID, or when Read returns false, in which case more
				// becomes false and nothing is processed.
				do
				{
					this.DiagnosticLog.Debug("************ Skipping a Class Value Record. **************");
					valueObjectID = adoUtil.ReadInt32(valueReader, 0);
					if (valueObjectID >= objectID)
					{
						break;
					}
				} while (more = valueReader.Read());
			}

			// If we are on the Right Object, Process the Value Records.
			if (more)
			{
				if (valueObjectID == objectID)
				{
					if (adoUtil.ReadDateTime(valueReader, 1) == timeBeg)
					{
						// The reader already sits on a matching row, so the loop processes before
						// reading. The checks at the top stop it on the first row of another item
						// or timespan and leave that row current for the next call.
						do
						{
							// Check if there's something to do...
							valueObjectID = adoUtil.ReadInt32(valueReader, 0);
							if (valueObjectID != objectID)
							{
								break;
							}
							if (adoUtil.ReadDateTime(valueReader, 1) != timeBeg)
							{
								break;
							}

							// Process the Class Values
							int valueType = adoUtil.ReadInt32(valueReader, 3);
							// These ordinals follow the column layout of the query templates: 4
							// class definition, 5 attribute unique ID, 6 value index and 7 parent
							// hash.
							int classDefID = adoUtil.ReadInt32(valueReader, 4);
							int valueUniqueID = adoUtil.ReadInt32(valueReader, 5);
							int valueIndex = adoUtil.ReadInt32(valueReader, 6);
							long parentHash = adoUtil.ReadInt64(valueReader, 7);

							int intVal;

							object val = null;
							int uomID = 0;
							switch (valueType)
							{
								// Null rows carry unique ID -1, so after AddAppliedClass registers
								// the class with its sort index from column 18, only the
								// class-level AddDataEntry below runs.
								case 0:		// NULL, empty value record...
									((ClassedItemBuilder)b).AddAppliedClass(classDefID, adoUtil.ReadInt32(valueReader, 18));
									val = null;
									break;

								case 1:		// String
									val = adoUtil.ReadString(valueReader, 8);
									break;

								case 2:     // bool
									intVal = adoUtil.ReadInt32(valueReader, 9);
									if (intVal == 0)
									{
										val = false;
									}
									else
									{
										val = true;
									}
									break;

								// Double rows report type 4 from the query, whether they come from
								// the union or from the separate double reader.
								case 4:     // double
									val = adoUtil.ReadDouble(valueReader, 10);
									uomID = adoUtil.ReadInt32(valueReader, 11);
									break;

								case 6:     // DateTime
									val = adoUtil.ReadDateTime(valueReader, 17);
									break;

								case 25:	// INTEGER as INTEGER
									val = adoUtil.ReadInt32(valueReader, 9);
									break;

								case 1000:	// Identifier
									val = new IdentifierID(adoUtil.ReadInt32(valueReader, 12), adoUtil.ReadInt32(valueReader, 13), adoUtil.ReadInt32(valueReader, 14));
									break;

								case 1001:  // Uri
									val = new UriValue(null, adoUtil.ReadString(valueReader, 8));
									break;

								case 1003:  // Uri Context
									val = new UriContextValue(null, adoUtil.ReadString(valueReader, 8));
									break;

								case 1004:  // Uri Navigate
									val = new UriNavigateValue(null, adoUtil.ReadString(valueReader, 8));
									break;

								// Dynamic values are read from the TagInfo column (16), where the
								// queries place the stored ClassValue text.
								case 1100:	// Dynamic Integer
									val = DynamicDefinition.Parse(null, adoUtil.ReadString(valueReader, 16), typeof(int));
									break;

								case 1101:	// Dynamic Double
									val = DynamicDefinition.Parse(null, adoUtil.ReadString(valueReader, 16), typeof(double));
									break;

								case 1102:	// Dynamic String
									val = DynamicDefinition.Parse(null, adoUtil.ReadString(valueReader, 16), typeof(string));
									break;

								case 2000:		// Calculation Definition
									val = adoUtil.ReadString(valueReader, 8);
									break;

								case 2002:		// Class Attribute Status Indicator
									val = adoUtil.ReadString(valueReader, 8);
									break;
							}
							// A row with a positive class definition registers the class. A value
							// entry follows only for a positive unique ID: as an array element
							// when the index is 0 or more, and as a single value when it is
							// negative, such as the -1 written for non-array values and child
							// counts. A type code with no case leaves val null.
							if (classDefID > 0)
							{
								cvdcBuilder.AddDataEntry(classDefID);

								if (valueUniqueID > 0)
								{
									if (valueIndex >= 0)
									{
										// Array Value
										cvdcBuilder.AddDataEntry(classDefID, valueUniqueID, parentHash, valueIndex, val, uomID);
									}
									else
									{
										// Atomic Value...
										cvdcBuilder.AddDataEntry(classDefID, valueUniqueID, parentHash, val, uomID);
									}
								}
							}
							// The trace message is built only when the trace level is enabled.
							if (this.DiagnosticLog.Logger.IsEnabledFor(log4net.Core.Level.Trace))
							{
								StringBuilder traceMsg = new StringBuilder();
								traceMsg.AppendFormat("--> ClassValue: {0}, {1}", objectID.ToString(), timeBeg.ToString());
								this.DiagnosticLog.Debug(traceMsg.ToString());
							}
						} while (more = valueReader.Read());
					}
				}
			}

			return more;
		}

		/// <summary>
		/// Builds the class-value query text before the base query is set up, unless the query is
		/// an IItemContentQuery that asks for no class values. The templates receive the identity
		/// and timespan table names and aliases, the base where clause, a version filter and the
		/// date-time placeholder. Class values are therefore selected for the same items and
		/// version as the main records.
		/// </summary>
		protected override void SetupQuery(RdbmsTableDefinitions tableDefinitions, SqlParameters parameters, IQuery query)
		{
			bool classValuesRequested = true;
			if (query is IItemContentQuery)
			{
				if (!((IItemContentQuery)query).ClassValues)
				{
					classValuesRequested = false;
				}
			}

			if (classValuesRequested)
			{
				// Add the WHERE clause elements needed for retrieving item data for the appropriate release of this snapshot...
				StringBuilder selection = new StringBuilder();
				// The fragment ends in "and" because it is inserted into each union branch just
				// before the fkClassValuesID join condition.
				selection.AppendFormat(" {0}.fkVersionID = {1} and ", tableDefinitions.TimespanTable.Alias, this.FormatVersionSelection(tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias));
				string releaseSelection = selection.ToString();

				if (usingLargeUnion)
				{
					// Add the Class Attribute Value Query
					selection.Length = 0;
					selection.AppendFormat(classValueQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, releaseSelection, this.DateTimePlaceHolder);
					classValuesQuery = selection.ToString();
					this.DiagnosticLog.Debug(classValuesQuery);
				}
				else
				{
					// Add the Class Attribute Value Query (Without Double Values
					selection.Length = 0;
					selection.AppendFormat(classOtherValueQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, releaseSelection, this.DateTimePlaceHolder);
					classValuesQuery = selection.ToString();
					this.DiagnosticLog.Debug(classValuesQuery);

					// Add the Class Attribute Double Value Query
					selection.Length = 0;
					selection.AppendFormat(classDoubleValueQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, releaseSelection, this.DateTimePlaceHolder);
					classDoubleValuesQuery = selection.ToString();
					this.DiagnosticLog.Debug(classDoubleValuesQuery);
				}
			}

			base.SetupQuery(tableDefinitions, parameters, query);
		}

		protected override void ExecuteQueries(SqlParameters parameters)
		{
			base.ExecuteQueries(parameters);

			// Runs after the base queries and positions each reader on its first row, so
			// ProcessRecord starts with flags that say whether any rows exist. Without query text
			// both flags are cleared, and ProcessRecord reads no class values.
			if (!string.IsNullOrEmpty(classValuesQuery))
			{
				int cursorType = usingLargeUnion ? 5 : 4;

				adoClassValueDataReader = adoUtil.CreateReader(classValuesQuery, dbClassValueConnection, parameters.Parameters, cursorType);
				if (adoClassValueDataReader != null)
				{
					moreClassValues = adoClassValueDataReader.Read();
				}

				if (!usingLargeUnion)
				{
					// The double reader runs on its own connection with the same parameters as the
					// main class-value query.
					adoClassDoubleValueDataReader = adoUtil.CreateReader(classDoubleValuesQuery, dbClassDoubleValueConnection, parameters.Parameters, 1);
					if (adoClassDoubleValueDataReader != null)
					{
						moreClassDoubleValues = adoClassDoubleValueDataReader.Read();
					}
				}
			}
			else
			{
				moreClassValues = false;
				moreClassDoubleValues = false;
			}
		}

		/// <summary>
		/// After the base class fills the builder from the main record, drains the class-value rows
		/// for this ID and TimeBegin from each reader that still holds rows. It then reads
		/// ClassValuesID from the main record at the current column index and advances index past
		/// it. That column must therefore come right after the columns the base class reads.
		/// </summary>
		protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			base.ProcessRecord(builder, reader, ref index);

			int id = builder.ID;
			DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

			// Check for ClassValue records 
			if (moreClassValues)
			{
				moreClassValues = ProcessClassValueRecords(id, timeBeg, builder, adoClassValueDataReader);
			}

			if (moreClassDoubleValues)
			{
				moreClassDoubleValues = ProcessClassValueRecords(id, timeBeg, builder, adoClassDoubleValueDataReader);
			}

			((ClassedItemBuilder)builder).ClassValuesID = adoUtil.ReadInt32(reader, index);
			index++;
		}

		#endregion
		#endregion
	}
}
