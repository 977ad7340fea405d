/*
 * Gathers change log entries for one item type and turns them into per-item document definitions.
 * Entries are keyed by component, collection and instance ID. A later entry for the same key
 * replaces the earlier one, which goes to an ignored list. CreateDocumentDetails picks a timeslice
 * matching the item type, then builds and generates one SynchDocumentItemDefinition per kept
 * entry. It records failures as error messages on that definition instead of throwing. The
 * definitions are stored ordered by instance ID, which is the order ItemDefinitions returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using log4net;
using log4net.Core;

using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for SynchDocumentDetails.
	/// </summary>
	public class SynchDocumentDetails : ISynchDocumentDetails
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SynchDocumentDetails));

		private readonly ISynchDocumentContext synchDocumentContext;
		private readonly Type itemType;
		/// <summary>
		/// Keyed by IdentifierID, so detecting duplicates depends on how IdentifierID compares
		/// equal.
		/// </summary>
		private Hashtable changeLogEntries = new Hashtable();
		private List<IItemChangeLogEntry> ignoredChangeLogs = new List<IItemChangeLogEntry>();
		/// <summary>
		/// Keyed by InstanceID alone. SortedList.Add throws on a repeated key, so kept entries must
		/// have distinct instance IDs, and CreateDocumentDetails can only add each one once.
		/// </summary>
		private SortedList<int, ISynchDocumentItemDefinition> sortedItemList = new SortedList<int, ISynchDocumentItemDefinition>();

		public SynchDocumentDetails(ISynchDocumentContext synchDocumentContext, Type itemType)
		{
			this.synchDocumentContext = synchDocumentContext;
			this.itemType = itemType;
		}

		public ISynchDocumentItemDefinition[] ItemDefinitions
		{
			get
            {
                // Each call returns a new array in ascending InstanceID order.
                ISynchDocumentItemDefinition[] synchDocumentItemDefinitions = new ISynchDocumentItemDefinition[sortedItemList.Count];
                sortedItemList.Values.CopyTo(synchDocumentItemDefinitions, 0);
				return synchDocumentItemDefinitions;
            }
		}

		public Type ItemType
		{
			get { return itemType; }
		}

		public void AddItemChangeLogEntry(IItemChangeLogEntry changeLogEntry)
		{
			IIdentifierID identifierID = new IdentifierID(changeLogEntry.ComponentID, 
				changeLogEntry.CollectionID, changeLogEntry.InstanceID);
			// For example, adding entry A and then entry B with the same three IDs keeps B and
			// puts A in the ignored list.
			if (!changeLogEntries.ContainsKey(identifierID))
			{
				changeLogEntries.Add(identifierID, changeLogEntry);
			}
			else 
			{
				IItemChangeLogEntry ignored = (IItemChangeLogEntry)changeLogEntries[identifierID];
				ignoredChangeLogs.Add(ignored);
				// Use the last iteration of the Change Log Entries.
				changeLogEntries[identifierID] = changeLogEntry;
			}
		}

		public IItemChangeLogEntry[] ChangeLogEntries
		{
			get
            {
                // The copy follows Hashtable order, which is unspecified and may differ from
                // insertion order.
                IItemChangeLogEntry[] itemChangeLogEntries = new IItemChangeLogEntry[changeLogEntries.Count];
                changeLogEntries.Values.CopyTo(itemChangeLogEntries, 0);
                return itemChangeLogEntries;
            }
		}

		public IItemChangeLogEntry[] IgnoredChangeLogEntries
		{
			get
            {
                return ignoredChangeLogs.ToArray();
            }
		}

		public ISynchDocumentDetails CreateDocumentDetails()
		{
			SynchItemTimeslice timeslice = CreateTypeSpecificTimeslice();
			// For an item type with no mapping, the timeslice is null, no definitions are built,
			// and the method still returns itself.
			if (timeslice != null)
			{
				// Distinct SynchDocumentItemDefinition instances are required here due to the possibility
				// of different schema being included for the descendents of the item type at the 
				// invocation of this function.
				foreach (IItemChangeLogEntry changeLog in changeLogEntries.Values)
				{
                    IIdentifierID identifierID = new IdentifierID(changeLog.ComponentID, changeLog.CollectionID, changeLog.InstanceID);
                    SynchDocumentItemDefinition synchDocumentItemDefinition = new SynchDocumentItemDefinition(itemType, changeLog);
                    // The repository item is looked up by item type and InstanceID only.
                    IRepositoryItem item = synchDocumentContext.GetItem(itemType, changeLog.InstanceID);

                    // A Deleted entry is generated even when the item no longer exists, and then
                    // GenerateDocument receives a null item.
                    if (item != null || changeLog.ChangeLogOperation == ItemChangeLogOperation.Deleted)
                    {
                        try
                        {
                            synchDocumentItemDefinition.GenerateDocument(timeslice, item);
                        }
                        catch (Exception exception)
                        {
                            // The exception becomes an error message on this definition, so one
                            // failing entry does not stop the others.
                            synchDocumentItemDefinition.AddErrorMessage(string.Format("Exception caught while processing ChangeLogEntry '{0}'. Error: {1}.", identifierID, exception.Message));
                        }
                    }
                    else
                    {
                        synchDocumentItemDefinition.AddErrorMessage(string.Format("ChangeLogEntry: Repository Item for Identifier '{0}' not found.", identifierID));
                    }

                    // Definitions are stored whether or not they carry errors.
                    sortedItemList.Add(changeLog.InstanceID, synchDocumentItemDefinition);
				}
            }
            return this;
		}

		/// <summary>
		/// Matches the exact interface type, so any type not listed, including derived types,
		/// yields null.
		/// </summary>
		public SynchItemTimeslice CreateTypeSpecificTimeslice()
		{
			SynchItemTimeslice timeslice = null;
			if (itemType == typeof(BELRELIO.Equipment.IEquipmentDefinition))
			{
				timeslice = new SynchEquipmentItemTimeslice(synchDocumentContext);
			}
			else if (itemType == typeof(BELRELIO.Material.IMaterialDefinition))
			{
				timeslice = new SynchMaterialItemTimeslice(synchDocumentContext);
			}
			else if (itemType == typeof(BELRELIO.Location.ILocationDefinition))
			{
				timeslice = new SynchLocationItemTimeslice(synchDocumentContext);
			}
			else if (itemType == typeof(BELRELIO.Personnel.IPersonnelDefinition))
			{
				timeslice = new SynchPersonnelItemTimeslice(synchDocumentContext);
			}
            else if (itemType == typeof(BELRELIO.Portfolio.IBenchDefinition))
            {
                timeslice = new SynchBenchItemTimeslice(synchDocumentContext);
            }
            else if (itemType == typeof(BELRELIO.Portfolio.IBookDefinition))
            {
                timeslice = new SynchBookItemTimeslice(synchDocumentContext);
            }
            else if (itemType == typeof(BELRELIO.Portfolio.IChainDefinition))
            {
                timeslice = new SynchChainItemTimeslice(synchDocumentContext);
            }
            else if (itemType == typeof(BELRELIO.BusinessParty.IBusinessPartyDefinition))
            {
                timeslice = new SynchBusinessPartyItemTimeslice(synchDocumentContext);
            }
            else if (itemType == typeof(BELRELIO.Generic.IGenericItem))
            {
                timeslice = new SynchGenericItemTimeslice(synchDocumentContext);
            }
			return timeslice;
		}
	}
}
