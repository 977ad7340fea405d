using System;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using BELRELIO = Belnelia.BELRELIO;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Xml section reader Class.
	/// </summary>
	public class ClassBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		/// <summary>
		/// Creates a new ClassBulkLoadAdapter.
		/// </summary>
		/// <param name="workSpace"></param>
		public ClassBulkLoadAdapter(IWorkspace workSpace)
			:base(workSpace)
		{}

		#region Overides of AbstractBulkLoadAdapater

		public override System.Type ComponentType
		{
			get { return typeof(BELRELIO.Class.IClassRepositoryController); }
		}

		/// <summary>
		/// Get the IBulkLoaders that the the xml file would need to be serialized
		/// </summary>
		/// <returns></returns>
		public override IBulkLoader[] XmlSections(int passCount)
		{
			IBulkLoader[] loaders = null;

			// Calculations and classes load only on pass 1, with calculations first in the array;
			// every other pass gets an empty array.
			if (passCount == 1)
			{
				loaders = new IBulkLoader[2];
				// Create all the calcs
				loaders[0] = new CalculationBulkLoader("CalculationDefinitions", "CalculationDefinition",
													   repo, ((BELRELIO.Class.IClassRepository)repo).CalculationDefinitions);

				// Create all the classes.
				loaders[1] = new ClassBulkLoader("ClassDefinitions", "ClassDefinition",
												 repo, ((BELRELIO.Class.IClassRepository)repo).Classes);
			}
			else // other passes have no loaders
			{
				loaders = new IBulkLoader[0];
			}

			return loaders;
		}

		#endregion
	}
}
