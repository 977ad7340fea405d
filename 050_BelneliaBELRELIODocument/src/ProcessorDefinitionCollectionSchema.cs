/*
 * Maps a processor definition onto eight extra columns of its timespan table. GetTableDefinitions
 * declares the columns and GetFieldValues supplies the item's values in the same order and at the
 * same offsets. ProcessorDefinitionCollectionLoader.ProcessRecord reads them back from those
 * offsets. The table names come from Constants.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Document
{
    public class ProcessorDefinitionCollectionSchema : ClassedCollectionSchema
    {
        public ProcessorDefinitionCollectionSchema( )
        {
        }

        #region Class Overrides

        /// <summary>
        /// Adds the eight values after those of the base schema, at index to index+7, then moves
        /// index past them. Host IDs are joined with commas: {3, 17} becomes "3,17" and no hosts
        /// gives "".
        /// </summary>
        protected override void GetFieldValues( ref int index, ItemFieldValues fieldValues, IRepositoryItem item )
        {
            base.GetFieldValues( ref index, fieldValues, item );

            fieldValues.AddFieldValue( index, ((ProcessorDefinition)item).ClassName );
            fieldValues.AddFieldValue( index + 1, ((ProcessorDefinition)item).AssemblyName );
            fieldValues.AddFieldValue( index + 2, ((ProcessorDefinition)item).Enabled );
            fieldValues.AddFieldValue( index + 3, ((ProcessorDefinition)item).ProcessorType );
            fieldValues.AddFieldValue( index + 4, ((ProcessorDefinition)item).SubscribeProcessingMode );
            // The separator is empty for the first ID, so the list never starts with a comma.
            string separator = "";
            StringBuilder builder = new StringBuilder( );
            foreach( int hostId in ((ProcessorDefinition)item).HostIDs )
            {
                // XmlConvert writes culture-invariant digits, matching the XmlConvert.ToInt32
                // parse in the loader.
                builder.AppendFormat( "{0}{1}", separator, XmlConvert.ToString( hostId ) );
                separator = ",";
            }

            fieldValues.AddFieldValue( index + 5, builder.ToString( ) );
            fieldValues.AddFieldValue( index + 6, ((ProcessorDefinition)item).ServiceDefsID );
            fieldValues.AddFieldValue( index + 7, ((ProcessorDefinition)item).ProcessRate );

            index = index + 8;
        }

        /// <summary>
        /// Raises index by 8, runs the base definitions, and places the eight fields at the
        /// position the base call leaves in index, then moves past them. For example, if the base
        /// call leaves index at 10, the fields go to 10 through 17 and index ends at 18.
        /// </summary>
        protected override void GetTableDefinitions( ref int index )
        {
            index = index + 8;
            base.GetTableDefinitions( ref index );

            // Class name, stored in the timespan table as NVarChar with length 1000.
            tableDefs.AddFieldDefinition( index,
                                          new ObjectFieldDefinition( index,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.ClassName,
                                                                     typeof( string ),
                                                                     Constants.ClassName,
                                                                     SqlDbType.NVarChar,
                                                                     1000,
                                                                     0, 0, 0 ) );
            tableDefs.AddFieldDefinition( index + 1,
                                          new ObjectFieldDefinition( index + 1,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.AssemblyName,
                                                                     typeof( string ),
                                                                     Constants.AssemblyName,
                                                                     SqlDbType.NVarChar,
                                                                     1000,
                                                                     0, 0, 0 ) );
            // Enabled, processor type and subscribe mode are declared as TinyInt columns with a
            // byte CLR type.
            tableDefs.AddFieldDefinition( index + 2,
                                          new ObjectFieldDefinition( index + 2,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.Enabled,
                                                                     typeof( byte ),
                                                                     Constants.Enabled,
                                                                     SqlDbType.TinyInt,
                                                                     0, 0, 3, 0 ) );

            tableDefs.AddFieldDefinition( index + 3,
                                          new ObjectFieldDefinition( index + 3,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.ProcessorType,
                                                                     typeof( byte ),
                                                                     Constants.ProcessorType,
                                                                     SqlDbType.TinyInt,
                                                                     0, 0, 3, 0 ) );
            tableDefs.AddFieldDefinition( index + 4,
                                          new ObjectFieldDefinition( index + 4,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.SubscribeProcessingMode,
                                                                     typeof( byte ),
                                                                     Constants.SubscribeProcessingMode,
                                                                     SqlDbType.TinyInt,
                                                                     0, 0, 3, 0 ) );
            // The comma-separated host list built in GetFieldValues, declared as NVarChar with
            // length 1000.
            tableDefs.AddFieldDefinition( index + 5,
                                          new ObjectFieldDefinition( index + 5,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.Hosts,
                                                                     typeof( string ), // i.e. SqlDbType.NVarChar
                                                                     Constants.Hosts,
                                                                     SqlDbType.NVarChar,
                                                                     1000,
                                                                     0, 0, 0 ) );
            // A positive ServiceDefsID is the key the loader uses for rows in
            // ATBPCDocProcessServices; the loader does not write service references for zero or
            // negative values.
            tableDefs.AddFieldDefinition( index + 6,
                                          new ObjectFieldDefinition( index + 6,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.ServiceDefsID,
                                                                     typeof( Int32 ),
                                                                     Constants.ServiceDefsID,
                                                                     SqlDbType.Int,
                                                                     0, 0, 10, 0 ) );
            // Process rate, declared as an Int column like ServiceDefsID.
            tableDefs.AddFieldDefinition( index + 7,
                                          new ObjectFieldDefinition( index + 7,
                                                                     tableDefs.TimespanTable,
                                                                     Constants.ProcessRate,
                                                                     typeof( Int32 ),
                                                                     Constants.ProcessRate,
                                                                     SqlDbType.Int,
                                                                     0, 0, 10, 0 ) );
            index = index + 8;
        }

        #endregion

        #region Class Data

		/// <summary>
		/// The identity table name comes from Constants.ProcessorDefinitionTable.
		/// </summary>
		protected override string IdentityTableName
		{
			get { return Constants.ProcessorDefinitionTable; }
		}

		/// <summary>
		/// The timespan table that holds the eight columns defined above.
		/// </summary>
		protected override string TimespanTableName
		{
			get { return Constants.ProcessorHistoryTable; }
		}

		#endregion
	}
}
