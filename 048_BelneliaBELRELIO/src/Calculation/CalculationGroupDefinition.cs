namespace Belnelia.BELRELIO.Calculation
{
	using System;
    using Belnelia.BELRELIO;
    using Belnelia.BELRELIO.Class;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise;

    using System.Runtime.Serialization;
    using log4net;

	/// <summary>
	/// Calculation Group Definitions represent a logical or organizational grouping of calculation definitions. 
    /// They exist only to provide a means of organzing calculations and providing a representation for a group of calculations.
    /// Every user can create thier own calculation groups.
	/// </summary>
    /// <remarks>
    /// A calculation group is wrapped by a <see cref="CalculationGroupDefinitionCollection">CalculationGroupDefinitionCollection</see>
    /// within the <see cref="IClassRepository">class repository</see> controller. Once a group is defined with the calcualtion collection,
    /// individual <see cref="ICalculationDefinition">calculations</see> are assosciated with it within ICalcualtionMethod.ICalcluationDefinition.
    /// 
    /// A <see cref="IClassRepository">class repository</see> provides a user interface to manage all the calculation parameters. It handles the creation, deletion, and
    /// changes to the <see cref="ICalculationGroupDefinitionCollection">CalculationGroupDefinitionCollection</see>.
    /// 
    /// The implementation defines the creation of a calculation group within the CalculationGroupDefinitionCollection.
	/// </remarks>
	/// <example>
    /// This example creats a CalculationGroupDefinition.
    /// <code>
    /// //Find the class repostiory by searching the controller
    /// IClassRepository repository = (IClassRepository)controller.GetRepository(new FindByID(Constants.DefaultComponentID, RepositoryTypes.Class));
    /// //Find the calculation parameter collection by searching the repository
    /// ICalculationGroupDefinitionCollection groups = (ICalculationGroupDefinitionCollection)repository.GetRepositoryItemCollection(new FindByID(Constants.DefaultComponentID, Constants.CalculationGroupDefinitionCollectionID));
    /// //Create a CalculationGroupDefinitionBuilder (Enterprise Object)
    /// ICalculationGroupDefinitionBuilder builder = groups.CreateGroupDefinitionBuilder();
    /// //Initalize it with some values
    /// builder.Description = "Test";
    /// builder.Name = "Test";
    /// builder.ID = 17; 
    /// //Create and return the CalculationGroupDefinition
    /// Calculation.CalculationGroupDefinition group = builder.CreateCalculationGroupDefinition();
    /// //Add it to the collection
    /// groups.Add( group );
    /// </code>
	/// </example>
	/// <seealso cref="Belnelia.BELRELIO.Class.ICalculationGroupDefinitionCollection">ICalculationGroupDefinitionCollection</seealso>
	/// <seealso cref="Belnelia.BELRELIO.Class.ICalculationGroupDefinition">ICalculationGroupDefinition</seealso>
	/// <seealso cref="CalculationGroupDefinitionBuilder">CalculationGroupDefinitionBuilder</seealso>

	[Serializable]
    public class CalculationGroupDefinition: RepositoryItem, ICalculationGroupDefinition
	{
        //<summary>  Debug log. </summary>
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(CalculationGroupDefinition));
		private readonly string description;
        private readonly int userIDCreated;
        private readonly DateTime timeCreated;


        //BELRELIO Upgrade : Enterprise Object Migration
        public CalculationGroupDefinition(ICalculationGroupDefinitionBuilder builder)
            : base((IRepositoryItemBuilder)builder)
        {
            // The values are copied once from the builder. The fields are readonly, so a group's
            // description, creator and creation time cannot change afterwards.
            description = builder.Description;
            userIDCreated = builder.UserIDCreated;
            timeCreated = builder.TimeCreated;
        }


		/// <summary>Initalizes class for passing within MarshalByRefObjectes</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The context to serialize</param>
		protected CalculationGroupDefinition(SerializationInfo info, StreamingContext context): base(info, context)
		{
            description = info.GetString("description");
            userIDCreated = info.GetInt32("userIDCreated");
            timeCreated = info.GetDateTime("timeCreated");
		}

        /// <summary>Writes the group's values for passing within MarshalByRefObjectes</summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The context to serialize</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("description", description);
            info.AddValue("userIDCreated", userIDCreated);
            info.AddValue("timeCreated", timeCreated);
        }

        protected override IIdentifier CreateIdentifierForItem()
        {
            // The component and collection IDs are the same for every group, so this group's ID is
            // the only part of the identifier that tells groups apart. The collection ID matches
            // the ID reported by CalculationGroupDefinitionCollection.
            return new IdentifierID(Constants.DefaultComponentID, Constants.CalculationGroupDefinitionCollectionID, ID);
        }

        protected override Type GetRepositoryItemType
        {
            // This reports the interface type, matching ItemType on the collection, rather than
            // this concrete class.
            get { return typeof(ICalculationGroupDefinition); }
        }


		#region ICalculationGroupDefinition Members

        /// <summary>
        /// Include a description of the calculation group
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// The UserID within the instance of the repository which created the calculation group
        /// </summary>
        public int UserIDCreated
        {
            get { return userIDCreated; }
        }

        /// <summary>
        /// Time the calculation group was created
        /// </summary>
        public DateTime TimeCreated
        {
            get { return timeCreated; }
        }
        #endregion
    }
}
