/*
 * Holds calculation engine definitions in a repository collection and identifies the collection to
 * the repository by fixed name, GUID and ID constants. Untyped add, remove and replace calls are
 * cast and routed to the typed overloads, which pass on to the base collection's item methods.
 * Identifier-style queries for engine definitions are claimed here, and any other query is left to
 * the base class. One built-in engine definition is created once, shared through a static array,
 * and added to each collection when LoadPredefinedItems is called.
 */
namespace Belnelia.BELRELIO.Calculation.Engine
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Runtime.Serialization;

	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Repository.Query;
	using Belnelia.BELRELIO.Class;

	/// <summary>
	/// A collection of CalculationEngine definitions
	/// </summary>
	[Serializable]
	public class CalculationEngineDefinitionCollection : TimespanElementCollection, ICalculationEngineDefinitionCollection
	{
		#region Constructors and Initialisation
        /// <summary>
        /// Static, so one array is shared by every instance; it is built from the repository of the
        /// first collection that loads predefined items.
        /// </summary>
        static ICalculationEngineDefinition[] predefinedItems;

        /// <summary>
        /// The copy constructors hand source and deepCopy straight to the base class, which does
        /// all of the copying.
        /// </summary>
        public CalculationEngineDefinitionCollection(RepositoryBase repository) : base(repository)
		{
		}

		public CalculationEngineDefinitionCollection(RepositoryBase repository, CalculationEngineDefinitionCollection source) : base(repository, source)
		{
		}

		public CalculationEngineDefinitionCollection(RepositoryBase repository, CalculationEngineDefinitionCollection source, bool deepCopy) : base(repository, source, deepCopy)
		{
		}

		// Needed for serialisation
		protected CalculationEngineDefinitionCollection(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		#endregion
	
		#region ITimespanRepositoryItemCollection Members

		/// <summary>
		/// Gives the base collection a builder of the concrete definition type to use when it needs
		/// to create elements.
		/// </summary>
		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			return new CalculationEngineDefinitionBuilder(Repository);
		}

		#endregion

		#region IRepositoryItemCollection

		/// <summary>
		/// Queries and typed access to this collection use the interface type, not the concrete
		/// definition class.
		/// </summary>
		public override Type ItemType
		{
			get
			{
				return typeof(ICalculationEngineDefinition);
			}
		}

		public override string Name
		{
			get
			{
				return Constants.CalculationEngineDefinitionCollectionName;
			}
		}

		public override Guid Guid
		{
			get
			{
				return Constants.CalculationEngineDefinitionCollectionGuid;
			}
		}

		public override int ID
		{
			get
			{
				return Constants.CalculationEngineDefinitionCollectionID;
			}
		}

		#endregion

		#region Object 'overrides'
		/// <summary>
		/// String description of the  object
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// With three items this yields "CalculationEngine Collection 3 items".
			return "CalculationEngine Collection " + this.Count.ToString() + " items";
		}
		#endregion
		#region Helper methods

		/// <summary>
		/// The cast selects the typed overload, so this does not call itself; an item that is not
		/// an engine definition throws InvalidCastException here.
		/// </summary>
		public override void Add(IRepositoryItem item)
		{
			Add((ICalculationEngineDefinition)item);
		}

		public override void Remove(IRepositoryItem item)
		{
			Remove((ICalculationEngineDefinition)item);
		}

		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
		{
			Replace((ICalculationEngineDefinition)oldItem, (ICalculationEngineDefinition)newItem);
		}
		#endregion

		#region query helper methods

		public override bool CanProcess(Type queryType, System.Type resultType)
		{
			// Only three identifier query types are claimed here, and only when the requested
			// result type is exactly ICalculationEngineDefinition.
			if (typeof(IIdentifierID).IsAssignableFrom(queryType) || typeof(ITypeQualifiedIdentifier).IsAssignableFrom(queryType)
				|| typeof(ITimeTypeQualifiedIdentifier).IsAssignableFrom(queryType))
			{
				if (resultType == typeof(ICalculationEngineDefinition))
					return true;
			}

			// Any other pairing, such as an identifier query asking for another result type, is
			// left for the base class to decide.
			return base.CanProcess(queryType,  resultType);
		}

		#endregion

		#region ICalculationEngineDefinitionCollection Members

		public void Add(ICalculationEngineDefinition definition)
		{
			// User additions pass false, while LoadPredefinedItems passes true for the built-in
			// definitions.
			AddItem(definition, false);
		}

		public void Remove(ICalculationEngineDefinition definition)
		{
			RemoveItem(definition);
		}

		public void Replace(ICalculationEngineDefinition oldDefinition, ICalculationEngineDefinition newDefinition)
		{
			ReplaceItem(oldDefinition, newDefinition);
		}

		#endregion

		#region ICalculationEngineDefinitionBuilder Members

		public ICalculationEngineDefinitionBuilder CreateCalculationEngineDefinitionBuilder()
		{
			return new CalculationEngineDefinitionBuilder(Repository);
		}

		#endregion		
		#region IPredefinedItemCollection Members

		public override void LoadPredefinedItems()
		{
			// only create the predefined items once, they are immutable
			if (predefinedItems == null)
				predefinedItems = CreatePredefinedItems(Repository);

			// Each call adds the same shared instances again, so a second call on one collection
			// hands them to AddItem a second time.
			foreach (ICalculationEngineDefinition item in predefinedItems)
			{
				AddItem(item, true);
			}
		}

		#endregion

		#region local Helper methods

		/// <summary>
		/// Builds every built-in definition with one builder, clearing it before each item so no
		/// field carries over into the next.
		/// </summary>
		private static ICalculationEngineDefinition[] CreatePredefinedItems(IRepository repo)
		{
            CalculationEngineDefinitionBuilder builder = new CalculationEngineDefinitionBuilder(repo);
			ArrayList sysItems = new ArrayList();

			// id = 1
			builder.Clear();
			// The numeric ID, GUID and name set here are fixed identity values that the built-in
			// definition keeps.
			builder.SetIdentity(1, new Guid("3778E9C9-5F8F-4cd5-AF42-DEFC933FDD20"), "AspenCalc");
			builder.Description = "AspenCalc Engine Adapter";
			builder.AssemblyName = "Belnelia.BELRELIO.AspenCalcAdapter";
			builder.ClassName = "Belnelia.BELRELIO.InteropAdapters.Calculation.AtAspenCalcInterop";
			// The finished definition is taken from the builder before it is cleared for any
			// further item.
			sysItems.Add(builder.CreateCalculationEngineDefinition());

			// return as array
			return (ICalculationEngineDefinition[])sysItems.ToArray(typeof(ICalculationEngineDefinition));
		}
		#endregion
	}
}
