/*
 * Adds display information to an item builder: a list of display entries keyed by locale and
 * business process, an ID for that set, and a queue of pending metadata changes. Entries come from
 * copying an item, from direct add, modify and remove calls, or from queued metadata that
 * ResolveBuilderData turns into those same calls once its identifiers map to IDs. Every change to
 * the list sets the set ID back to zero, and CreateIDs then allocates a fresh one when entries
 * exist.
 */
using System;
using System.Collections;
using System.Text;
using log4net;
using Belnelia.Enterprise;


namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Summary description for DisplayedItem.
	/// </summary>
    /// 
    public abstract class DisplayedItemBuilder : DescribedTimespanElementBuilder,
        IDisplayedItemBuilder
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DisplayedItemBuilder));

        /// <summary>
        /// ID of the stored display set; zero means none has been assigned yet or the list has
        /// changed since one was.
        /// </summary>
        private int displayInformationID = 0;
        /// <summary>
        /// Current IDisplayInformation entries in insertion order; an entry's values cannot be
        /// changed after creation, so edits replace entries.
        /// </summary>
        private ArrayList displayInformation = new ArrayList();
        /// <summary>
        /// IDisplayNameMetaData changes queued by AddDisplayMetaData; while any remain, the builder
        /// reports itself unresolved.
        /// </summary>
        private ArrayList displayNameMetaData = new ArrayList();

		public DisplayedItemBuilder(IRepository repository) : base(repository)
		{
		}

        /// <summary>
        /// Copies the source's entry references and its set ID, so the new builder starts with the
        /// same display set.
        /// </summary>
        public DisplayedItemBuilder(DisplayedItemBuilder source)
            : base(source)
        {
            displayInformation.AddRange(source.displayInformation);
            displayInformationID = source.displayInformationID;
        }

        /// <summary>
        /// A copied element keeps its entries but drops the set ID, so CreateIDs allocates a new
        /// one for it instead of reusing the source's.
        /// </summary>
        protected override void CopiedElementInitialize()
        {
            base.CopiedElementInitialize();
            displayInformationID = 0;
        }

        /// <summary>
        /// Only a DisplayedItem source contributes entries and its set ID; any other item goes
        /// through the base copy alone. Entries are appended to those already in the list.
        /// </summary>
        public override void Copy(IIdentity item)
        {
            base.Copy(item);
            if (item is DisplayedItem)
            {
                displayInformation.AddRange(((DisplayedItem)item).GetAllDisplayInformation());
                displayInformationID = ((DisplayedItem)item).DisplayInformationID;
            }
        }

        public int DisplayInformationID
        {
            get { return displayInformationID; }
            set { displayInformationID = value; }
        }

        /// <summary>
        /// Returns a fresh, empty builder; nothing it creates is added to this item's list
        /// automatically.
        /// </summary>
        public IDisplayInformationBuilder CreateDisplayInformationBuilder()
        {
            return new DisplayInformationBuilder(); 
        }

        /// <summary>
        /// Timed data includes the display set, so the entries and their ID are cleared along with
        /// the base data.
        /// </summary>
        public override void ClearTimedData()
        {
            base.ClearTimedData();
            displayInformation.Clear();
            displayInformationID = 0;
        }

        /// <summary>
        /// Allocates an ID only when the list is non-empty and has none: after
        /// AddDisplayInformation appends one entry and resets the ID to 0, a new ID is created
        /// here; an empty list keeps 0.
        /// </summary>
        protected override void CreateIDs()
        {
            base.CreateIDs();
            if ( displayInformationID == 0 && displayInformation.Count > 0 )
            {
                displayInformationID = CreateID(typeof(IDisplayInformation));
            }
        }

        public void RemoveAll()
        {
            displayInformation.Clear();
            displayInformationID = 0;
        }

        /// <summary>
        /// After each removal the scan restarts from index 0, so RemoveAt shifting later entries
        /// down cannot skip a match; the outer loop ends when a full pass finds nothing. The set ID
        /// is reset only if something was removed.
        /// </summary>
        public void RemoveAllByBusinessProcessID(int businessProcessID)
        {
            bool reloop = true;
            while (reloop)
            {
                reloop = false;
                for (int index = 0; index < displayInformation.Count; index++)
                {
                    if (((IDisplayInformation)displayInformation[index]).BusinessProcessID == businessProcessID)
                    {
                        displayInformation.RemoveAt(index);
                        reloop = true;
                        displayInformationID = 0;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new typed array, so later adds and removes do not change it.
        /// </summary>
        public IDisplayInformation[] GetAllDisplayInformation()
        {
            return (IDisplayInformation[])displayInformation.ToArray(typeof(IDisplayInformation));
        }

        /// <summary>
        /// Builds the new entry, removes any existing entry for the same locale and business
        /// process pair, then appends the new one, so a replaced entry moves to the end of the
        /// list. The set ID is reset to 0 even when the values are unchanged.
        /// </summary>
        public void ModifyDisplayInformation(int localeID, int businessProcessID, string name, string description)
        {
            IDisplayInformationBuilder builder = new DisplayInformationBuilder();
            builder.LocaleID = localeID;
            builder.BusinessProcessID = businessProcessID;
            builder.Name = name;
            builder.Description = description;

            for (int index = 0; index < displayInformation.Count; index++)
            {
                if (((IDisplayInformation)displayInformation[index]).LocaleID == localeID &&
                    ((IDisplayInformation)displayInformation[index]).BusinessProcessID == businessProcessID)
                {
                    // It exists, remove it so we can recreate it.
                    displayInformation.RemoveAt(index);
                }
            }
            displayInformation.Add(builder.Create());
            displayInformationID = 0;
        }

        public IDisplayInformation GetDisplayInformation(int localeID, int businessProcessID)
        {
            for (int index = 0; index < displayInformation.Count; index++)
            {
                if (((IDisplayInformation)displayInformation[index]).LocaleID == localeID &&
                    ((IDisplayInformation)displayInformation[index]).BusinessProcessID == businessProcessID)
                {
                    return (IDisplayInformation)displayInformation[index];
                }
            }
            return null;
        }

        /// <summary>
        /// Removes only the first entry matching both IDs and resets the set ID; when nothing
        /// matches, the list and ID stay as they were.
        /// </summary>
        public void Remove(int localeID, int businessProcessID)
        {
            for (int index = 0; index < displayInformation.Count; index++)
            {
                if (((IDisplayInformation)displayInformation[index]).LocaleID == localeID &&
                    ((IDisplayInformation)displayInformation[index]).BusinessProcessID == businessProcessID)
                {
                    displayInformation.RemoveAt(index);
                    displayInformationID = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// The error flag makes any call to this method a compile error; its body only forwards to
        /// RemoveAllByLocaleID.
        /// </summary>
        [Obsolete("Use renamed method 'RemoveAllByLocaleID'.", true)]
        public void RemoveAllByLocalID(int localeID)
        {
            RemoveAllByLocaleID(localeID);
        }

        /// <summary>
        /// Uses the same restart-from-start scan as RemoveAllByBusinessProcessID, matched on locale
        /// ID.
        /// </summary>
        public void RemoveAllByLocaleID(int localeID)
        {
            bool reloop = true;
            while (reloop)
            {
                reloop = false;
                for (int index = 0; index < displayInformation.Count; index++)
                {
                    if (((IDisplayInformation)displayInformation[index]).LocaleID == localeID)
                    {
                        displayInformation.RemoveAt(index);
                        reloop = true;
                        displayInformationID = 0;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// An entry that already exists for the same locale and business process pair raises
        /// InvalidOperationException naming its name and description, leaving the list and ID
        /// untouched. Otherwise the entry is appended and the set ID reset to 0.
        /// </summary>
        public void AddDisplayInformation(int localeID, int businessProcessID, string name, string description)
        {
            for (int index = 0; index < displayInformation.Count; index++)
            {
                if (((IDisplayInformation)displayInformation[index]).LocaleID == localeID &&
                    ((IDisplayInformation)displayInformation[index]).BusinessProcessID == businessProcessID)
                {
                    StringBuilder msg = new StringBuilder();
                    msg.AppendFormat(
                        "There is already a DisplayInformation definition for LocaleID '{0}'  and BusinessProcessID '{1}'. Name: '{2}'. Description: '{3}'",
                        localeID, 
                        businessProcessID,
                        ((IDisplayInformation)displayInformation[index]).Name,
                        ((IDisplayInformation)displayInformation[index]).Description);
                    throw new InvalidOperationException(msg.ToString());
                }
            }
            IDisplayInformationBuilder builder = new DisplayInformationBuilder();
            builder.LocaleID = localeID;
            builder.BusinessProcessID = businessProcessID;
            builder.Name = name;
            builder.Description = description;
            displayInformation.Add(builder.Create());
            displayInformationID = 0;
        }

        /// <summary>
        /// Queued metadata counts as unresolved data, so the builder stays unresolved until every
        /// queued change is applied or the queue is cleared.
        /// </summary>
        protected override bool IsBuilderUnresolved
        {
            get { return displayNameMetaData.Count > 0 || base.IsBuilderUnresolved; }
        }

        public override void ClearUnresolvedData()
        {
            base.ClearUnresolvedData();
            displayNameMetaData.Clear();
        }

        protected override void ResolveBuilderData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
        {
            base.ResolveBuilderData(resolveStatus, resolveContext);
            ResolveDisplayNameMetaData(resolveStatus, resolveContext);
        }

        private void ResolveDisplayNameMetaData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
        {
            // Loops over a copy because applied items are removed from the real queue inside the
            // loop, and changing an ArrayList while enumerating it throws. Changes that fail stay
            // queued for a later resolve.
            ArrayList resolvedMetaData = new ArrayList(displayNameMetaData);
            foreach (IDisplayNameMetaData item in resolvedMetaData)
            {
                if (ResolveDisplayNameMetaData(resolveStatus, resolveContext, item))
                {
                    displayNameMetaData.Remove(item);
                }
            }
        }

        /// <summary>
        /// Applies one queued change and reports success. An absent identifier leaves its ID at 1,
        /// which the delete branches treat as not specific; only IDs above 1 count as specific. An
        /// identifier that maps to 0 fails the change: a TypeQualifiedName is reported as an
        /// unresolved reference, anything else as an error, and nothing is applied.
        /// </summary>
        private bool ResolveDisplayNameMetaData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext, IDisplayNameMetaData dnmd)
        {
            bool success = true;
            int localeID = 1;
            int businessProcessID = 1;
            
            if (dnmd.LocaleIdentifier != null)
            {
                localeID = resolveContext.GetIDForIdentifier(dnmd.LocaleIdentifier);
                if (localeID == 0)
                {
                    if (dnmd.LocaleIdentifier is TypeQualifiedName)
                    {
                        resolveStatus.AddUnresolvedReference(dnmd.LocaleIdentifier);
                    }
                    else
                    {
                        resolveStatus.AddError(String.Format("Locale Definition ID for Identifier '{0}' not found.", dnmd.LocaleIdentifier));
                    }
                    success = false;
                }
            }
            if (dnmd.BusinessProcessIdentifier != null)
            {
                businessProcessID = resolveContext.GetIDForIdentifier(dnmd.BusinessProcessIdentifier);
                if (businessProcessID == 0)
                {
                    if (dnmd.BusinessProcessIdentifier is TypeQualifiedName)
                    {
                        resolveStatus.AddUnresolvedReference(dnmd.BusinessProcessIdentifier);
                    }
                    else
                    {
                        resolveStatus.AddError(String.Format("BusinessProcess Definition ID for Identifier '{0}' not found.", dnmd.BusinessProcessIdentifier));
                    }
                    success = false;
                }
            }

            if (success)
            {
                // Add throws when the pair already exists, while Set and Modify replace any
                // existing entry.
                if (dnmd.ArrayAction == ArrayAction.Add)
                {
                    AddDisplayInformation(localeID, businessProcessID, dnmd.Name, dnmd.Description);
                }
                else if (dnmd.ArrayAction == ArrayAction.Set || dnmd.ArrayAction == ArrayAction.Modify)
                {
                    ModifyDisplayInformation(localeID, businessProcessID, dnmd.Name, dnmd.Description);
                }
                else if (dnmd.ArrayAction == ArrayAction.Delete)
                {
                    // The AllLocales policy needs a locale ID above 1 and removes every entry for
                    // that locale. AllBusinessProcesses needs a business process ID above 1 and
                    // removes every entry for that process. Either one records an error and fails
                    // without that ID.
                    if (dnmd.DeletePolicy == DisplayNameDeletePolicy.AllLocalesAllBusinessProcesses)
                    {
                        RemoveAll();
                    }
                    else if (dnmd.DeletePolicy == DisplayNameDeletePolicy.AllLocales)
                    {
                        if (localeID > 1)
                        {
                            RemoveAllByLocaleID(localeID);
                        }
                        else
                        {
                            resolveStatus.AddError(String.Format("Locale ID required for the Delete AllBusinessProcesses command."));
                            success = false;
                        }
                    }
                    else if (dnmd.DeletePolicy == DisplayNameDeletePolicy.AllBusinessProcesses)
                    {
                        if (businessProcessID > 1)
                        {
                            RemoveAllByBusinessProcessID(businessProcessID);
                        }
                        else
                        {
                            resolveStatus.AddError(String.Format("BusinessProcess ID required for the Delete AllLocales command."));
                            success = false;
                        }
                    }
                    else
                    {
                        // With no delete policy the IDs decide the scope: both specific removes
                        // that pair, one specific removes along that axis, and neither specific
                        // removes everything.
                        if (localeID > 1 && businessProcessID > 1)
                        {
                            Remove(localeID, businessProcessID);
                        }
                        else if (localeID == 1 && businessProcessID > 1)
                        {
                            RemoveAllByBusinessProcessID(businessProcessID);
                        }
                        else if (localeID > 1 && businessProcessID == 1)
                        {
                            // For example, a locale identifier resolving to 5 with no business
                            // process identifier leaves businessProcessID at 1, so every entry for
                            // locale 5 is removed.
                            RemoveAllByLocaleID(localeID);
                        }
                        else
                        {
                            // Reached when neither ID is above 1, including when both identifiers
                            // are absent.
                            RemoveAll();
                        }
                    }
                }
            }
            return success;
        }

        public IDisplayNameMetaDataBuilder CreateDisplayMetaDataBuilder(ArrayAction arrayAction, DisplayNameDeletePolicy deletePolicy)
        {
            return new DisplayMetaData(arrayAction, deletePolicy);
        }

        /// <summary>
        /// Only queues the change; it takes effect when the builder is resolved.
        /// </summary>
        public void AddDisplayMetaData(IDisplayNameMetaData displayMetaData)
        {
            displayNameMetaData.Add(displayMetaData);
        }
	}
}
