using System;
using System.Data;
using System.Text;

using Belnelia.Enterprise;
using log4net;
using System.Data.SqlTypes;
using IIdentifier = Belnelia.Enterprise.IIdentifier;

namespace Belnelia.Enterprise.Repository {
	/// <summary>
	///  Implementation of a schema for an internal item collection.
	/// </summary>
	public abstract class CollectionSchema {
		/// <summary>
		/// Calls a virtual method from the constructor, so an overriding GetTableDefinitions runs
		/// before the derived class's constructor body and cannot use fields it sets.
		/// </summary>
		public CollectionSchema() {
			int index = 0;
			GetTableDefinitions(ref index);
		}


		/// <summary>
		/// Get the field values from the given item
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public ItemFieldValues GetFieldValues ( IRepositoryItem item ) {
			int index = 0;
			ItemFieldValues values = null;

			if ( tableDefs != null ) {
				// The value array is sized from the field definitions, so each index written in
				// GetFieldValues has to match a field definition at the same position.
				values = new ItemFieldValues(tableDefs.Fields.GetLength(0));
				GetFieldValues(ref index, values, item);
			} else {
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetFieldValues", new InvalidOperationException("Table Definitions have not been initialized.") );
			}
			return values;
		}


		public int FieldCount {
			get {
				if ( tableDefs != null ) {
					return tableDefs.Fields.GetLength(0);
				} else {
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "FieldCount", new InvalidOperationException("Table Definitions have not been initialized.") );
				}
			}
		} 


		/// <summary>
		/// Helper method to get the <see cref="ItemFieldValues"/> from the passed in item.
		/// Note that you really pass in a base class and can take advantage of inheritance
		/// to ease access to mode specific values.
		/// Derived classes call the base implementation first and continue at the returned
		/// "index" value.  Houlud be something like:
		///	fieldValues.GetFieldValues(ref index, values, unit);
		///	ProcessCommonFields(ref index, unit);
		///	Given that ordering will always be:
		///	Identity/Common Information
		///	Timespan information
		///	Current Object Information.
		/// </summary>
		/// <param name="index">Reset to zero by this method; on return it holds the position after
		/// the fields written here.</param>
		/// <param name="fieldValues">The object that can be populated with our data.</param>
		/// <param name="item">The item to be processed.</param>
		protected  virtual void GetFieldValues ( ref int index, ItemFieldValues fieldValues, IRepositoryItem item ){
			// Index is reset to zero, so the base fields always fill slots 0 to 11 whatever the
			// caller passes.
			index = 0;

			// Identity Table
			fieldValues.AddFieldValue(index, item.ID );
			fieldValues.AddFieldValue(index + 1, item.Name );
			// Format "N" gives 32 hex digits with no dashes, matching the NVarChar(32) GUID
			// column.
			fieldValues.AddFieldValue(index + 2, item.Guid.ToString("N") );
			// The item must also implement the auditing, timespan and description interfaces cast
			// to below, or these casts throw.
			fieldValues.AddFieldValue(index + 3, ((IIdentityAuditable)item).UserIDCreated );
			fieldValues.AddFieldValue(index + 4, ((IIdentityAuditable)item).TimeCreated );

			// Timespan Table
			fieldValues.AddFieldValue(index + 5, ((IIdentity)(ITimespanElement)item).ID );
			fieldValues.AddFieldValue(index + 6, ((ITimespanElement)item).VersionID );
			fieldValues.AddFieldValue(index + 7, ((ITimespanElement)item).TimeBegin );
			fieldValues.AddFieldValue(index + 8, ((ITimespanElement)item).TimeEnd );
			fieldValues.AddFieldValue(index + 9, ((IAuditedTimespanElement)item).TimeLastChanged );
			fieldValues.AddFieldValue(index + 10, ((IAuditedTimespanElement)item).UserIDLastChanged );

			// Common
			fieldValues.AddFieldValue(index + 11, ((IIdentityDescription)(IDescribedItem)item).Description );
			// Derived classes continue from 12, the slot after the Description field.
			index = index + 12;
		}


		/// <summary>
		/// This method populates the tableDefs field for use by this class in formatting SELECT
		/// statements, etc.  Override this method if your derived class knows more than this base
		/// class.  Be sure to allow for allocating space in the passed in arrays.  At the very least
		/// you need to provide values for:  Units table, Timespan table and the "core" common fields in
		/// the identity table, timespan, base timespan class and the Unit class.
		/// </summary>
		/// <param name="index"></param>
		protected virtual void GetTableDefinitions ( ref int index) {
			// Add common field size.
			index += (12);
			
			// Create the Table Definitions structure.
			tableDefs = this.CreateRdbmsTableDefinitions();
			// The array has to be created before any AddFieldDefinition call below.
			tableDefs.CreateFieldDefinitionArray(index);

			tableDefs.AddIdentityTable(0, this.IdentityTableName, "T1", "");

			StringBuilder where = new StringBuilder();
			where.AppendFormat(", {0} T2 where T1.ID = T2.fkID ", this.TimespanTableName);
			tableDefs.AddTimespanTable(1, this.TimespanTableName, "T2", where.ToString());

			// Start the fields at zero element.
			index = 0;
			tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, 
				tableDefs.IdentityTable,
				"ID", 
				typeof(int),	
				"ID", 
				System.Data.SqlDbType.Int, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 1, new ObjectFieldDefinition(index + 1, 
				tableDefs.IdentityTable,
				"Name", 
				typeof(string),	
				"Name", 
				System.Data.SqlDbType.NVarChar, 
				50,
				0,
				0,
				0u));
			tableDefs.AddFieldDefinition(index + 2, new ObjectFieldDefinition(index + 2,
				tableDefs.IdentityTable,
				"GUID", 
				typeof(string),	 
				"GUID", 
				System.Data.SqlDbType.NVarChar, 
				32,
				0,
				0,
				0u));
			tableDefs.AddFieldDefinition(index + 3, new ObjectFieldDefinition(index + 3,
				tableDefs.IdentityTable,
				"CreatedUserID",  
				typeof(int),	 
				"CreatedUserID", 
				System.Data.SqlDbType.Int, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 4, new ObjectFieldDefinition(index + 4,
				tableDefs.IdentityTable,
				"CreatedDateTime", 
				typeof(DateTime),	 
				"CreatedDateTime", 
				System.Data.SqlDbType.DateTime, 
				0,
				0,
				0,
				0u));

			tableDefs.AddFieldDefinition(index + 5, new ObjectFieldDefinition(index + 5,
				tableDefs.TimespanTable,
				"fkID", 
				typeof(int), 
				"fkID", 
				System.Data.SqlDbType.Int, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 6, new ObjectFieldDefinition(index + 6,
				tableDefs.TimespanTable,
				"fkVersionID", 
				typeof(int), 
				"fkVersionID", 
				System.Data.SqlDbType.Int, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 7, new ObjectFieldDefinition(index + 7,
				tableDefs.TimespanTable,
				"TimeBeg", 
				typeof(DateTime), 
				"TimeBeg", 
				System.Data.SqlDbType.DateTime, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 8, new ObjectFieldDefinition(index + 8,
				tableDefs.TimespanTable,
				"TimeEnd", 
				typeof(DateTime), 
				"TimeEnd", 
				System.Data.SqlDbType.DateTime, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 9, new ObjectFieldDefinition(index + 9,
				tableDefs.TimespanTable,
				"LastChangedDateTime", 
				typeof(DateTime), 
				"LastChangedDateTime",
				System.Data.SqlDbType.DateTime, 
				0,
				0,
				10,
				0u));
			tableDefs.AddFieldDefinition(index + 10, new ObjectFieldDefinition(index + 10,
				tableDefs.TimespanTable,
				"LastChangedUserID", 
				typeof(int), 
				"LastChangedUserID", 
				System.Data.SqlDbType.Int, 
				0,
				0,
				10,
				0u));
			
			tableDefs.AddFieldDefinition(index + 11, new ObjectFieldDefinition(index + 11,
				tableDefs.TimespanTable,
				"Description", 
				typeof(string), 
				"Description", 
				System.Data.SqlDbType.NVarChar, 
				255,
				0,
				0,
				0u));
		
			// On return index is 12, the first free position for a derived class's own fields.
			index = index + (12);
		}

		/// <summary>
		/// A find me aboid creating RdbmsTableDefinitions objects.  If you are deriving from this class,
		/// and need to use a different RdbmsTableDefinitions object than the base class, then override
		/// this method to return the object you need to use.  As an alternative to overriding this method,
		/// you can create new implementation methods for GetFieldValues and GetTableDefinitions .
		/// </summary>
		/// <returns></returns>
		protected virtual RdbmsTableDefinitions CreateRdbmsTableDefinitions () {
			return new RdbmsTableDefinitions();
		}

		/// <summary>
		/// The Table Definitions for this module.
		/// </summary>
		public RdbmsTableDefinitions TableDefinitions {
			get {
				return tableDefs;
			}
		}

		protected abstract string IdentityTableName  { get; }

		protected abstract string TimespanTableName { get; }
		protected RdbmsTableDefinitions tableDefs;

		private static readonly ILog diagnosticLog = LogManager.GetLogger(  typeof (CollectionSchema) );
	}
}
