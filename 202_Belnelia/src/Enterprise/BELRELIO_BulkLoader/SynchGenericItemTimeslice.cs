using System;
using System.ComponentModel;
using System.Xml;
using Belnelia.BELRELIO.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Used to synchronize multiple Enterprise Repositories.
	/// </summary>
	[Category("BELRELIO Generic")]
	[Description("Used to synchronize multiple Enterprise Repositories.  This Timeslice is for replicating BELRELIO Generic definitions.")]
	[LocalizableDescripton("SynchGenericItemTimeslice", typeof(Belnelia.Enterprise.BELRELIO_BulkLoader.Implementation.Resource_Strings))]
	public class SynchGenericItemTimeslice : SynchClassedItemTimeslice
	{
	    private static readonly ILog logger = LogManager.GetLogger(typeof(SynchGenericItemTimeslice));
		/// <summary>
		/// Create a Synch Generic Timeslice.
		/// </summary>
		/// <param name="synchDocumentContext"></param>
		public SynchGenericItemTimeslice(ISynchDocumentContext synchDocumentContext)
			: base(synchDocumentContext)
		{ }

		/// <summary>
		/// Create a Synch Generic Timeslice. 
		/// </summary>
		/// <param name="synchItemDefinition"></param>
		public SynchGenericItemTimeslice(SynchItemDefinition synchItemDefinition)
			: base(synchItemDefinition)
		{}	

		/// <summary>
		/// The .NET Type of the Timeslice
		/// </summary>
		public override System.Type ComponentType
		{
			get{return typeof(IGenericRepositoryController);}
		}

		/// <summary>
		/// Get the itemtype id
		/// </summary>
		/// <param name="item">the item, may be null</param>
		/// <param name="itemIdentifier">the item identifier</param>
		/// <param name="deleteTime">delete time</param>
		/// <returns>the generic type id</returns>
		public override int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
		{
			int genericTypeID = 0;

			//null item passed by client, try to find the item
			IGenericItem genericItem = (IGenericItem)item;
			if (genericItem == null)
			{
				genericItem = (IGenericItem)SynchDocumentContext.FindDeleteItem(itemIdentifier);
			}

			//item found then get its type info
			if (genericItem != null)
			{
				// The type comes from the last element in Elements; an item with no elements would
				// make this index -1 and throw.
				int n = ((ITimespanElement)genericItem).Elements.Length;
                genericTypeID = ((IGenericItem)((ITimespanElement)genericItem).Elements[n - 1]).GenericItemTypeID;
			}
            // Returns 0 when the item can't be found, not an error.
            return genericTypeID;
		}

		/// <summary>
		/// The Type of Internal Item
		/// </summary>
		public override System.Type ItemType
		{
			get{return typeof(IGenericItem);}
		}

		/// <summary>
		/// XmlElementName for the SynchDefinition.
		/// </summary>
		public override string SynchDefinitionElementName
		{
			get{return "GenericSynchDefinition";}
		}

		/// <summary>
		/// Xml Element Name representing the AssetInstance
		/// </summary>
		public override string SynchInstanceElementName
		{
			get{return "GenericInstance";}
		}

		/// <summary>
		/// Namespace of the Synchdefintion Xml
		/// </summary>
		public override string NamespaceURI
		{
			get
			{
				return "http://www.belnelia.com/namespace/belrelio/GenSynch";
			}
		}

		/// <summary>
		/// Adds the RepositoryItem to the Repository. 
		/// </summary>
		/// <param name="repo"></param>
		/// <param name="item"></param>
		public override void AddItem(IRepository repo, IRepositoryItem item)
		{
			IGenericRepository assetRepo = (IGenericRepository) repo;
			assetRepo.GenericItems.Add((IGenericItem)item);
			
		}

		/// <summary>
		/// Replaces one Instance of an Item with another.
		/// </summary>
		/// <param name="repo"></param>
		/// <param name="originalItem"></param>
		/// <param name="newItem"></param>
		public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			IGenericRepository assetRepo = (IGenericRepository) repo;
			assetRepo.GenericItems.Replace((IGenericItem)originalItem, (IGenericItem) newItem);
		}

		/// <summary>
		/// Deletes an Item at a certain time.
		/// </summary>
		/// <param name="repo"></param>
		/// <param name="originalItem"></param>
		/// <param name="deleteAt"></param>
		public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
		{
			IGenericRepository assetRepo = (IGenericRepository) repo;
			assetRepo.GenericItems.DeleteAt((IGenericItem)originalItem, deleteAt);
		}

		/// <summary>
		/// Reads the Elements of an Repotiroy item instance
		/// Populates the Buidlers for the Particular item being synchronized.
		/// </summary>
		/// <param name="builders"></param>
		/// <param name="reader"></param>
		protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder [] builders)
		{
			//Get Generic type elements
			string identifierType = null;
			string identifierValue = null;
			if (reader.LocalName == "GenericType")
			{
				identifierType = reader.GetAttribute("IdentifierType");
				// ReadString moves the reader past the text; unlike the equipment reader nothing
				// else is checked afterwards in this call.
				identifierValue = reader.ReadString();

				// With no IdentifierType or "Name", the value is taken as a type name for the
				// builder to resolve.
				if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
				{
					foreach (IGenericItemBuilder b in builders)
					{
						b.GenericItemTypeName = identifierValue;
					}
				}
				else
				{
					// Find the GenericItemType
					IIdentifier genericTypeToFind = CreateQuery(typeof(IGenericItemType),identifierType, identifierValue);
					
					// Try to find it.
					IGenericItemType type = (IGenericItemType)SynchDocumentContext.FindItem(genericTypeToFind);
					if (type != null)
					{
						foreach (IGenericItemBuilder b in builders)
						{
							b.GenericItemTypeID = type.ID;
						}
					}
					// can not find it, error. 
					else
					{
                        throw LogHelper.Throwing(logger,
                            log4net.Core.Level.Info,
                            "SynchGenericTimeslice",
                            "ReadSynchInstanceElements",
                            new System.InvalidOperationException(string.Format("LocationType specified by '{0}' not found.", genericTypeToFind)));
					}
				}
			}
			else
			{
				// Every element other than GenericType is read by the base class.
				base.ReadSyncInstanceElements(reader, builders);
			}
		}

		/// <summary>
		///  Writes the item specific elements
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="changeLogEntry"></param>
		/// <param name="te"></param>
		/// <param name="referencedItems"></param>
		protected override void WriteTimesliceData(XmlTextWriter writer, IItemChangeLogEntry changeLogEntry, ITimespanElement te, System.Collections.Hashtable referencedItems)
		{
			base.WriteTimesliceData (writer, changeLogEntry, te, referencedItems);
            IGenericItem asset = (IGenericItem)te;

			// A type ID of 0 writes no GenericType element, so a reader keeps whatever type the
			// builder already had.
			if (asset.GenericItemTypeID != 0)
			{
				writer.WriteStartElement("GenericType", NamespaceURI);
				writer.WriteAttributeString("IdentifierType", "ID");
                writer.WriteValue(asset.GenericItemTypeID);
				writer.WriteEndElement();
			}
		}
	}
}
