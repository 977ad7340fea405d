/*
 * Stores the applicable categories, attribute definitions and attribute maps of class definitions
 * in three child tables, and loads them back. It builds on ClassedCollectionLoader, which handles
 * each class's own identity and timespan rows. On insert, modify or replace, parameterised insert
 * commands are built on first use and keyed by the item's ClassApplicCatsID and
 * ClassAttributeDefinitionsID, and a recursive walk writes the attribute map tree. When fetching,
 * SetupQuery must run before ExecuteQueries. ExecuteQueries opens three extra readers on the
 * connections from SetupConnections, and ProcessRecord then moves each reader forward in step with
 * the main records, matching rows by ID and TimeBeg. EncodeValueType and DecodeValueType translate
 * between CLR types and the integer codes stored in the fkDataTypeID columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using log4net;

using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.UnitOfMeasure;
using Ae=Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Implementation for a ClassDefinitionCollectionLoader.
	/// </summary>
	///
	/// <remarks>
	///
	/// <para>
	/// This class loads complete sets of class definitions from an ODBC compliant relational database.
	/// </para>
	///
	/// </remarks>
	public class ClassDefinitionCollectionLoader : ClassedCollectionLoader
	{
		/// <summary>
		/// Shared by every instance and returned through the DiagnosticLog override, so base-class
		/// logging and the Throwing calls in this class write to the same logger.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassDefinitionCollectionLoader));

		/// <summary>
		/// Format slots: {0} and {1} are the identity table name and alias, {2} and {3} the
		/// timespan table name and alias, {4} the final where clause and {5} the version filter
		/// built in SetupQuery. ReadClassApplicableCat reads ID at column 0, TimeBeg at 1 and
		/// ComponentID through ClassifierPropertyValue at 3 to 6. Ordering by ID, then TimeBeg, is
		/// what lets ProcessRecord merge these rows with the main record stream.
		/// </summary>
		private const string classCatsIDQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassApplCategoriesID, AC.ComponentID, AC.CollectionID, AC.ClassifierPropertyName, AC.ClassifierPropertyValue " +
											 "FROM {0} {1}, {2} {3}, ATBPCClassApplCategories AC where {1}.ID = {3}.fkID and {5} {3}.fkClassApplCategoriesID = AC.fkClassApplCategoriesID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";

		/// <summary>
		/// Filled by SetupQuery from classCatsIDQueryTemplate and read by ExecuteQueries, so
		/// SetupQuery has to run first.
		/// </summary>
		private string classApplicCatQuery;

		/// <summary>
		/// Uses the same slots as the category template. ReadClassAttributeValues depends on this
		/// select order: ClassAttributeID 3, Name 4, Guid 5, UniqueID 6, fkReferencedClassID 8,
		/// fkDataTypeID 9, quantity and unit IDs 10 and 11, Description 12, DefaultValue 13, bounds
		/// 14 and 15, flags 16 to 18, item category fields 19 to 22, images 23 and 24, Attributes
		/// 25, SortIndex 26. Adding a column anywhere but the end shifts these indexes.
		/// </summary>
		private const string classAttributeDefQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassAttributeDefinitionsID, CA.ID as ClassAttributeID, CA.Name, CA.Guid, CA.UniqueID, CA.fkClassDefinitionID, CA.fkReferencedClassID, CA.fkDataTypeID, CA.fkQuantityTypeID, CA.fkDefaultUomID, " +
																"CA.Description, CA.DefaultValue, CA.MinimumValue, CA.MaximumValue, CA.ReadOnly, CA.Required, CA.IsArray, CA.ItemComponentID, CA.ItemCollectionID, CA.ClassifierPropertyName, CA.ClassifierPropertyValue, CA.ImageName, CA.ImageOpenName, CA.Attributes, CA.SortIndex" +
																" FROM {0} {1}, {2} {3}, ATBPCClassAttributeDef CA where {1}.ID = {3}.fkID and {5} {3}.fkClassAttributeDefinitionsID = CA.fkClassAttributeDefinitionsID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";

		/// <summary>
		/// Built in SetupQuery and consumed in ExecuteQueries.
		/// </summary>
		private string classAttributeDefQuery;

		/// <summary>
		/// Uses the same slots again; ReadClassAttributeMapRecords takes fkParentID through
		/// UniqueID from columns 3 to 8 in this order.
		/// </summary>
		private const string classAttributeMapQueryTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkClassAttributeDefinitionsID, CA.fkParentID, "+
																"CA.fkClassDefinitionID, CA.fkClassAttributeID, CA.fkEmbeddedClassID, CA.fkDataTypeID, CA.UniqueID" +
																" FROM {0} {1}, {2} {3}, ATBPCClassAttributeMap CA where {1}.ID = {3}.fkID and {5} {3}.fkClassAttributeDefinitionsID = CA.fkClassAttributeDefinitionsID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";

		/// <summary>
		/// Built in SetupQuery and consumed in ExecuteQueries.
		/// </summary>
		private string classAttributeMapQuery;

		protected override ILog DiagnosticLog { get { return diagnosticLog; } }

		/// <summary>
		/// Used to expand categories into component, collection and classifier values when writing,
		/// and through its IdentifierConverter to rebuild categories when reading.
		/// </summary>
		private readonly Ae.IComponentServices componentSvcs;

		public ClassDefinitionCollectionLoader(Ae.IComponentServices componentSvcs, int componentID, int collectionID, Ae.IVersionDefinition versionDefinition, Ae.AdoUtilities ado, Ae.Repository.CollectionSchema collectionSchema) :
			base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
			this.componentSvcs = componentSvcs;
			// Checked up front because every category read later passes IdentifierConverter to
			// ClassDefinitionBuilder.CreateCategory. Failing here stops a loader from being
			// created that could not rebuild categories.
			if(componentSvcs.IdentifierConverter == null)
			{
				throw Ae.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ApplicationException("Could not obtain the identifier converter from component services."));
			}
		}

		#region Add Object

		/// <summary>
		/// Three connections separate from the base loader's, opened in SetupConnections, so the
		/// three child readers can stay open together while the base reader walks the main rows.
		/// </summary>
		private IDbConnection dbClassApplicCatConnection;
		private IDbConnection dbClassAttributeDefsConnection;
		private IDbConnection dbClassAttributeMapConnection;
		/// <summary>
		/// Each insert command is built on its first use and then kept in its field for the
		/// loader's lifetime; later calls only reset parameter values and execute again.
		/// </summary>
		private IDbCommand classApplicCatsInsertCmd;
		private IDbCommand classApplicCatInsertCmd;
		private IDbCommand classAttributeDefsInsertCmd;
		private IDbCommand classAttributeMapInsertCmd;
		/// <summary>
		/// These readers and their flags drive the merge in ProcessRecord. Each flag is true while
		/// its reader sits on a row not yet consumed, and becomes false for good once the reader
		/// runs out.
		/// </summary>
		private IDataReader adoClassApplicCatDataReader;
		private IDataReader adoClassAttributeDefsDataReader;
		private IDataReader adoClassAttributeMapDataReader;
		private bool moreClassApplicCat;
		private bool moreClassAttributeDefs;
		private bool moreClassAttributeMaps;

		/// <summary>
		/// Writes one ATBPCClassApplCategoriesID row tying the category set ID to the class, then
		/// one ATBPCClassApplCategories row per applicable category under that same set ID. With an
		/// empty ApplicableCategories array, only the first row is written. The first insert throws
		/// when it reports zero or fewer rows; each category insert throws when it reports zero.
		/// </summary>
		private void AddClassApplicCatsID(RdbmsUpdateController updateController, ClassDefinition item)
		{
			string preFix = updateController.PreFix;
			IDataParameter param = null;
			Ae.ICategory[] cats = item.ApplicableCategories;
			StringBuilder message = new StringBuilder();

			if(DiagnosticLog.IsDebugEnabled)
			{
				message.AppendFormat("+++ ClassApplicCatsID: Object( {0} ), ApplicCatsID( {1} ), Count: {2}",
					item.ID.ToString(), item.ClassApplicCatsID.ToString(), cats.Length.ToString());
				DiagnosticLog.Debug(message.ToString());
			}

			// The SQL text in message is stored with the command through StoreSqlCommand.
			// Parameter names are the controller's PreFix plus the column name, and the same names
			// are used below to set values, so the two spellings must stay in step.
			if(classApplicCatsInsertCmd == null)
			{
				classApplicCatsInsertCmd = updateController.DbConnection.CreateCommand();
				message.Length = 0;
				message.AppendFormat("insert into ATBPCClassApplCategoriesID (ID, fkClassDefinitionID) values({0}ID, {0}fkClassDefinitionID)", preFix);

				param = classApplicCatsInsertCmd.CreateParameter();
				param.ParameterName = preFix + "ID";
				classApplicCatsInsertCmd.Parameters.Add(param);
				param = classApplicCatsInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkClassDefinitionID";
				classApplicCatsInsertCmd.Parameters.Add(param);
				updateController.StoreSqlCommand(message.ToString(), classApplicCatsInsertCmd);
			}
			((IDataParameter)classApplicCatsInsertCmd.Parameters[preFix + "ID"]).Value = item.ClassApplicCatsID;
			((IDataParameter)classApplicCatsInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = item.ID;
			updateController.DebugTraceSqlCommand("Inserting AttributeApplicCatsID", classApplicCatsInsertCmd);
			int status = classApplicCatsInsertCmd.ExecuteNonQuery();
			if(status <= 0)
			{
				throw Ae.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddClassApplicCatsID", new Ae.Repository.DatabaseInsertException(item.Name + " Class ApplicCatsID"));
			}

			if(status > 0)
			{
				foreach(Ae.ICategory cat in cats)
				{
					if(classApplicCatInsertCmd == null)
					{
						classApplicCatInsertCmd = updateController.DbConnection.CreateCommand();
						message.Length = 0;
						message.AppendFormat("insert into ATBPCClassApplCategories (fkClassApplCategoriesID, ComponentID, CollectionID, ClassifierPropertyName, ClassifierPropertyValue) values({0}fkClassApplCategoriesID, {0}ComponentID, {0}CollectionID, {0}ClassifierPropertyName, {0}ClassifierPropertyValue)", preFix);

						param = classApplicCatInsertCmd.CreateParameter();
						param.ParameterName = preFix + "fkClassApplCategoriesID";
						classApplicCatInsertCmd.Parameters.Add(param);
						param = classApplicCatInsertCmd.CreateParameter();
						param.ParameterName = preFix + "ComponentID";
						classApplicCatInsertCmd.Parameters.Add(param);
						param = classApplicCatInsertCmd.CreateParameter();
						param.ParameterName = preFix + "CollectionID";
						classApplicCatInsertCmd.Parameters.Add(param);
						param = classApplicCatInsertCmd.CreateParameter();
						param.DbType = System.Data.DbType.String;
						param.ParameterName = preFix + "ClassifierPropertyName";
						classApplicCatInsertCmd.Parameters.Add(param);
						param = classApplicCatInsertCmd.CreateParameter();
						param.DbType = System.Data.DbType.String;
						param.ParameterName = preFix + "ClassifierPropertyValue";
						classApplicCatInsertCmd.Parameters.Add(param);
						updateController.StoreSqlCommand(message.ToString(), classApplicCatInsertCmd);
					}
					// ExpandCategory returns component ID, collection ID, classifier property name
					// and classifier property value at indexes 0 to 3, in the order of the four
					// value columns. The two strings are cast and passed through FormatDbString
					// before binding.
					object[] values = ClassDefinitionBuilder.ExpandCategory(componentSvcs, cat);
					((IDataParameter)classApplicCatInsertCmd.Parameters[preFix + "fkClassApplCategoriesID"]).Value = item.ClassApplicCatsID;
					((IDataParameter)classApplicCatInsertCmd.Parameters[preFix + "ComponentID"]).Value = values[0];
					((IDataParameter)classApplicCatInsertCmd.Parameters[preFix + "CollectionID"]).Value = values[1];
					((IDataParameter)classApplicCatInsertCmd.Parameters[preFix + "ClassifierPropertyName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, (string)values[2]);
					((IDataParameter)classApplicCatInsertCmd.Parameters[preFix + "ClassifierPropertyValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, (string)values[3]); 
					updateController.DebugTraceSqlCommand("Inserting ClassApplicCat", classApplicCatInsertCmd);
					status = classApplicCatInsertCmd.ExecuteNonQuery();
					if(status == 0)
					{
						throw Ae.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "AddClassApplicCatsID", new Ae.Repository.DatabaseInsertException(item.Name + " Class ApplicCatsID"));
					}
				}
			}
		}

		/// <summary>
		/// Writes one ATBPCClassAttributeDef row per attribute definition, all under the class's
		/// ClassAttributeDefinitionsID. Reference attributes and value attributes share the row
		/// layout but fill fkDataTypeID and DefaultValue differently, and ReadClassAttributeValues
		/// reverses this when loading.
		/// </summary>
		private void AddClassAttributeDefinitions(RdbmsUpdateController updateController, ClassDefinition item)
		{
			string preFix = updateController.PreFix;
			IDataParameter param = null;
			IClassAttributeDefinitionCollection cadCollection = item.ClassAttributeDefinitions;
			StringBuilder message = new StringBuilder();

			if(DiagnosticLog.IsDebugEnabled)
			{
				message.AppendFormat("+++ ClassAttributeDefs: Object( {0} ), Count: {1}", item.ID, cadCollection.Count);
				DiagnosticLog.Debug(message.ToString());
			}

			// An empty collection writes nothing here and does not even build the command;
			// AddClassAttributeMaps still walks the attribute map afterwards.
			if(cadCollection.Count > 0)
			{
				int classAttributeDefinitionsID = item.ClassAttributeDefinitionsID;

				if(classAttributeDefsInsertCmd == null)
				{
					classAttributeDefsInsertCmd = updateController.DbConnection.CreateCommand();
					message.Length = 0;
					// The column list and the values list are appended separately but must name
					// the same 26 columns in the same order, and each placeholder needs a matching
					// parameter created below.
					message.AppendFormat("insert into ATBPCClassAttributeDef (ID, Name, GUID, UniqueID, " +
						"fkClassAttributeDefinitionsID, fkClassDefinitionID, fkReferencedClassID, fkEmbeddedParentID, " +
						"fkDataTypeID, fkQuantityTypeID, fkDefaultUomID, Description, DefaultValue, " +
						"MinimumValue, MaximumValue, ReadOnly, Required, IsArray, ItemComponentID, ItemCollectionID, " +
						"ClassifierPropertyName, ClassifierPropertyValue, ImageName, ImageOpenName, Attributes, SortIndex) ");
					message.AppendFormat("values({0}ID, {0}Name, {0}GUID, {0}UniqueID, {0}fkClassAttributeDefinitionsID, " +
						"{0}fkClassDefinitionID, {0}fkReferencedClassID, {0}fkEmbeddedParentID, " +
						"{0}fkDataTypeID, {0}fkQuantityTypeID, {0}fkDefaultUomID, {0}Description, {0}DefaultValue, " +
						"{0}MinimumValue, {0}MaximumValue, {0}ReadOnly, {0}Required, {0}IsArray, {0}ItemComponentID, {0}ItemCollectionID, " +
						"{0}ClassifierPropertyName, {0}ClassifierPropertyValue, {0}ImageName, {0}ImageOpenName, {0}Attributes, {0}SortIndex)", preFix);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "Name";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "GUID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "UniqueID";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkClassAttributeDefinitionsID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkClassDefinitionID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkReferencedClassID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkEmbeddedParentID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkDataTypeID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkQuantityTypeID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkDefaultUomID";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "Description";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "DefaultValue";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "MinimumValue";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "MaximumValue";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ReadOnly";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "Required";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "IsArray";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ItemComponentID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ItemCollectionID";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "ClassifierPropertyName";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "ClassifierPropertyValue";
					classAttributeDefsInsertCmd.Parameters.Add(param);

					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "ImageName";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "ImageOpenName";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.DbType = System.Data.DbType.String;
					param.ParameterName = preFix + "Attributes";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					param = classAttributeDefsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "SortIndex";
					classAttributeDefsInsertCmd.Parameters.Add(param);
					updateController.StoreSqlCommand(message.ToString(), classAttributeDefsInsertCmd);
				}

				// Both bounds are reset for every attribute in the loop; -1.0e120 and 1.0e120 are
				// what gets written when a bound is null.
				double minVal = -1.0e120;
				double maxVal = 1.0e120;
				foreach(IClassAttributeDefinition cad in cadCollection)
				{
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ID"]).Value = cad.ID;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "Name"]).Value = cad.Name;

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "GUID"]).Value = cad.Guid.ToString("N");
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "UniqueID"]).Value = cad.UniqueID;

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkClassAttributeDefinitionsID"]).Value = classAttributeDefinitionsID;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = cad.ClassDefinitionID;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkReferencedClassID"]).Value = cad.ReferencedClassID;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkQuantityTypeID"]).Value = cad.QuantityTypeID;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkDefaultUomID"]).Value = cad.DefaultUOMID;

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkEmbeddedParentID"]).Value = 0;

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "Description"]).Value = adoUtil.FormatDbString(updateController.DbConnection, cad.Description);
					// Reference attributes get type code 2001, the code EncodeValueType gives
					// IClassAttributeDefinition, and their ReferencedAttribute text goes into
					// DefaultValue. Other attributes get their own value type code and their
					// AttributeMetaData, which requires them to be ClassAttributeDefinition
					// instances.
					if(!cad.IsReferenceAttribute)
					{
						((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = EncodeValueType(cad.ValueType);
						((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "DefaultValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, ((ClassAttributeDefinition)cad).AttributeMetaData); 
					}
					else
					{
						((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = EncodeValueType(typeof(IClassAttributeDefinition));
						((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "DefaultValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, cad.ReferencedAttribute);
					}

					// Worked example: a null MinimumValue is stored as -1.0e120, and
					// ReadClassAttributeValues applies a minimum only when the stored value is
					// above -1.0e100, so it comes back unset. A stored 0.5 comes back as 0.5. A
					// non-null bound must be a boxed double for these casts to succeed.
					if(cad.MinimumValue != null)
						minVal = (double)cad.MinimumValue;
					else
						minVal = -1.0e120;
					if(cad.MaximumValue != null)
						maxVal = (double)cad.MaximumValue;
					else
						maxVal = 1.0e120;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "MinimumValue"]).Value = minVal;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "MaximumValue"]).Value = maxVal;

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ReadOnly"]).Value = cad.ReadOnly ? 1 : 0;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "Required"]).Value = cad.Required ? 1 : 0;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "IsArray"]).Value = cad.IsArray ? 1 : 0;

					// The item category columns are filled only when the category exists and its
					// CategorizedType is not IIdentity; otherwise zeros and empty strings are
					// written. On reading, the category is rebuilt only for attributes whose value
					// type is IIdentifier.
					Ae.ICategory category = cad.ValueCategory;
					int component;
					int collection;
					string propName;
					string propValue;
					if(category != null && category.CategorizedType.Equals(typeof(Ae.IIdentity)) == false)
					{
						object[] values = ClassDefinitionBuilder.ExpandCategory(componentSvcs, category);
						component = (int)values[0];
						collection = (int)values[1];
						propName = (string)values[2];
						propValue = (string)values[3];
					}
					else
					{
						component = 0;
						collection = 0;
						propName = "";
						propValue = "";
					}
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ItemComponentID"]).Value = component;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ItemCollectionID"]).Value = collection;
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ClassifierPropertyName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, propName);
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ClassifierPropertyValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, propValue);

					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ImageName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, cad.ImageName);
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "ImageOpenName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, cad.ImageOpenName);
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "Attributes"]).Value = adoUtil.FormatDbString(updateController.DbConnection, ((ClassAttributeDefinitionBase)cad).EncodedAttributesData);
					((IDataParameter)classAttributeDefsInsertCmd.Parameters[preFix + "SortIndex"]).Value = cad.SortIndex;

					// A zero row count raises DatabaseInsertException naming the class and the
					// attribute, and leaves the rest of the loop unrun.
					updateController.DebugTraceSqlCommand("Inserting Class Attribute Definition", classAttributeDefsInsertCmd);
					int status = classAttributeDefsInsertCmd.ExecuteNonQuery();
					if(status == 0)
					{
						throw Ae.LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "AddClassAttributeDefinitions", new Ae.Repository.DatabaseInsertException(item.Name + " :: " + cad.Name));
					}
				}
			}
		}

		/// <summary>
		/// Makes sure the map insert command exists, then hands the item's ClassAttributeMap to
		/// InsertMapEntries starting at parent key 0, the root level.
		/// </summary>
		private void AddClassAttributeMaps(RdbmsUpdateController updateController, ClassDefinition item)
		{
			string preFix = updateController.PreFix;
			IDataParameter param = null;
			StringBuilder message = new StringBuilder();
			IClassAttributeMap cam = item.ClassAttributeMap;

			if(DiagnosticLog.IsDebugEnabled)
			{
				message.AppendFormat("+++ ClassAttributeDefs: Object( {0} )", item.ID);
				DiagnosticLog.Debug(message.ToString());
			}

			if(classAttributeMapInsertCmd == null)
			{
				classAttributeMapInsertCmd = updateController.DbConnection.CreateCommand();
				message.Length = 0;
				message.AppendFormat("insert into ATBPCClassAttributeMap (fkClassAttributeDefinitionsID, " +
					"fkParentID, fkClassDefinitionID, fkClassAttributeID, fkEmbeddedClassID, fkDataTypeID, UniqueID) " +
					"values({0}fkClassAttributeDefinitionsID, {0}fkParentID, {0}fkClassDefinitionID, {0}fkClassAttributeID, " +
					"{0}fkEmbeddedClassID, {0}fkDataTypeID, {0}UniqueID)", preFix);

				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkClassAttributeDefinitionsID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkParentID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkClassDefinitionID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkClassAttributeID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkEmbeddedClassID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "fkDataTypeID";
				classAttributeMapInsertCmd.Parameters.Add(param);
				param = classAttributeMapInsertCmd.CreateParameter();
				param.ParameterName = preFix + "UniqueID";
				classAttributeMapInsertCmd.Parameters.Add(param);

				updateController.StoreSqlCommand(message.ToString(), classAttributeMapInsertCmd);
			}
			InsertMapEntries(updateController, item, preFix, cam, item.ClassAttributeDefinitionsID, item.ID, 0);
		}

		/// <summary>
		/// Requires classAttributeMapInsertCmd to have been built by AddClassAttributeMaps. It
		/// inserts every map entry whose parent key is parentID, then calls itself once per entry,
		/// using that entry's UniqueID as the next parent key. Example: root entries A (UniqueID 1)
		/// and B (UniqueID 2), with C under A. A and B are inserted first; the call for parent 1
		/// inserts C; the call for parent 2 finds nothing. All rows share one
		/// fkClassAttributeDefinitionsID.
		/// </summary>
		private void InsertMapEntries(RdbmsUpdateController updateController, ClassDefinition item, string preFix, IClassAttributeMap cam,
			int classAttributeDefsID, int classDefinitionID, int parentID)
		{
			// The parent key selects one level of the map; the first call passes 0.
			IClassAttributeMapInfo[] info = cam.GetClassAttributeMapInfo(parentID);

			foreach(IClassAttributeMapInfo mapInfo in info)
			{
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkClassAttributeDefinitionsID"]).Value = classAttributeDefsID;
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkParentID"]).Value = mapInfo.ParentClass;
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkClassDefinitionID"]).Value = mapInfo.ClassDefinitionID;
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkClassAttributeID"]).Value = mapInfo.ClassAttributeDefinitionID;
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkEmbeddedClassID"]).Value = mapInfo.EmbeddedClassDefinitionID;
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = EncodeValueType(mapInfo.ValueType);
				((IDataParameter)classAttributeMapInsertCmd.Parameters[preFix + "UniqueID"]).Value = mapInfo.UniqueID;

				updateController.DebugTraceSqlCommand("Inserting Class Attribute Map record", classAttributeMapInsertCmd);
				int status = classAttributeMapInsertCmd.ExecuteNonQuery();
				if(status == 0)
				{
					throw Ae.LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "InsertMapEntries", new Ae.Repository.DatabaseInsertException(item.Name));
				}
			}

			// Kept as a separate loop so that all siblings are inserted before any of their
			// children.
			foreach(IClassAttributeMapInfo mapInfo in info)
			{
				InsertMapEntries(updateController, item, preFix, cam, classAttributeDefsID, mapInfo.EmbeddedClassDefinitionID, mapInfo.UniqueID);
			}

		}

		/// <summary>
		/// Opens the base connections first, then one extra connection per child reader;
		/// CloseConnections releases all of them.
		/// </summary>
		protected override void SetupConnections()
		{
			base.SetupConnections();
			dbClassApplicCatConnection = adoUtil.OpenDbConnection();
			dbClassAttributeDefsConnection = adoUtil.OpenDbConnection();
			dbClassAttributeMapConnection = adoUtil.OpenDbConnection();
		}

		/// <summary>
		/// Each field is set to null after closing, so a second close does nothing and a later
		/// SetupConnections starts with new connections.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();
			if(dbClassApplicCatConnection != null)
			{
				dbClassApplicCatConnection.Close();
				dbClassApplicCatConnection.Dispose();
			}
			if(dbClassAttributeDefsConnection != null)
			{
				dbClassAttributeDefsConnection.Close();
				dbClassAttributeDefsConnection.Dispose();
			}
			if(dbClassAttributeMapConnection != null)
			{
				dbClassAttributeMapConnection.Close();
				dbClassAttributeMapConnection.Dispose();
			}
			dbClassApplicCatConnection = null;
			dbClassAttributeDefsConnection = null;
			dbClassAttributeMapConnection = null;
		}

		/// <summary>
		/// The base writes the class's own rows first. A set ID of zero or less means the class has
		/// no categories or no attribute definitions, and the matching child rows are skipped.
		/// Attribute definitions and the map share ClassAttributeDefinitionsID, so they are always
		/// written together.
		/// </summary>
		protected override void InsertObject(RdbmsUpdateController updateController, Ae.Repository.IAddItem changedObj)
		{
			base.InsertObject (updateController, changedObj);

			ClassDefinition item = (ClassDefinition)changedObj.Item;
			if(item.ClassApplicCatsID > 0)
			{
				AddClassApplicCatsID(updateController, item);
			}
			if(item.ClassAttributeDefinitionsID > 0)
			{
				AddClassAttributeDefinitions(updateController, item);
				AddClassAttributeMaps(updateController, item);
			}
		}

		#endregion

		#region Modify Object

		/// <summary>
		/// Both the previous and the new version are taken at the change time. Child rows are
		/// written only when the new set ID is positive and differs from the old one. For example,
		/// old 7 and new 7 reuses the stored rows, old 7 and new 9 inserts set 9, and new 0 writes
		/// nothing.
		/// </summary>
		protected override void ModifyObject(RdbmsUpdateController updateController, Ae.Repository.IModifyItemAt changedObj)
		{
			base.ModifyObject (updateController, changedObj);

			DateTime objTime = changedObj.Time;
			ClassDefinition prevItem = (ClassDefinition)((Ae.Repository.ITimespanElement)changedObj.PreviousItem).At(objTime);
			ClassDefinition newItem = (ClassDefinition)((Ae.Repository.ITimespanElement)changedObj.NewItem).At(objTime);

			int oldappCatsID = prevItem.ClassApplicCatsID;
			int newappCatsID = newItem.ClassApplicCatsID;

			if(newappCatsID > 0 && oldappCatsID != newappCatsID)
			{
				AddClassApplicCatsID(updateController, newItem);
			}

			int oldAttrDefsID = prevItem.ClassAttributeDefinitionsID;
			int newAttrDefsID = newItem.ClassAttributeDefinitionsID;

			if(newAttrDefsID > 0 && oldAttrDefsID != newAttrDefsID)
			{
				AddClassAttributeDefinitions(updateController, newItem);
				AddClassAttributeMaps(updateController, newItem);
			}
		}

		#endregion

		#region Replace Object

		/// <summary>
		/// Before replacement, collects every positive set ID used by the original item's elements
		/// into per-type tables inside referencedDataKeys, creating a table when it is absent.
		/// Category sets are filed under ICategory and attribute sets under
		/// IClassAttributeDefinition. ReplaceObject checks these tables so that sets already stored
		/// are not inserted again.
		/// </summary>
		protected override void InitializeForReplace(Ae.Repository.ITimespanElement originalItem, Hashtable referencedDataKeys)
		{
			base.InitializeForReplace (originalItem, referencedDataKeys);

			Hashtable classApplicCatsKeys = (Hashtable)referencedDataKeys[typeof(Ae.ICategory)];
			Hashtable classAttributeDefsKeys = (Hashtable)referencedDataKeys[typeof(IClassAttributeDefinition)];

			if(classApplicCatsKeys == null)
			{
				classApplicCatsKeys = new Hashtable();
				referencedDataKeys.Add(typeof(Ae.ICategory), classApplicCatsKeys);
			}
			if(classAttributeDefsKeys == null)
			{
				classAttributeDefsKeys = new Hashtable();
				referencedDataKeys.Add(typeof(IClassAttributeDefinition), classAttributeDefsKeys);
			}

			foreach(ClassDefinition item in originalItem.Elements)
			{
				int applicCatsID = item.ClassApplicCatsID;
				int attrDefsID = item.ClassAttributeDefinitionsID;

				if(applicCatsID > 0 && !classApplicCatsKeys.Contains(applicCatsID))
				{
					classApplicCatsKeys.Add(applicCatsID, applicCatsID);
				}
				if(attrDefsID > 0 && !classAttributeDefsKeys.Contains(attrDefsID))
				{
					classAttributeDefsKeys.Add(attrDefsID, attrDefsID);
				}
			}
		}

		/// <summary>
		/// Inserts a category set or attribute set only the first time its ID is seen, then records
		/// the ID. For example, two replaced items sharing attribute set 12 write set 12 once, and
		/// a set 12 already collected by InitializeForReplace is not written at all. The tables are
		/// created here too if they are missing.
		/// </summary>
		protected override void ReplaceObject(RdbmsUpdateController updateController, Ae.Repository.ITimespanElement replacedItem, Hashtable referencedDataKeys)
		{
			base.ReplaceObject(updateController, replacedItem, referencedDataKeys);
			ClassDefinition item = (ClassDefinition)replacedItem;
			int applicCatsID = item.ClassApplicCatsID;
			int attrDefsID = item.ClassAttributeDefinitionsID;

			if(applicCatsID > 0)
			{
				Hashtable classApplicCatsKeys = (Hashtable)referencedDataKeys[typeof(Ae.ICategory)];
				if(classApplicCatsKeys == null)
				{
					classApplicCatsKeys = new Hashtable();
					referencedDataKeys.Add(typeof(Ae.ICategory), classApplicCatsKeys);
				}

				if(!classApplicCatsKeys.Contains(applicCatsID))
				{
					AddClassApplicCatsID(updateController, item);
					classApplicCatsKeys.Add(applicCatsID, applicCatsID);
				}
			}
			if(attrDefsID > 0)
			{
				Hashtable classAttributeDefsKeys = (Hashtable)referencedDataKeys[typeof(IClassAttributeDefinition)];
				if(classAttributeDefsKeys == null)
				{
					classAttributeDefsKeys = new Hashtable();
					referencedDataKeys.Add(typeof(IClassAttributeDefinition), classAttributeDefsKeys);
				}

				if(!classAttributeDefsKeys.Contains(attrDefsID))
				{
					AddClassAttributeDefinitions(updateController, item);
					AddClassAttributeMaps(updateController, item);
					classAttributeDefsKeys.Add(attrDefsID, attrDefsID);
				}
			}
		}

		#endregion

		#region Delete Object

		/// <summary>
		/// Only delegates to the base; this override removes no rows from the category, attribute
		/// definition or map tables.
		/// </summary>
		protected override void DeleteObject(RdbmsUpdateController updateController, Ae.Repository.IDeleteItemAt changedObj)
		{
			base.DeleteObject (updateController, changedObj);
		}

		#endregion

		#region Data Fetch

		/// <summary>
		/// preSpec becomes " &lt;timespan alias&gt;.fkVersionID = &lt;selection&gt; and ". It fills
		/// slot {5}, just after the identity-to-timespan join, so each child query is limited to
		/// the selected version. All three child queries are built before base.SetupQuery runs.
		/// </summary>
		protected override void SetupQuery(Ae.Repository.RdbmsTableDefinitions tableDefinitions, Ae.Repository.SqlParameters parameters, Ae.IQuery query)
		{
			StringBuilder sb = new StringBuilder();

			// Add the Where Clause terms that specify the current version.
			sb.AppendFormat(" {0}.fkVersionID = {1} and ", tableDefinitions.TimespanTable.Alias, FormatVersionSelection(tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias));

			string preSpec = sb.ToString();  // This will prefix all where clause terms with the above clause.

			sb.Length = 0;
			sb.AppendFormat(classCatsIDQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias,
				tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, preSpec);
			classApplicCatQuery = sb.ToString();
			DiagnosticLog.Debug(classApplicCatQuery);

			sb.Length = 0;
			sb.AppendFormat(classAttributeDefQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias,
				tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, preSpec);
			classAttributeDefQuery = sb.ToString();
			DiagnosticLog.Debug(classAttributeDefQuery);

			sb.Length = 0;
			sb.AppendFormat(classAttributeMapQueryTemplate, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias,
				tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, preSpec);
			classAttributeMapQuery = sb.ToString();
			DiagnosticLog.Debug(classAttributeMapQuery);

			// The remaining tables are supported in the base class.
			base.SetupQuery(tableDefinitions, parameters, query);

		}

		/// <summary>
		/// Runs after the base queries. Each child reader is opened on its own connection with the
		/// same fill parameters, then read once so its flag shows whether a first row exists. When
		/// CreateReader returns null, that flag keeps its previous value.
		/// </summary>
		protected override void ExecuteQueries(SqlParameters parameters)
		{
			base.ExecuteQueries(parameters);

			adoClassApplicCatDataReader = adoUtil.CreateReader(classApplicCatQuery, dbClassApplicCatConnection, fillParameters.Parameters);
			if(adoClassApplicCatDataReader != null)
				moreClassApplicCat = adoClassApplicCatDataReader.Read();

			adoClassAttributeDefsDataReader = adoUtil.CreateReader(classAttributeDefQuery, dbClassAttributeDefsConnection, fillParameters.Parameters);
			if(adoClassAttributeDefsDataReader != null)
				moreClassAttributeDefs = adoClassAttributeDefsDataReader.Read();

			adoClassAttributeMapDataReader = adoUtil.CreateReader(classAttributeMapQuery, dbClassAttributeMapConnection, fillParameters.Parameters);
			if(adoClassAttributeMapDataReader != null)
				moreClassAttributeMaps = adoClassAttributeMapDataReader.Read();
		}

		/// <summary>
		/// Called once per main row, after the base has read its columns. It first moves each child
		/// reader to the rows for this object ID and TimeBeg and passes them to the builder. This
		/// merge needs the main rows in ascending ID then TimeBeg order, the same order the child
		/// queries use. A reader whose flag has become false is skipped for all later rows.
		/// </summary>
		protected override void ProcessRecord(Ae.Repository.IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			base.ProcessRecord (builder, reader, ref index);

			int objectID = builder.ID;
			ClassDefinitionBuilder classBuilder = (ClassDefinitionBuilder)builder;
			DateTime timeBeg = classBuilder.TimeBegin;

			if(moreClassApplicCat == true)
			{
				moreClassApplicCat = ReadClassApplicableCat(objectID, timeBeg, classBuilder, adoClassApplicCatDataReader);
			}
			if(moreClassAttributeDefs == true)
			{
				moreClassAttributeDefs = ReadClassAttributeValues(objectID, timeBeg, classBuilder, adoClassAttributeDefsDataReader);
			}
			if(moreClassAttributeMaps == true)
			{
				moreClassAttributeMaps = ReadClassAttributeMapRecords(objectID, timeBeg, classBuilder, adoClassAttributeMapDataReader);
			}

			// The class's six columns sit at index to index+5 of the main row: parent class,
			// category set ID, attribute set ID, Required as a byte, image name and open image
			// name. index is then moved past them for any reads that follow.
			classBuilder.ParentClassID = adoUtil.ReadInt32(reader, index);
			classBuilder.ClassApplicCatsID = adoUtil.ReadInt32(reader, index + 1);
			classBuilder.ClassAttributeDefinitionsID = adoUtil.ReadInt32(reader, index + 2);
			classBuilder.Required = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 3));
			classBuilder.ImageName = adoUtil.ReadString(reader, index + 4);
			classBuilder.ImageOpenName = adoUtil.ReadString(reader, index + 5);
			index = index + 6;
		}

		#region Data Read Support Methods

		/// <summary>
		/// Skips rows whose ID is below objectID, then consumes every consecutive row matching both
		/// objectID and timeBeg. It returns false once the reader is exhausted and true otherwise.
		/// Example: with rows (3,T1), (3,T1), (5,T2) and the record (5,T1), both ID 3 rows are
		/// skipped. Row (5,T2) does not match T1, so it stays for a later (5,T2) record.
		/// </summary>
		private bool ReadClassApplicableCat(int objectID, DateTime timeBeg, Ae.Repository.IRepositoryItemBuilder builder, IDataReader catsReader)
		{
			bool verbose = DiagnosticLog.IsDebugEnabled;
			bool catsReaderOK = true;

			// Skip any Applicable Category records that precede the current Identity Builder ID.
			if(adoUtil.ReadInt32(catsReader, 0) < objectID)
			{
				for(;;)
				{
					if(verbose)
					{
						DiagnosticLog.Debug("************ Skipping a Class Applicable Category Record. **************");
					}
					if(adoUtil.ReadInt32(catsReader, 0) >= objectID)
					{
						break;
					}
					catsReaderOK = catsReader.Read();
					if(!catsReaderOK)
						break;
				}
			}

			// Now, read all Cats that belong to this object.
			if(catsReaderOK && adoUtil.ReadInt32(catsReader, 0) == objectID && adoUtil.ReadDateTime(catsReader, 1) == timeBeg)
			{
				ArrayList cats = new ArrayList();
				for(;;)
				{
					if(adoUtil.ReadInt32(catsReader, 0) != objectID || adoUtil.ReadDateTime(catsReader, 1) != timeBeg)
						break;

					int compID = adoUtil.ReadInt32(catsReader, 3);
					int collID = adoUtil.ReadInt32(catsReader, 4);
					// The classifier name and value are trimmed before the category is rebuilt
					// with ClassRepository.AllItemCategory.
					string propName = adoUtil.ReadString(catsReader, 5).Trim();
					string propVal = adoUtil.ReadString(catsReader, 6).Trim();
					Ae.ICategory cat = ClassDefinitionBuilder.CreateCategory(componentSvcs.IdentifierConverter, compID, collID, propName, propVal, ClassRepository.AllItemCategory);
					cats.Add(cat);

					if(verbose)
					{
						StringBuilder message = new StringBuilder();
						message.AppendFormat("--> ApplicableCategory: {0}, {1}", objectID.ToString(), timeBeg.ToString());
						DiagnosticLog.Debug(message.ToString());
					}
					catsReaderOK = catsReader.Read();
					if(!catsReaderOK)
						break;
				}

				if(cats.Count > 0)
				{
					((ClassDefinitionBuilder)builder).ApplicableCategories = (Ae.ICategory[])cats.ToArray(typeof(Ae.ICategory));
				}
			}

			return catsReaderOK;
		}

		/// <summary>
		/// Follows the same skip-then-consume pattern as ReadClassApplicableCat, adding one
		/// attribute definition to the builder's collection per matching row. Returns false once
		/// the reader is exhausted.
		/// </summary>
		private bool ReadClassAttributeValues(int objectID, DateTime timeBeg, Ae.Repository.IRepositoryItemBuilder builder, IDataReader classAttributesReader)
		{
			bool verbose = DiagnosticLog.IsDebugEnabled;
			bool classAttrsReaderOK = true;

			// Skip any ClassAttribute records that precede the current Identity Builder ID.
			if(adoUtil.ReadInt32(classAttributesReader, 0) < objectID)
			{
				for(;;)
				{
					if(verbose)
					{
						DiagnosticLog.Debug("************ Skipping a Class Attribute Record. **************");
					}
					if(adoUtil.ReadInt32(classAttributesReader, 0) >= objectID)
					{
						break;
					}
					classAttrsReaderOK = classAttributesReader.Read();
					if(!classAttrsReaderOK)
						break;
				}
			}

			// Now, read all Attributes that belong to this object.
			if(classAttrsReaderOK && adoUtil.ReadInt32(classAttributesReader, 0) == objectID && adoUtil.ReadDateTime(classAttributesReader, 1) == timeBeg)
			{
				IClassAttributeDefinitionCollectionBuilder cadCollectionBuilder = ((IClassDefinitionBuilder)builder).ClassAttributeDefinitions;
				// One attribute builder serves every row, so Clear is called at the top of each
				// pass.
				ClassAttributeDefinitionBuilder attrBuilder = (ClassAttributeDefinitionBuilder)cadCollectionBuilder.CreateClassAttributeDefinitionBuilder();
				for(;;)
				{
					if(adoUtil.ReadInt32(classAttributesReader, 0) != objectID || adoUtil.ReadDateTime(classAttributesReader, 1) != timeBeg)
						break;

					attrBuilder.Clear();

					int ID = adoUtil.ReadInt32(classAttributesReader, 3);
					Guid guid = Ae.GuidConverter.Parse(adoUtil.ReadString(classAttributesReader, 5));
					attrBuilder.SetIdentity(ID, guid);
					attrBuilder.Name = adoUtil.ReadString(classAttributesReader, 4);
					attrBuilder.UniqueID = adoUtil.ReadInt32(classAttributesReader, 6);
					attrBuilder.Description = adoUtil.ReadString(classAttributesReader, 12);
					attrBuilder.ReadOnly = Convert.ToBoolean(adoUtil.ReadByte(classAttributesReader, 16));
					attrBuilder.Required = Convert.ToBoolean(adoUtil.ReadByte(classAttributesReader, 17));

					// Code 2001 marks a reference attribute, as written by
					// AddClassAttributeDefinitions. For it, only ReferencedAttribute is restored,
					// from the DefaultValue column; type, quantity, unit, bounds, images,
					// Attributes, SortIndex and IsArray are not read.
					int dataTypeID = adoUtil.ReadInt32(classAttributesReader, 9);
					if(dataTypeID != 2001)
					{
						attrBuilder.ValueType = DecodeValueType(dataTypeID);
						attrBuilder.ReferenceClassID = adoUtil.ReadInt32(classAttributesReader, 8);
						attrBuilder.QuantityTypeID = adoUtil.ReadInt32(classAttributesReader, 10);
						attrBuilder.DefaultUOMID = adoUtil.ReadInt32(classAttributesReader, 11);
						attrBuilder.AttributeMetaData = adoUtil.ReadString(classAttributesReader, 13);
						double minVal = adoUtil.ReadDouble(classAttributesReader, 14);
						double maxVal = adoUtil.ReadDouble(classAttributesReader, 15);
						attrBuilder.ImageName = adoUtil.ReadString(classAttributesReader, 23);
						attrBuilder.ImageOpenName = adoUtil.ReadString(classAttributesReader, 24);
						attrBuilder.EncodedAttributesData = adoUtil.ReadString(classAttributesReader, 25);
						attrBuilder.SortIndex = adoUtil.ReadInt32(classAttributesReader, 26);
						// Bounds written as -1.0e120 or 1.0e120 fall outside ±1.0e100 and leave
						// MinimumValue or MaximumValue unset. For example, a stored maximum of
						// 250.0 is applied, while a stored 1.0e120 is not.
						if(minVal > -1.0e100)
						{
							attrBuilder.MinimumValue = minVal;
						}
						if(maxVal < 1.0e100)
						{
							attrBuilder.MaximumValue = maxVal;
						}
						attrBuilder.IsArray = Convert.ToBoolean(adoUtil.ReadByte(classAttributesReader, 18));
						// The item category columns are turned back into a ValueCategory only for
						// identifier-valued attributes.
						if(attrBuilder.ValueType == typeof(Ae.IIdentifier))
						{
							int compID = adoUtil.ReadInt32(classAttributesReader, 19);
							int collID = adoUtil.ReadInt32(classAttributesReader, 20);
							string propName = adoUtil.ReadString(classAttributesReader, 21);
							string propVal = adoUtil.ReadString(classAttributesReader, 22);
							attrBuilder.ValueCategory = ClassDefinitionBuilder.CreateCategory(componentSvcs.IdentifierConverter, compID, collID, propName, propVal, ClassRepository.AllItemCategory);
						}
					}
					else
					{
						attrBuilder.ReferencedAttribute = adoUtil.ReadString(classAttributesReader, 13);
					}

					cadCollectionBuilder.Add(attrBuilder);

					if(verbose)
					{
						StringBuilder message = new StringBuilder();
						message.AppendFormat("--> ClassAttribute: {0}, {1}", objectID.ToString(), timeBeg.ToString());
						DiagnosticLog.Debug(message.ToString());
					}
					classAttrsReaderOK = classAttributesReader.Read();
					if(!classAttrsReaderOK)
						break;
				}
			}

			return classAttrsReaderOK;
		}

		/// <summary>
		/// Follows the same skip-then-consume pattern. Each matching row becomes one AddMapEntry
		/// call with its data type decoded, rebuilding what InsertMapEntries wrote. Returns false
		/// once the reader is exhausted.
		/// </summary>
		private bool ReadClassAttributeMapRecords(int objectID, DateTime timeBeg, Ae.Repository.IRepositoryItemBuilder builder, IDataReader classAttributeMapReader)
		{
			bool verbose = DiagnosticLog.IsDebugEnabled;
			bool classAttrsReaderOK = true;

			// Skip any Class Attribute Map records that precede the current Identity Builder ID.
			if(adoUtil.ReadInt32(classAttributeMapReader, 0) < objectID)
			{
				for(;;)
				{
					if(verbose)
					{
						DiagnosticLog.Debug("************ Skipping a Class Attribute Map Record. **************");
					}
					if(adoUtil.ReadInt32(classAttributeMapReader, 0) >= objectID)
					{
						break;
					}
					classAttrsReaderOK = classAttributeMapReader.Read();
					if(!classAttrsReaderOK)
						break;
				}
			}

			// Now, read all map records that belong to this object.
			if(classAttrsReaderOK && adoUtil.ReadInt32(classAttributeMapReader, 0) == objectID && adoUtil.ReadDateTime(classAttributeMapReader, 1) == timeBeg)
			{
				for(;;)
				{
					if(adoUtil.ReadInt32(classAttributeMapReader, 0) != objectID || adoUtil.ReadDateTime(classAttributeMapReader, 1) != timeBeg)
						break;

					int parentID = adoUtil.ReadInt32(classAttributeMapReader, 3);
					int classDefID = adoUtil.ReadInt32(classAttributeMapReader, 4);
					int classAttrID = adoUtil.ReadInt32(classAttributeMapReader, 5);
					int embClassDefID = adoUtil.ReadInt32(classAttributeMapReader, 6);
					int dataType = adoUtil.ReadInt32(classAttributeMapReader, 7);
					int uniqueID = adoUtil.ReadInt32(classAttributeMapReader, 8);
					((ClassDefinitionBuilder)builder).AddMapEntry(classDefID, classAttrID, parentID, embClassDefID, DecodeValueType(dataType), uniqueID);

					if(verbose)
					{
						StringBuilder message = new StringBuilder();
						message.AppendFormat("--> ClassAttributeMap: {0}, {1}", objectID.ToString(), timeBeg.ToString());
						DiagnosticLog.Debug(message.ToString());
					}
					classAttrsReaderOK = classAttributeMapReader.Read();
					if(!classAttrsReaderOK)
						break;
				}
			}

			return classAttrsReaderOK;
		}

		/// <summary>
		/// The inverse of EncodeValueType: each listed code maps to one type, and any other code
		/// throws InvalidOperationException. A new type needs a case here and a branch in
		/// EncodeValueType with the same code, or stored rows of that type will not load.
		/// </summary>
		private Type DecodeValueType(int valueTypeID)
		{
			Type valueType = null;

			switch(valueTypeID)
			{
				case 1:
					valueType = typeof(string);
					break;
				case 2:
					valueType = typeof(bool);
					break;
				case 4:
					valueType = typeof(double);
					break;
				case 6:
					valueType = typeof(DateTime);
					break;
				case 25:
					valueType = typeof(int);
					break;
				case 1000:
					valueType = typeof(Ae.IIdentifier);
					break;
				case 1001:
					valueType = typeof(Ae.Repository.IUriValue);
					break;
				case 1002:
					valueType = typeof(IClassDefinition);
					break;
				case 1003:
					valueType = typeof(Ae.Repository.IUriContextValue);
					break;
				case 1004:
					valueType = typeof(Ae.Repository.IUriNavigateValue);
					break;
				case 1100:
					valueType = typeof(IDynamicDefinitionInteger);
					break;
				case 1101:
					valueType = typeof(IDynamicDefinitionDouble);
					break;
				case 1102:
					valueType = typeof(IDynamicDefinitionString);
					break;
				case 2000:
					valueType = typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition);
					break;
				case 2001:
					valueType = typeof(IClassAttributeDefinition);
					break;
				case 2002:
					valueType = typeof(IClassAttributeStatusIndicator);
					break;
				default:
					throw Ae.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "EncodeValueType", new InvalidOperationException("Unsupported Value Type ID. '" + valueTypeID.ToString() + "'"));
			}

			return valueType;
		}

		/// <summary>
		/// Compares with exact Type equality, so a subclass, or a class implementing one of the
		/// listed interfaces, matches no branch and throws.
		/// </summary>
		private int EncodeValueType(Type valueType)
		{
			int valTypeID = 0;

			if(valueType.Equals(typeof(string))) 				valTypeID = 1;
			else if(valueType.Equals(typeof(bool)))	 			valTypeID = 2;
			else if(valueType.Equals(typeof(double))) 			valTypeID = 4;
			else if(valueType.Equals(typeof(DateTime)))			valTypeID = 6;
			else if(valueType.Equals(typeof(int))) 				valTypeID = 25;
			else if(valueType.Equals(typeof(Ae.IIdentifier))) 	valTypeID = 1000;
			else if(valueType.Equals(typeof(Ae.Repository.IUriValue))) valTypeID = 1001;
			else if(valueType.Equals(typeof(IClassDefinition)))			valTypeID = 1002;
			else if(valueType.Equals(typeof(Ae.Repository.IUriContextValue))) valTypeID = 1003;
			else if(valueType.Equals(typeof(Ae.Repository.IUriNavigateValue))) valTypeID = 1004;
			else if(valueType.Equals(typeof(IDynamicDefinitionInteger))) valTypeID = 1100;
			else if(valueType.Equals(typeof(IDynamicDefinitionDouble))) valTypeID = 1101;
			else if(valueType.Equals(typeof(IDynamicDefinitionString))) valTypeID = 1102;
			else if(valueType.Equals(typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition))) valTypeID = 2000;
			else if(valueType.Equals(typeof(IClassAttributeDefinition))) valTypeID = 2001;
			else if(valueType.Equals(typeof(IClassAttributeStatusIndicator))) valTypeID = 2002;
			else
			{
				throw Ae.LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "EncodeValueType", new InvalidOperationException("Unsupported Value Type. '" + valueType.FullName + "'"));
			}

			return valTypeID;
		}

		#endregion

		#region Abstract Class Implementations

		/// <summary>
		/// Tells the base class which item type this loader handles.
		/// </summary>
		protected override Type CollectionObjectType { get { return typeof(IClassDefinition); } }

		/// <summary>
		/// The builder returned here must be a ClassDefinitionBuilder, because ProcessRecord and
		/// the read helpers cast it to that type.
		/// </summary>
		protected override Ae.Repository.IRepositoryItemBuilder GetBuilder(Ae.Repository.IRepository repositoryTarget)
		{
			return repositoryTarget.CreateBuilder(typeof(IClassDefinition));
		}

		#endregion

		#endregion
	}
}
