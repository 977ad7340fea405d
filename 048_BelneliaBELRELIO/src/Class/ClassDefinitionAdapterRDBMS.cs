using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;

namespace Belnelia.BELRELIO.Class
{
	using log4net;

	/// <summary>
	/// Implementation of RDBMS Repository Adapter for the Class Definition Component
	/// </summary>
	public class ClassDefinitionAdapterRDBMS : RepositoryAdapterRDBMS
	{
		#region Private Members
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassDefinitionAdapterRDBMS));
		#endregion

		/// <summary>
		/// Initializes a new instance of the ClassDefinitionAdapterRDBMS class.
		/// </summary>
		/// <param name="componentSvcs"></param>
		/// <param name="componentSpec"></param>
		public ClassDefinitionAdapterRDBMS(
			IComponentServices componentSvcs,
			IComponentSpecification componentSpec)
			: base(componentSvcs, componentSpec)
		{
		}

		/// <summary>
		/// GetCollectionSchemas.
		/// Get the schema of the definition components collections in an array
		/// </summary>
		/// <returns>CollectionSchema[]</returns>
		public override CollectionSchema[] GetCollectionSchemas()
		{
			// Order matters: GetCollectionLoaders takes these schemas by position, class
			// definitions at 0, calculation engines at 1, calculations at 2. Reordering here means
			// reordering the loader indexes too.
			CollectionSchema[] collSchemas = new CollectionSchema[] {
				new ClassDefinitionCollectionSchema(),
				new CalculationEngineDefinitionCollectionSchema(),
				new CalculationDefinitionCollectionSchema()
			};

			return collSchemas;
		}

		/// <summary>
		/// GetCollectionLoaders.
		/// Returns an array of loaders for the collections within the class definition component.
		/// </summary>
		/// <param name="updateVersion"></param>
		/// <param name="collectionSchema"></param>
		/// <returns>CollectionLoader[]</returns>
		public override CollectionLoader[] GetCollectionLoaders(IVersionDefinition updateVersion, CollectionSchema[] collectionSchema)
		{
			// Each loader gets its schema by index, so the array passed in must hold at least
			// three entries in the order from GetCollectionSchemas, or an IndexOutOfRangeException
			// is thrown. The calculation group loader takes no schema, so there are four loaders
			// for three schemas.
			CollectionLoader[] collLoaders = new CollectionLoader[4] {
				new ClassDefinitionCollectionLoader(
					componentSvcs,
					Constants.DefaultComponentID,
					Constants.ClassDefinitionCollectionID,
					updateVersion,
					adoUtil,
					collectionSchema[0]
				),
				new CalculationEngineDefinitionCollectionLoader(
					Constants.DefaultComponentID,
					Constants.CalculationEngineDefinitionCollectionID,
					updateVersion,
					adoUtil,
					collectionSchema[1]
				),
				new CalculationDefinitionCollectionLoader(
					componentSvcs,
					Constants.DefaultComponentID,
					Constants.CalculationDefinitionCollectionID,
					updateVersion,
					adoUtil,
					collectionSchema[2]
				),
				new CalculationGroupDefinitionCollectionLoader()
				};
			return collLoaders;
		}
	}
}
