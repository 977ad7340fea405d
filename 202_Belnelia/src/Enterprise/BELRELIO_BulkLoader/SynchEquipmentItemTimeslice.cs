using System;
using System.ComponentModel;
using System.Xml;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
    /// <summary>
    /// Timeslice for Equipment items.
    /// </summary>
    [Category("BELRELIO Equipment")]
    [Description("Used to synchronize multiple Enterprise Repositories.  This Timeslice is for replicating BELRELIO Equipment definitions.")]
    [LocalizableDescripton("SynchEquipmentItemTimeslice", typeof(Belnelia.Enterprise.BELRELIO_BulkLoader.Implementation.Resource_Strings))]
    public class SynchEquipmentItemTimeslice : SynchClassedItemTimeslice
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(SynchEquipmentItemTimeslice));
        /// <summary>
        /// Create a Synch Equipment Timeslice.
        /// </summary>
        /// <param name="synchDocumentContext"></param>
        public SynchEquipmentItemTimeslice(ISynchDocumentContext synchDocumentContext)
            : base(synchDocumentContext)
        { }

        /// <summary>
        /// Create a Synch Equipment Timeslice. 
        /// </summary>
        /// <param name="synchItemDefinition"></param>
        public SynchEquipmentItemTimeslice(SynchItemDefinition synchItemDefinition)
            : base(synchItemDefinition)
        { }

        /// <summary>
        /// The .NET Type of the Timeslice
        /// </summary>
        public override System.Type ComponentType
        {
            get { return typeof(IEquipmentRepositoryController); }
        }

        /// <summary>
        /// Get the itemtype id
        /// </summary>
        /// <param name="item">the item, may be null</param>
        /// <param name="itemIdentifier">the item identifier</param>
        /// <param name="deleteTime">delete time</param>
        /// <returns>the equipment type id</returns>
        public override int GetItemCategoryTypeID(IRepositoryItem item, IIdentifier itemIdentifier, DateTime deleteTime)
        {
            // Stays 0 when the item can't be found, which is written as the ItemType of a delete
            // document.
            int equipmentTypeID = 0;

            //null item passed by client, try to find the item
            IEquipmentDefinition ed = (IEquipmentDefinition)item;
            if (ed == null)
            {
                ed = (IEquipmentDefinition)SynchDocumentContext.FindDeleteItem(itemIdentifier);
            }

            //item found then get its type info
            if (ed != null)
            {
                // The type comes from the last element in Elements, so the most recent slice's
                // type is used.
                int n = ((ITimespanElement)ed).Elements.Length;
                equipmentTypeID = ((IEquipmentDefinition)((ITimespanElement)ed).Elements[n - 1]).EquipmentTypeID;
            }
            return equipmentTypeID;
        }

        /// <summary>
        /// The Type of Internal Item
        /// </summary>
        public override System.Type ItemType
        {
            get { return typeof(IEquipmentDefinition); }
        }

        /// <summary>
        /// XmlElementName for the SynchDefinition.
        /// </summary>
        public override string SynchDefinitionElementName
        {
            get { return "EquipmentSynchDefinition"; }
        }

        /// <summary>
        /// Xml Element Name representing the AssetInstance
        /// </summary>
        public override string SynchInstanceElementName
        {
            get { return "EquipmentInstance"; }
        }

        /// <summary>
        /// Namespace of the Synchdefintion Xml
        /// </summary>
        public override string NamespaceURI
        {
            // Delete and instance documents are written in this namespace, so readers must match
            // it exactly.
            get { return "http://www.belnelia.com/namespace/belrelio/EquipSynch"; }
        }

        /// <summary>
        /// Adds the RepositoryItem to the Repository.
        /// </summary>
        /// <param name="repo"></param>
        /// <param name="item"></param>
        public override void AddItem(IRepository repo, IRepositoryItem item)
        {
            IEquipmentRepository equipRepo = (IEquipmentRepository)repo;
            equipRepo.Equipment.Add((IEquipmentDefinition)item);
        }

        /// <summary>
        /// Replaces one instance of an item with another.
        /// </summary>
        /// <param name="repo"></param>
        /// <param name="originalItem"></param>
        /// <param name="newItem"></param>
        public override void ReplaceItem(IRepository repo, IRepositoryItem originalItem, IRepositoryItem newItem)
        {
            IEquipmentRepository equipmentRepo = (IEquipmentRepository)repo;
            equipmentRepo.Equipment.Replace((IEquipmentDefinition)originalItem, (IEquipmentDefinition)newItem);
        }

        /// <summary>
        /// Deletes an item at a specific date
        /// </summary>
        /// <param name="repo"></param>
        /// <param name="originalItem"></param>
        /// <param name="deleteAt"></param>
        public override void DeleteItemAt(IRepository repo, IRepositoryItem originalItem, DateTime deleteAt)
        {
            IEquipmentRepository equipmentRepo = (IEquipmentRepository)repo;
            equipmentRepo.Equipment.DeleteAt((IEquipmentDefinition)originalItem, deleteAt);
        }

        /// <summary>
        /// Reads the Elements of an Repotiroy item instance
        /// Populates the Buidlers for the Particular item being synchronized.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="builders"></param>
        protected override void ReadSyncInstanceElements(XmlReader reader, ITimespanElementBuilder[] builders)
        {
            //Get equipment type elements
            string identifierType = null;
            // Each call handles one element: EquipmentType and Location are handled here and
            // everything else goes to the base class.
            string identifierValue = null;
            //Synchronize Equipment Type
            if (reader.LocalName == "EquipmentType")
            {
                identifierType = reader.GetAttribute("IdentifierType");
                // ReadString moves the reader past the text, so the LocalName check for Location
                // below looks at the next node.
                identifierValue = reader.ReadString();

                //find default type
                if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
                {
                    foreach (IEquipmentDefinitionBuilder b in builders)
                    {
                        b.EquipmentTypeName = identifierValue;
                    }
                    return;
                }
                else
                {
                    //Try find a user specified type
                    IIdentifier typeLookup = CreateQuery(typeof(IEquipmentType), identifierType, identifierValue);
                    // Any other IdentifierType is used as the lookup key, so the type must already
                    // exist in the target repository.
                    IEquipmentType myType = (IEquipmentType)SynchDocumentContext.FindItem(typeLookup);

                    if (myType != null)
                    {
                        foreach (IEquipmentDefinitionBuilder b in builders)
                        {
                            b.EquipmentTypeID = myType.ID;
                        }
                        return;
                    }
                    //not able to find it, error
                    else
                    {
                        // An unknown type stops reading this document instead of leaving the
                        // builders untyped.
                        throw LogHelper.Throwing(logger,
                            log4net.Core.Level.Info,
                            "SynchEquipmentTimeslice",
                            "ReadSynchInstanceElements",
                            new System.InvalidOperationException(string.Format("EquipmentType specified by '{0}' not found.", typeLookup)));
                    }
                }
            }


            //Synchronize the Location
            if (reader.LocalName == "Location")
            {
                identifierType = reader.GetAttribute("IdentifierType");
                identifierValue = reader.ReadString();

                //find default type
                if (String.IsNullOrEmpty(identifierType) || identifierType == "Name")
                {
                    foreach (IEquipmentDefinitionBuilder b in builders)
                    {
                        b.LocationName = identifierValue;
                    }
                    // Returning here keeps the base class from reading the Location element again.
                    return;
                }
                else
                {
                    //Try find a user specified type
                    IIdentifier typeLookup = CreateQuery(typeof(ILocationDefinition), identifierType, identifierValue);
                    ILocationDefinition locDef = (ILocationDefinition)SynchDocumentContext.FindItem(typeLookup);
                    if (locDef != null)
                    {
                        foreach (IEquipmentDefinitionBuilder b in builders)
                        {
                            b.LocationID = locDef.ID;
                        }
                        return;
                    }
                    //not able to find it, error
                    else
                    {
                        throw LogHelper.Throwing(logger,
                            log4net.Core.Level.Info,
                            "SynchEquipmentTimeslice",
                            "ReadSynchInstanceElements",
                            new System.InvalidOperationException(string.Format("Location definition specified by '{0}' not found.", typeLookup)));
                    }
                }
            }
            // Only reached when the element was neither EquipmentType nor Location, or when
            // ReadString advanced onto a different node.
            base.ReadSyncInstanceElements(reader, builders);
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
            // Base elements are written first, so the equipment-specific elements always follow
            // them in each instance.
            base.WriteTimesliceData(writer, changeLogEntry, te, referencedItems);
            IEquipmentDefinition eqpDef = (IEquipmentDefinition)te;

            //Write Type
            if (eqpDef.EquipmentTypeID != 0)
            {
                writer.WriteStartElement("EquipmentType", NamespaceURI);
                writer.WriteAttributeString("IdentifierType", "ID");
                writer.WriteValue(eqpDef.EquipmentTypeID);
                writer.WriteEndElement();
            }

            //Write Location
            if (eqpDef.LocationID != 0)
            {
                writer.WriteStartElement("Location", NamespaceURI);
                writer.WriteAttributeString("IdentifierType", "ID");
                writer.WriteValue(eqpDef.LocationID);
                writer.WriteEndElement();
            }
        }
    }
}
