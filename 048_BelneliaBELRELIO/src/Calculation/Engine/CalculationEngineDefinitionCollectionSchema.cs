#pragma warning disable 0184, 0435, 0436
using System.Data;
using System.Reflection;
using System.Runtime.Remoting;
using log4net;
using log4net.Config;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;



namespace Belnelia.BELRELIO.Calculation.Engine
{
	/// <summary>
	/// Summary description for CalculationEngineDefinitionCollectionSchema.
	/// </summary>
	public class CalculationEngineDefinitionCollectionSchema : CollectionSchema
	{
		public CalculationEngineDefinitionCollectionSchema() : base()
		{
		}




		//---------------------------------------------------------------------
		// C o m m a n d   G e n e r a t i o n


		/// <summary>
		/// Gets the field values out of the object according to the object schema.
		/// </summary>
		protected override void	GetFieldValues( ref int index, ItemFieldValues fieldValues, IRepositoryItem item )
		{
			// Field order must match the column order that the loader reads: base fields, then
			// assembly name, then class name.
			base.GetFieldValues( ref index, fieldValues, item );
			fieldValues.AddFieldValue( index, ((ICalculationEngineDefinition)item).AssemblyName );
			fieldValues.AddFieldValue( index + 1, ((ICalculationEngineDefinition)item).ClassName );
			// Leaves index at the first slot after the class name, e.g. 4 becomes 6.
			index = index + 2;
		}


		/// <summary>
		/// Gets the table definitions according to the object schema and creates database tables.
		/// </summary>
		protected override void	GetTableDefinitions( ref int index )
		{
			// Advances index by two before the base definitions, because the base sizes the field
			// array from the index it is given; the base fields come first, then the two name
			// fields, matching the field value order and the column order that the loader reads.
			index = index + 2;

			base.GetTableDefinitions( ref index );

			tableDefs.AddFieldDefinition( index, new ObjectFieldDefinition( index, tableDefs.TimespanTable, Constants.AssemblyName, typeof( string ), Constants.AssemblyName, SqlDbType.NVarChar, 100, 0, 0, 0 ) );
			// Here the map key and the field definition are both given index + 1 for the class
			// name field.
			tableDefs.AddFieldDefinition( index + 1, new ObjectFieldDefinition( index + 1, tableDefs.TimespanTable, Constants.ClassName, typeof( string ), Constants.ClassName, SqlDbType.NVarChar, 100, 0, 0, 0 ) );
			index += 2;
		}


		/// <summary>
		/// The name of the table in which to store the strings.
		/// </summary>
		override protected string	IdentityTableName	{ get { return Constants.CalculationEngineDefinitionTable; } }



		/// <summary>
		/// Returns the name of the Timespan Table name this builder uses.
		/// </summary>
		/// <returns>The name of the Timespan History Table name this builder uses.</returns>
		override protected string	TimespanTableName	{ get { return Constants.CalculationEngineHistoryTable; } }
	}
}
