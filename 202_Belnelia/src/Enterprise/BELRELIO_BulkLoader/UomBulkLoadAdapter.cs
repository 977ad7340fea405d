namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	using log4net;
	using log4net.Core;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Workspace;
	using Belnelia.BELRELIO.UOM;

    /// <summary>
    /// Provides an adapter between the {@link IApplicationComponent} model, specifically the UOM model, and
    /// {@link IBulkLoader} implementations.
    /// Reads and writes {@link IBulkLoader} implementation to and from XML files.
    /// </summary>
    /// <remarks>
    /// <para>
    ///	<code>
    ///	&lt;UOMDefinitionsDocument&gt;
    /// 
    /// <see cref="Belnelia.Enterprise.BELRELIO_BulkLoader.QuantityTypeBulkLoader">&lt;QuantityTypeDefinitions&gt;</see>
    /// <see cref="Belnelia.Enterprise.BELRELIO_BulkLoader.UomBulkLoader">-&lt;UnitOfMeasureDefinitions&gt;</see>
    /// <see cref="Belnelia.Enterprise.BELRELIO_BulkLoader.UomSetBulkLoader">---&lt;UnitOfMeasureSetDefinitions&gt;</see>
    /// 
    /// &lt;/UOMDefinitionsDocument&gt;
    /// </code>
    /// </para>
    /// 
    /// <para>
    /// This application uses the bulk loader to import/export definitions into a repository.
    /// </para>
    /// </remarks>
    public class UomBulkLoadAdapter : AbstractBulkLoadAdapter {
		#region Public Constructors

		/// <summary>
		/// Constructor for UomBulkLoadAdapter instances.
		/// </summary>
		/// <param name="workSpace">The workspace that owns the UOM model which is currrently
		/// running.</param>
        public UomBulkLoadAdapter(IWorkspace workSpace) : base(workSpace) {
        }
        #endregion

        #region Overridden Methods
        public override System.Type ComponentType {
            get { return typeof(IUOMRepositoryController); }
        }
        /// <summary>
        /// Every section is returned only on pass 0, and later passes get an empty array. The array
        /// order fixes the section order: quantity types come before units, and units before sets,
        /// so later sections can refer to earlier ones.
        /// </summary>
        public override IBulkLoader[] XmlSections(int passCount) {
            IBulkLoader[] result = null;
            if (passCount == 0) {
                // Assumes repo implements IUOMRepository; any other repository throws
                // InvalidCastException.
                IUOMRepository uomRepository = (IUOMRepository) repo;
                result = new IBulkLoader[] {
                    new QuantityTypeBulkLoader("QuantityTypeDefinitions", "QuantityTypeDefinition", repo, uomRepository.QuantityTypes),
                    new UomBulkLoader("UnitOfMeasureDefinitions", "UnitOfMeasureDefinition", repo, uomRepository.UOMs),
                    new UomSetBulkLoader("UnitOfMeasureSetDefinitions", "UnitOfMeasureSetDefinition", repo, uomRepository.UOMSets)
                };
            } else {
                result = new IBulkLoader[0];
            }
            return result;
        }
        #endregion
    }
}
