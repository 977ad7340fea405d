#pragma warning disable 0184, 0435, 0436
using System;
using System.Data;
using System.Resources;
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
	/// This is a collection loader object. It is used by the builder when
	/// it is asked to load a collection of units. This object will be responsible for
	/// dynamically loading the objects that the builder creates from storage
	/// </summary>
	public class CalculationEngineDefinitionCollectionLoader : VersionedCollectionLoader
	{
		private static readonly ILog	logger = LogManager.GetLogger( typeof( CalculationEngineDefinitionCollectionLoader ) );

		public CalculationEngineDefinitionCollectionLoader( int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema ) :
			base( componentID, collectionID, versionDefinition, ado, collectionSchema )
		{
		}

		//---------------------------------------------------------------------
		// P r o p e r t i e s

		protected override ILog			DiagnosticLog	{ get { return logger; } }



		/// <summary>
		/// Processes one record of data returned (i.e. translates one record
		/// from the data table to the object being built).
		/// </summary>
		/// <param name="reader">A reader of tables from secondary storage.</param>
		override protected void	ProcessRecord( IRepositoryItemBuilder builder, IDataReader reader, ref int index )
		{
            // The base reads its columns first and advances index past them; the two name columns
            // are expected to follow directly in that order.
            base.ProcessRecord( builder, reader, ref index );

			((ICalculationEngineDefinitionBuilder)builder).AssemblyName = adoUtil.ReadString( reader, index );
			((ICalculationEngineDefinitionBuilder)builder).ClassName = adoUtil.ReadString( reader, index + 1 );

			// Advances past the two columns read here so a subclass continues at the next unread
			// column, e.g. base leaves 5, names at 5 and 6, next at 7.
			index += 2;
		}

		/// <summary>
		/// This is the type of object in the collection.
		/// </summary>
		override protected Type	CollectionObjectType
		{
			get
			{
				return typeof( ICalculationEngineDefinition );
			}
		}

		/// <summary>
		/// Gets the builder associated with this collection schema
		/// </summary>
		override protected IRepositoryItemBuilder GetBuilder( IRepository repositoryTarget )
		{
			// The builder comes from the target repository rather than being constructed here, so
			// the repository decides the concrete builder type.
			return repositoryTarget.CreateBuilder( typeof( ICalculationEngineDefinition ) );
		}
	}
}
