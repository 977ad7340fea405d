namespace Belnelia.BELRELIO.Calculation
{
	using System;
	using System.Collections;
    using Belnelia.BELRELIO.Class;
	using System.Runtime.Serialization;
	using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise;
    using log4net;


	/// <summary>
	/// The calculation group collection provides an <see cref="AbstractRepositoryItemCollection">Enterprise repository item</see> interface to manage 
    /// calculation groups used by calcuation definitions. This repository item defines the predefined calcualtion definition groups created
    /// with the default implementation.
	/// </summary>
	/// <seealso cref="Belnelia.Enterprise.Repository.AbstractRepositoryItemCollection">AbstractRepositoryItemCollection</seealso>
	/// <seealso cref="ICalculationParameterCollection">ICalculationParameterCollection</seealso>
	/// <seealso cref="CalculationGroupDefinition">CalculationGroupDefinition</seealso>
	[Serializable]
    public class CalculationGroupDefinitionCollection: RepositoryItemCollectionBase, ICalculationGroupDefinitionCollection
	{
		/// <summary>
		/// Static, so one array is shared by every collection instance in the app domain. It is
		/// built from the repository of the first collection that loads predefined items. After
		/// that, the same item instances are added to every collection.
		/// </summary>
		private static ICalculationGroupDefinition[] predefinedItems;

		/// <summary>Initalizes class for passing within MarshalByRefObjectes</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The context to serialize</param>
		protected CalculationGroupDefinitionCollection(
			SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}


		/// <summary>
		/// Constructor for creating the repository item. This constructor should be used when the item
		/// is being destined to go inside a repository.
		/// </summary>
		/// <param name="repository">Repository the collection is understood to live within</param>
		public CalculationGroupDefinitionCollection(RepositoryBase repository): base(repository) {}


		/// <summary>
		/// Copy Constructor for creating the repository item. This constructor should be used when the item
		/// is being destined to go inside a repository.
		/// </summary>
		/// <param name="repository">Repository the collection is understood to live within</param>
        /// <param name="source">The collection being copied</param>
        public CalculationGroupDefinitionCollection(RepositoryBase repository, CalculationGroupDefinitionCollection source) : base(repository, source){}

        public CalculationGroupDefinitionCollection(RepositoryBase repository, CalculationGroupDefinitionCollection source, bool deepCopy)
            : base(repository, source, deepCopy)
        {
        }

		#region ICalculationGroupDefinitionCollection Members
        /// <summary>
        /// Add a calculation group to the collection
        /// </summary>
        /// <param name="param">The calculation group defintion</param>
		public void Add(ICalculationGroupDefinition param)
		{
			// User-added groups pass false here, while predefined groups are added with true in
			// LoadPredefinedItems.
			AddItem(param, false);
		}
		#endregion
        /// <summary>
        /// Creates a builder for calculation group definitions in this collection's repository.
        /// </summary>
        /// <returns>a standard CalculationGroupDefinitionBuilder</returns>
        public ICalculationGroupDefinitionBuilder CreateCalculationGroupDefinitionBuilder()
        {
            // The builder is bound to this collection's repository. Items it creates do not enter
            // the collection until Add is called.
            return new CalculationGroupDefinitionBuilder(Repository);
        }

		#region RepositoryItem functions that must be overridden
		/// <summary>
		/// standard enterprise method for creating item builder</summary>
		/// <returns>the standard CalculationGroupDefinition template for the enterprise object</returns>
		public override IRepositoryItemBuilder CreateBuilder()
		{
			return CreateCalculationGroupDefinitionBuilder();
		}
		public override Type ItemType
		{
			get{return typeof(ICalculationGroupDefinition);}
		}
        public override string Name
		{
			get{return Class.Constants.CalculationGroupDefinitionCollectionName;}
		}
        public override Guid Guid
        {
            get { return Class.Constants.CalculationGroupDefinitionCollectionGuid; }
        }
		/// <summary>
		/// This is a constant shared by every instance. It is also the collection part of each
		/// group's identifier.
		/// </summary>
		public override int ID
		{
			get{return Class.Constants.CalculationGroupDefinitionCollectionID;}
		}

        /// <summary>
        /// Standard Enterprise method. Inherited from RepositoryItemCollectionBase
        /// </summary>
		public override string ToString()
		{
			// For example, with only the predefined group loaded, this gives
			// "CalculationGroupDefinition Collection 1 items".
			return "CalculationGroupDefinition Collection "+Count+" items";
		}
        /// <summary>
        /// Standard Enterprise method. Inherited from RepositoryItemCollectionBase
        /// </summary>
        /// <param name="item">RepositorySingleObject to add to collection</param>
		public override void Add(IRepositoryItem item)
		{
            // Items that do not implement ICalculationGroupDefinition throw InvalidCastException
            // here.
            Add((ICalculationGroupDefinition)item);
		}

        /// <summary>
        /// Standard Enterprise method. Inherited from RepositoryItemCollectionBase
        /// </summary>
		public override bool IsFixed
		{
			get{return true;}
		}

        /// <summary>
        /// Standard Enterprise method. Inherited from RepositoryItemCollectionBase.
        /// Add the default, predefined calculation groups to this collection.
        /// </summary>
		public override void LoadPredefinedItems()
		{
            // The array is created lazily on the first load and reused on every later load, so
            // CreatePredefinedItems runs at most once while the array stays set.
            if (predefinedItems == null)
            {
                predefinedItems = CreatePredefinedItems(Repository);
            }
            foreach (ICalculationGroupDefinition item in predefinedItems)
            {
                this.AddItem(item, true);
            }
		}

        /// <summary>
        /// Hard code the names of the calculation groups. The names are curerntly not
        /// structured in any way.
        /// </summary>
        /// <remarks>
        /// This is designed for a repository controller to use.
        /// An item does *not* live in the repository if it is created
        /// using a collection's <c>CreateBuilder</c> method.
        /// </remarks>
        private static ICalculationGroupDefinition[] CreatePredefinedItems(IRepository repo)
        {
            // A single builder is reused, and Clear before each group keeps values from an earlier
            // group out of the next one.
            CalculationGroupDefinitionBuilder builder = new CalculationGroupDefinitionBuilder(repo);
            ArrayList col = new ArrayList();

            builder.Clear();
            // A fixed ID, Guid and name give the default group the same identity in every
            // repository that loads it.
            builder.SetIdentity(1, new Guid("9133F369-4AB4-4da0-8619-D48DBA52B31F"), "CalculationGroup01");
            builder.Description = "Default Calculation Group";
            builder.UserIDCreated = 2;
            builder.TimeCreated = new System.DateTime(1970, 1, 2);
            col.Add(builder.CreateCalculationGroupDefinition());

            // The ArrayList is copied into a typed array so the static field holds
            // ICalculationGroupDefinition instances directly.
            ICalculationGroupDefinition[] ret = new ICalculationGroupDefinition[col.Count];
            col.CopyTo(ret);
            return ret;
        }
		#endregion
	}
}
