using System;
using System.Runtime.Serialization;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// EquipmentDefinitionCollection
	/// </summary>
	[Serializable]
	public class EquipmentDefinitionCollection :
		ClassedItemCollectionBase,
		IEquipmentDefinitionCollection		
	{
		/// <summary>
		/// This constructor is used to create an empty collection of equipment definitions.
		/// New items can be added using the Add() method and then the collection should be
		/// published to make it an editable value in the repository.
		/// </summary>
		/// <param name="repo">This is the repository where these items are to be published</param>
		public EquipmentDefinitionCollection( RepositoryBase repo ) : 
			base( repo )
		{
		}
		
		/// <summary>
		/// Constructor that takes an existing collection and creates a reference collection.
		/// </summary>
		/// <param name="repo"></param>
		/// <param name="source"></param>
		public EquipmentDefinitionCollection( RepositoryBase repo, EquipmentDefinitionCollection source ) :
			base( repo, source )
		{
		}
		
		/// <summary>
		/// Constructor that takes an existing collection and creates a copy of it.
		/// </summary>
		/// <param name="repo"></param>
		/// <param name="source"></param>
		/// <param name="deepCopy"></param>
		public EquipmentDefinitionCollection( RepositoryBase repo, EquipmentDefinitionCollection source, bool deepCopy ) :
			base( repo, source, deepCopy )
		{
		}

			
		/// <summary>
		/// Constructor used by serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EquipmentDefinitionCollection( SerializationInfo info, StreamingContext context ) :
			base( info, context )
		{
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="definition"></param>
		public void Add( IEquipmentDefinition definition )
		{
			// Typed entry point. The IRepositoryItem overloads below cast and forward here.
			AddItem( definition );
		}

		/// <summary>
		/// Remove
		/// </summary>
		/// <param name="definition"></param>
		public void Remove( IEquipmentDefinition definition )
		{
			RemoveItem( definition );
		}

		/// <summary>
		/// Replace
		/// </summary>
		/// <param name="oldEquipment"></param>
		/// <param name="newEquipment"></param>
		public void Replace( IEquipmentDefinition oldEquipment, IEquipmentDefinition newEquipment )
		{
			ReplaceItem( oldEquipment, newEquipment );
		}

		/// <summary>
		/// CreateEquipmentDefinitionBuilder
		/// </summary>
		/// <returns></returns>
		public IEquipmentDefinitionBuilder CreateEquipmentDefinitionBuilder()
		{
			// Each call returns a new builder bound to this collection's repository. No builder is
			// kept between calls.
			return new EquipmentDefinitionBuilder( Repository );
		}

		/// <summary>
		/// CreateTimespanElementBuilder
		/// </summary>
		/// <returns></returns>
		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			// Same builder type as CreateEquipmentDefinitionBuilder, so timespan edits made
			// through the base class build the same kind of element that callers get.
			return new EquipmentDefinitionBuilder( Repository );
		}

		/// <summary>
		/// ItemType
		/// </summary>
		public override Type ItemType
		{
			get { return typeof(IEquipmentDefinition); }
		}

		/// <summary>
		/// Name
		/// </summary>
		public override string Name
		{
			get { return Constants.EquipmentDefinitionCollectionName; }
		}

		/// <summary>
		/// Guid
		/// </summary>
		public override Guid Guid
		{
			get { return Constants.EquipmentDefinitionCollectionGuid; }
		}

        public override int ID
        {
            // The adapter's definition loader is built with this same constant, so both sides stay
            // on one collection ID.
            get { return Constants.EquipmentDefinitionCollectionID; }
        }


        /// <summary>
        /// ToString override
        /// </summary>
        /// <returns></returns>
        public override string ToString()
		{
			// With three items this gives "Equipment Collection 3 items".
			return "Equipment Collection " + Count.ToString() + " items";
		}

		/// <summary>
		/// Add
		/// </summary>
		/// <param name="item"></param>
		public override void Add( IRepositoryItem item )
		{
			// The cast selects the typed overload. Without it, this call would bind to itself and
			// recurse. An item of another type throws InvalidCastException, while null passes the
			// cast unchanged.
			Add( (IEquipmentDefinition)item );
		}

		/// <summary>
		/// Remove
		/// </summary>
		/// <param name="item"></param>
		public override void Remove( IRepositoryItem item )
		{
			// Same cast as Add: an item of another type throws before RemoveItem runs.
			Remove( (IEquipmentDefinition)item );
		}

		/// <summary>
		/// Replace
		/// </summary>
		/// <param name="oldItem"></param>
		/// <param name="newItem"></param>
		public override void Replace( IRepositoryItem oldItem, IRepositoryItem newItem )
		{
			// Both arguments are cast before ReplaceItem is reached, so a wrong type in either one
			// stops the call before anything is replaced.
			Replace( (IEquipmentDefinition)oldItem, (IEquipmentDefinition)newItem );
		}

		/// <summary>
		/// DeleteAt
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		public IEquipmentDefinition DeleteAt( IEquipmentDefinition origItem, DateTime endTime )
		{
			// The base result is cast back to the typed interface. Null passes through, and any
			// other type throws InvalidCastException.
			return (IEquipmentDefinition)base.DeleteAt( origItem, endTime );
		}

		/// <summary>
		/// ModifyAt
		/// </summary>
		/// <param name="origItem"></param>
		/// <param name="endTime"></param>
		/// <returns></returns>
		public IEquipmentDefinitionBuilder ModifyAt( IEquipmentDefinition origItem, DateTime endTime )
		{
			// Same cast as DeleteAt, applied to the builder returned for the modification.
			return (IEquipmentDefinitionBuilder)base.ModifyAt( origItem, endTime );
		}
	}
}
