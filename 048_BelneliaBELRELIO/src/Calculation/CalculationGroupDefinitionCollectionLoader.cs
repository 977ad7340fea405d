/*
 * Loads calculation group definitions into a target repository through the CollectionLoader base
 * class, which gets from this class the item type, the builder and the logger to use. Before
 * filling, PreFill has the target's calculation group collection load its predefined items. The
 * builder comes from the target repository for the ICalculationGroupDefinition type.
 */
using System;
using System.Data;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// CalculationGroupDefinitionCollectionLoader
    /// </summary> 
    public class CalculationGroupDefinitionCollectionLoader : CollectionLoader
    {
        #region Declarations/Constructors

        /// <summary>
        /// CalculationGroupDefinitionCollectionLoader constructor
        /// </summary>
        public CalculationGroupDefinitionCollectionLoader()
        { }
        #endregion
       
        #region Public Methods
        /// <summary>
        /// PreFill
        /// </summary>
        /// <param name="query"></param>
        /// <param name="repositorySource"></param>
        /// <param name="repositoryTarget"></param>
        /// <returns>bool</returns>
        public override bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
        {
            // Load our predefined calculation group definitions
            CalculationGroupDefinitionCollection calcGroupDefinitions =
                (CalculationGroupDefinitionCollection)((IClassRepository)repositoryTarget).CalculationGroupDefinitions;

            // The target repository must be an IClassRepository whose CalculationGroupDefinitions
            // is the concrete CalculationGroupDefinitionCollection; otherwise the casts above
            // throw InvalidCastException before any predefined items are loaded.
            calcGroupDefinitions.LoadPredefinedItems();
            return false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// diagnosticLog
        /// </summary>
        protected override ILog DiagnosticLog
        {
            // Returns the static logger declared at the bottom of the class, which all instances
            // share.
            get { return logger; }
        }

        /// <summary>
        /// CollectionObjectType
        /// </summary>
        protected override Type CollectionObjectType
        {
            get { return typeof(ICalculationGroupDefinition); }
        }
        #endregion

        #region Protected functions

        /// <summary>
        /// GetBuilder
        /// </summary>
        /// <param name="repositoryTarget"></param>
        /// <returns>IRepositoryItemBuilder</returns>
        protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
        {
            // The builder is created by the target repository, not by this loader, so it is
            // whatever that repository returns for the ICalculationGroupDefinition type.
            return repositoryTarget.CreateBuilder(typeof(ICalculationGroupDefinition));
        }
        #endregion

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dbConnection"></param>
        /// <param name="repository"></param>
        public override void Update(IDbConnection dbConnection, IRepository repository)
        {
        }        
        #region Variable Declarations
        /// <summary>
        /// diagnosticLog
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(CalculationGroupDefinitionCollectionLoader));
        #endregion
    }
}
