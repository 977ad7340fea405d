using System;
using System.Data;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// Builder used to create calculation group definition objects.
    /// </summary>
    public class CalculationGroupDefinitionBuilder :
        RepositoryItemBuilder,
        ICalculationGroupDefinitionBuilder
    {
        /// <summary>
        /// Description of the calculation group being built
        /// </summary>        
        string description = string.Empty;
        int userIDCreated;
        DateTime timeCreated;

        /// <summary>
        /// diagnosticLog
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationGroupDefinitionBuilder));            

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CalculationGroupDefinitionBuilder(IRepository repository)
        {
            // Zero and DateTime.MaxValue mean the creator and creation time have not been set;
            // Clear restores the same values.
            userIDCreated = 0;
            timeCreated = DateTime.MaxValue;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CalculationGroupDefinitionBuilder(CalculationGroupDefinitionBuilder source)
        {
            // The description is read through the public property, while the other two fields are
            // copied straight from the source builder.
            this.description = source.Description;
            this.userIDCreated = source.userIDCreated;
            this.timeCreated = source.timeCreated;
        }
        #endregion

        #region Public Override

        /// <summary>
        /// The type of object created by the build clone.
        /// </summary>
        public override Type CreatedType
        {
            get { return typeof(ICalculationGroupDefinition); }
        }        
        #endregion

        #region Public Functions
        
        /// <summary>
        /// Constructs a object using the current state of this builder.
        /// </summary>
        /// <returns>A new instance of ICalculationGroupDefinition</returns>
        public ICalculationGroupDefinition CreateCalculationGroupDefinition()
        {
            return new CalculationGroupDefinition(this);
        }  
        #endregion
       
        /// <summary>
        /// Create data table
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="query"></param>
        public override void CreateDataTable(DataTable dataTable, IQuery query)
        {
            // Only a null query is supported; any other query throws NotImplementedException after
            // being logged at Info level.
            if (query == null)
            {
                base.CreateDataTable(dataTable, query);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDataTable", new NotImplementedException(
                    "CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
            }
        }
        #region PublicVirtualFunctions
        /// <summary>
        /// Create
        /// </summary>
        /// <returns>reutrn values</returns>
        public override IIdentity Create()
        {
            return CreateCalculationGroupDefinition();                        
        }
        /// <summary>
        /// Copy
        /// </summary>
        /// <param name="initialState">description</param>
        public override void Copy(IIdentity initialState)
        {
            // Copy takes the description, UserIDCreated and TimeCreated from the initial state.
            base.Copy(initialState);
            // The initial state must be an ICalculationGroupDefinition, or this cast throws.
            ICalculationGroupDefinition cgd = (ICalculationGroupDefinition)initialState;            
            this.description = cgd.Description;            
            // The interface carries no creator or creation time, so they are read from the
            // concrete group.
            CalculationGroupDefinition group = initialState as CalculationGroupDefinition;
            if (group != null)
            {
                this.userIDCreated = group.UserIDCreated;
                this.timeCreated = group.TimeCreated;
            }
        }

        /// <summary>
        /// Clear
        /// </summary>        
        public override void Clear()
        {            
            base.Clear();
            description = string.Empty;
            this.userIDCreated = 0;
            this.timeCreated = DateTime.MaxValue;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>return values</returns>
        public IRepositoryItemBuilder Clone()
        {
            // The copy constructor does not copy the state kept in the base RepositoryItemBuilder,
            // so the clone holds only the description, creator and creation time.
            return new CalculationGroupDefinitionBuilder(this);
        }
        #endregion PublicVirtualFunctions

        #region ICalculationGroupDefinitionBuilder Members

        /// <summary>
        /// Gets or sets the user ID who created this calculation
        /// </summary>
        public int UserIDCreated
        {
            get { return userIDCreated; }
            set { userIDCreated = value; }
        }

        /// <summary>
        /// Gets or sets the time this calculation was created
        /// </summary>
        public DateTime TimeCreated
        {
            get { return timeCreated; }
            set { timeCreated = value; }
        }
        #endregion

        #region IDescribedItemBuilder Members
        /// <summary>
        /// Gets or sets the description of the build CalcGroup
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion        
    }
}
