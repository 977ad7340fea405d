/*
 * Holds query definitions in a repository-backed, classed collection and narrows the base class's
 * generic item operations to ISqlQueryDefinition. The generic IRepositoryItem overrides cast their
 * arguments and forward them to the typed overloads, which pass them to the base AddItem,
 * ReplaceItem and RemoveItem. The collection's name, Guid and ID come from shared constants.
 * Builders for definitions come from CreateSqlQueryDefinitionBuilder, which the base class reaches
 * through CreateTimespanElementBuilder. DeleteAt and ModifyAt reuse the base operations that take
 * an end time and cast their results back to the typed interfaces.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using log4net;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Represents a collection of SqlQueryDefinitions
	/// </summary>
	[Serializable]
	public class SqlQueryDefinitionCollection : ClassedItemCollectionBase, ISqlQueryDefinitionCollection
	{
		public SqlQueryDefinitionCollection(RepositoryBase repository) : base(repository){}
		public SqlQueryDefinitionCollection(RepositoryBase repository, SqlQueryDefinitionCollection source) : base(repository,source){}
		public SqlQueryDefinitionCollection(RepositoryBase repository, SqlQueryDefinitionCollection source, bool deepCopy) : base(repository, source, deepCopy){}

		/// <summary>
		/// Deserialization constructor; the base restores all state, as this class adds no
		/// serialized fields of its own.
		/// </summary>
		protected SqlQueryDefinitionCollection(SerializationInfo info, StreamingContext context) : base(info,context){}

		/// <summary>
		/// Implements the ISerializable interface.
		/// </summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The steaming context.</param>
		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectData(info, context);
		}

		public override Type ItemType { get { return typeof(ISqlQueryDefinition); } }

		public override string Name { get { return Constants.SqlQueryDefinitionCollectionName; } }

		public override Guid Guid { get { return Constants.SqlQueryDefinitionCollectionGuid;} }

		public override int ID { get { return Constants.SqlQueryDefinitionCollectionID; } }

		public ISqlQueryDefinitionBuilder CreateSqlQueryDefinitionBuilder()
		{
			return new SqlQueryDefinitionBuilder(Repository);
		}

		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			// Lets base-class operations obtain the typed builder; the cast needs the returned
			// object to derive from TimespanElementBuilder, or it throws InvalidCastException.
			return (TimespanElementBuilder)CreateSqlQueryDefinitionBuilder();
		}


		public override void Add(IRepositoryItem item)
		{
			// The cast throws InvalidCastException for an item that is not an ISqlQueryDefinition;
			// a null item passes through to the typed overload.
			this.Add((ISqlQueryDefinition)item);
		}

		public override void Remove(IRepositoryItem item)
		{
			this.Remove((ISqlQueryDefinition)item);
		}

		public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
		{
			this.Replace((ISqlQueryDefinition)oldItem, (ISqlQueryDefinition) newItem);
		}

		public void Add(ISqlQueryDefinition definition)
		{
			AddItem(definition, false);
		}

		public void Replace(ISqlQueryDefinition oldSource, ISqlQueryDefinition newSource)
		{
			ReplaceItem(oldSource, newSource);
		}

		public void Remove(ISqlQueryDefinition definition)
		{
			RemoveItem(definition);
		}

		// Added methods =========================================
		public ISqlQueryDefinition DeleteAt(ISqlQueryDefinition origItem, DateTime endTime)
		{
			// Casts the base result back to the typed interface so callers need not cast it
			// themselves.
			return (ISqlQueryDefinition) base.DeleteAt(origItem, endTime);
		}

		public ISqlQueryDefinitionBuilder ModifyAt(ISqlQueryDefinition origItem, DateTime endTime)
		{
			return (ISqlQueryDefinitionBuilder) base.ModifyAt(origItem, endTime);
		}


		// Object contents
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SqlQueryDefinitionCollection));

	}
}
