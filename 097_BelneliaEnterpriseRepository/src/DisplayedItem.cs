using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Summary description for DisplayedItem.
    /// This is the Base class for all repository items with Display names.This provides the generic utility methods for these items
    /// </summary>
    [Serializable]
	public abstract class DisplayedItem : DescribedTimespanElement, IDisplayedItem
	{
		#region Locals

        /// <summary>display info</summary>
        private readonly IDisplayInformation[] displayInformation;

        /// <summary>display information ID</summary>
        private readonly int displayInformationID;

		#endregion

		#region Constructor

        /// <summary>Initializer</summary>
        /// <param name="timespan">Active timespan of this item.</param>
        /// <param name="builder">Builder to use for building this item.</param>
        public DisplayedItem(Timespan timespan, IDisplayedItemBuilder builder) : base(timespan, builder, builder) 
        {
            displayInformation   = builder.GetAllDisplayInformation();
            // The builder must be a DisplayedItemBuilder at run time, not just an
            // IDisplayedItemBuilder, or this cast throws InvalidCastException.
            displayInformationID = ((DisplayedItemBuilder)builder).DisplayInformationID;            
        }
       
		protected DisplayedItem(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			displayInformation   = (IDisplayInformation[])info.GetValue("DisplayedItem.displayInformation", typeof(IDisplayInformation[]));
			displayInformationID = info.GetInt32("DisplayedItem.displayInformationID");
		}

		#endregion

		#region Methods
		#region ISerializable methods

		/// <summary>Method called by .NET Framework when this class is serialized.</summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Serialization context.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Parent stores its own fields; display data is stored here
			base.GetObjectData(info, context);
			info.AddValue("DisplayedItem.displayInformation", displayInformation, typeof(IDisplayInformation[]));
			info.AddValue("DisplayedItem.displayInformationID", displayInformationID);
		}
		#endregion

        #region Method Comparing

        /// <summary>Loads display names into the given hashtable.
        /// </summary>
        /// <param name="hashedInformation">Hashtable into which to load names.</param>
        /// <param name="displayNames">Display names to load.</param>
        private void LoadDisplayNames(Hashtable hashedInformation, IDisplayInformation[] displayNames)
        {
            Hashtable nameTable;

            foreach (IDisplayInformation di in displayNames)
            {
                // The Hashtable indexer returns null for a missing key, which is what starts a new
                // per-locale bucket.
                nameTable = (Hashtable)hashedInformation[di.LocaleID];
                if (nameTable == null)
                {
                    nameTable = new Hashtable();
                    hashedInformation.Add(di.LocaleID, nameTable);
                }

                // Hashtable.Add throws ArgumentException on a repeated key, so one array must not
                // hold two entries with the same locale and business process.
                nameTable.Add(di.BusinessProcessID, di);
            }
        }

        /// <summary>Does the actual comparison between all items in the given display information.</summary>
        /// <param name="difference">Difference to compare to.</param>
        /// <param name="di">First display info.</param>
        /// <param name="otherDi">Second display info.</param>
        /// <param name="baseItemIsNew">TRUE indicates the base item is new.</param>
        /// <param name="reportOnlyDifferences">If TRUE, only reports differences.</param>
        private void DoDisplayInfoCompare(ItemDifference difference, IDisplayInformation di, IDisplayInformation otherDi,
            bool baseItemIsNew, bool reportOnlyDifferences)
        {
            int localeID;
            int BPID;
            ItemDifference displayNameDifference = null;
            // Nothing is built only when both entries exist, Name and Description both match, and
            // reportOnlyDifferences is set. Otherwise a DisplayName node is built, even for
            // identical entries when every entry is to be reported.
            if ((di == null) || (otherDi == null) || !di.Name.Equals(otherDi.Name) || !di.Description.Equals(otherDi.Description) 
                || !reportOnlyDifferences)
            {
                if (di != null)
                {
                    localeID = di.LocaleID;
                    BPID = di.BusinessProcessID;
                }
                else
                {
                    localeID = otherDi.LocaleID;
                    BPID = otherDi.BusinessProcessID;
                }
                displayNameDifference = new ItemDifference(String.Format("DisplayName(LocaleID: '{0}', BusinessProcess: '{1}')", localeID, BPID), null);
                ItemDifference fieldDifference = null;

                // Define a friendly name for the display name difference element.
                //
                DifferenceReferencedItem diName = new DifferenceReferencedItem("DisplayName(LocaleID: '{0}', BusinessProcess: '{1}')");
                // Locale is added first and business process second, in the same order as the {0}
                // and {1} placeholders of the format string.
                IIdentifierID localeIdentifier = new IdentifierID(180000, 3, localeID);
                IIdentifierID businessProcessIdentifier = new IdentifierID(180000, 1, BPID);
                diName.AddIdentifier(localeIdentifier);
                diName.AddIdentifier(businessProcessIdentifier);
                displayNameDifference.FieldNameFormatter = diName;

                if ((di != null) && (otherDi != null))
                {
                    if (!CompareObjects(di.Name, otherDi.Name) || !reportOnlyDifferences)
                    {
                        fieldDifference = new ItemDifference("Name", displayNameDifference);
                        // When both sides exist, this item's value is always recorded as NewValue
                        // and the compared item's as OldValue, whatever baseItemIsNew says.
                        fieldDifference.OldValue = otherDi.Name;
                        fieldDifference.NewValue = di.Name;
                        displayNameDifference.AddDifference(fieldDifference);
                    }
                    if (!CompareObjects(di.Description, otherDi.Description) || !reportOnlyDifferences)
                    {
                        fieldDifference = new ItemDifference("Description", displayNameDifference);
                        fieldDifference.OldValue = otherDi.Description;
                        fieldDifference.NewValue = di.Description;
                        displayNameDifference.AddDifference(fieldDifference);
                    }
                }
                else
                {
                    // Only one side holds this entry, so it is reported as added (NewValue only)
                    // or removed (OldValue only). Callers pass the leftover other-item entries as
                    // di together with the flipped flag. For example, with baseItemIsNew true, an
                    // entry found only in the compared item arrives as (entry, null, false), so
                    // useNew is false and its values go to OldValue.
                    bool useNew;
                    IDisplayInformation singleDi;
                    if (di != null)
                    {
                        singleDi = di;
                        useNew = baseItemIsNew;
                    }
                    else
                    {
                        singleDi = otherDi;
                        useNew = !baseItemIsNew;
                    }
                    if (useNew)
                    {
                        fieldDifference = new ItemDifference("Name", displayNameDifference);
                        fieldDifference.NewValue = singleDi.Name;
                        displayNameDifference.AddDifference(fieldDifference);
                        fieldDifference = new ItemDifference("Description", displayNameDifference);
                        fieldDifference.NewValue = singleDi.Description;
                        displayNameDifference.AddDifference(fieldDifference);
                    }
                    else
                    {
                        fieldDifference = new ItemDifference("Name", displayNameDifference);
                        fieldDifference.OldValue = singleDi.Name;
                        displayNameDifference.AddDifference(fieldDifference);
                        fieldDifference = new ItemDifference("Description", displayNameDifference);
                        fieldDifference.OldValue = singleDi.Description;
                        displayNameDifference.AddDifference(fieldDifference);
                    }
                }
            }
            // Add to child difference, of any fields where a difference was found.
            //
            if ((displayNameDifference != null) && displayNameDifference.HasData)
            {
                difference.AddDifference(displayNameDifference);
            }
        }

        /// <summary>Does the comparison between dispay names, for a single locale.</summary>
        /// <param name="difference">Difference to add to.</param>
        /// <param name="entry">Display name table for this locale.</param>
        /// <param name="otherDisplayNames">Display names for the other item.</param>
        /// <param name="baseItemIsNew">TRUE indicates the base item is new.</param>
        /// <param name="reportOnlyDifferences">Only report differences between items?</param>
        private void DoLocaleDisplayNameCompare(ItemDifference difference, DictionaryEntry entry, Hashtable otherDisplayNames,
            bool baseItemIsNew, bool reportOnlyDifferences)
        {
            int localeID = (int)entry.Key;
            Hashtable displayNames = (Hashtable)entry.Value;
            Hashtable otherNames = null;
            IDisplayInformation di;
            // otherDi is set only when otherNames exists. A missing process key yields null from
            // the indexer, so di is then compared against nothing.
            IDisplayInformation otherDi = null;

            // Get all display information from the other display names, for this locale.
            //
            if (otherDisplayNames != null)
            {
                otherNames = (Hashtable)otherDisplayNames[localeID];
            }

            foreach (DictionaryEntry item in displayNames)
            {
                // Get all information we have for this display name.
                //
                di = (IDisplayInformation)item.Value;

                // Does the other item have this display name?
                //
                if (otherNames != null)
                {
                    otherDi = (IDisplayInformation)otherNames[di.BusinessProcessID];
                }

                // Do the comparison of these two (possibly existing, possibly non-existant)
                // display names.
                //
                DoDisplayInfoCompare(difference, di, otherDi, baseItemIsNew, reportOnlyDifferences);

                // Remove names from the other hashtable.
                //
                if (otherNames != null)
                {
                    // Matched entries are removed from the other item's bucket so that, after the
                    // loop, it holds only processes this item lacks. The bucket is a scratch table
                    // built in DoDisplayNameCompare, so the removal never touches the other item's
                    // stored array.
                    otherNames.Remove(di.BusinessProcessID);
                }
            }

            // Do comparison of the remaining objects in the other item.
            //
            if ((otherNames != null) && (otherNames.Count > 0))
            {
                // These entries exist only in the other item. They are compared as the primary
                // side against null, with the direction flag flipped.
                foreach (DictionaryEntry item in otherNames)
                {
                    otherDi = (IDisplayInformation)item.Value;
                    // Compare other item to null
                    DoDisplayInfoCompare(difference, otherDi, null, !baseItemIsNew, reportOnlyDifferences);
                }
            }
        }

        ///<summary>Performs comparison on display names.</summary>
        ///<param name="difference">Difference object to add.</param>
        ///<param name="otherDisplayInfo">The other item to compare against.</param>
        ///<param name="baseItemIsNew">TRUE indicates the base item is new.</param>
        /// <param name="reportOnlyDifferences">Only report differences between items?</param>

        private void DoDisplayNameCompare(ItemDifference difference, IDisplayInformation[] otherDisplayInfo, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            // New tables are built on every call because the comparison empties the other item's
            // tables as it goes.
            Hashtable displayNames = new Hashtable();
            Hashtable otherDisplayNames = new Hashtable();

            // Sort all display name info into locale buckets in hashtables.
            //
            LoadDisplayNames(displayNames, displayInformation);
            // If the compared item is not an IDisplayedItem, the other tables stay empty and every
            // local entry is reported as one-sided.
            if (otherDisplayInfo != null)
            {
                LoadDisplayNames(otherDisplayNames, otherDisplayInfo);
            }

            // First do comparison of objects in local item names.
            //
            foreach (DictionaryEntry entry in displayNames)
            {
                DoLocaleDisplayNameCompare(difference, entry, otherDisplayNames, baseItemIsNew, reportOnlyDifferences);
                // Remove items from other names so
                // remaining locales can be compared later.
                otherDisplayNames.Remove(entry.Key);
            }

            // Compare remaining locales that exist for other item.
            //
            if (otherDisplayNames.Count > 0)
            {
                foreach (DictionaryEntry item in otherDisplayNames)
                {
                    // Passing null for the other tables makes every entry in these locales
                    // one-sided, with the direction flipped for the other item.
                    DoLocaleDisplayNameCompare(difference, item, null, !baseItemIsNew, reportOnlyDifferences);
                }
            }
        }


        /// <summary>Performs comparison on display names.</summary>
        /// <param name="crBuilder">Compare results builder to append to</param>
        /// <param name="baseItemIsNew">TRUE indicates the base item is new.</param>
        /// <param name="reportOnlyDifferences">Only report differences between items?</param>
        private void CompareDisplayNames(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
        {
            IDisplayInformation[] otherDisplayInfo = null;

            if (crBuilder.ComparedItem.Item is IDisplayedItem)
            {
                IDisplayedItem di = (IDisplayedItem)crBuilder.ComparedItem.Item;
                otherDisplayInfo = di.GetAllDisplayInformation();
            }

            // All per-entry nodes hang under one DisplayNames group, which reaches the builder
            // only if something was added.
            ItemDifference displayDifference = new ItemDifference("DisplayNames", null);
            DoDisplayNameCompare(displayDifference, otherDisplayInfo, baseItemIsNew, reportOnlyDifferences);
            
            if (displayDifference.HasData)
            {
                crBuilder.AddDifference(displayDifference);
            }
        }

        #endregion //Method Comparing

        #region Abstract methods overloaded

 
        /// <summary>Does the actual comparison between this item and the other item.</summary>
        /// <param name="crBuilder">Compare results builder to append to</param>
        /// <param name="baseItemIsNew">TRUE indicates the base item is new.</param>
        /// <param name="reportOnlyDifferences">Only report differences between items?</param>
        protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew,
            bool reportOnlyDifferences)
        {
            // Base fields are compared first, so their differences come before the display-name
            // group in the results.
            base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);
            CompareDisplayNames(crBuilder, baseItemIsNew, reportOnlyDifferences);
        }
        #endregion

		#region IDisplayedItem Members

        /// <summary>Get all display information that is currently stored for this
        /// item.</summary>
        /// <returns>Display information.</returns>
        public IDisplayInformation[] GetAllDisplayInformation()
        {
            // This returns the stored array reference itself, not a copy.
            return displayInformation;
        }

        /// <summary>Lookup the display info with the given locale and business process, return
        /// null if not found.</summary>
        /// <param name="localeID">Locale to find.</param>
        /// <param name="businessProcessID">Business process to find.</param>
        /// <returns>Display information or null if not found.</returns>
        private IDisplayInformation LookupDisplayInfo(int localeID, int businessProcessID)
        {
            IDisplayInformation result = null;

            // Linear scan where the first match wins, so with duplicate pairs the earliest entry
            // in the array is returned.
            foreach (IDisplayInformation di in displayInformation)
            {
                if ((di.LocaleID == localeID) && (di.BusinessProcessID == businessProcessID))
                {
                    result = di;
                    break;
                }
            }

            return result;
        }

        /// <summary>DisplayInformationID</summary>
        public int DisplayInformationID { get { return displayInformationID; } }

        /// <summary>This method returns the display name for the item, the given locale, and the
        /// business process id.
        /// If a null is returned, no display string was defined for the locale and business
        /// process id.
        /// If the method cannot find an exact match and defaults are requested, it will return an item with the defaults.  AKA, if
        /// you specify a locale and a process id that are not found it will return locale one, process one
        /// and so on.</summary>
        /// <param name="localeID">Locale to get information for.</param>
        /// <param name="businessProcessID">Business process to get information for.</param>
        /// <param name="returnDefault">Return default value.</param>
        /// <returns>Display information.</returns>
        public IDisplayInformation GetDisplayInformation(int localeID, int businessProcessID, bool returnDefault)
        {
            // Fallback order for a miss on (localeID, businessProcessID), with 1 as the default ID
            // for each part: exact pair, then (1, process), then (locale, 1), then (1, 1). For
            // example, a request for (5, 7) tries (5, 7), (1, 7), (5, 1) and (1, 1) in that order.
            IDisplayInformation result = LookupDisplayInfo(localeID, businessProcessID);
            if (result == null)
            {
                // Without returnDefault, a miss returns null and no fallback is tried.
                if (returnDefault)
                {
                    result = LookupDisplayInfo(1, businessProcessID);
                    if (result == null)
                    {
                        result = LookupDisplayInfo(localeID, 1);
                        if (result == null)
                        {
                            result = LookupDisplayInfo(1, 1);
                            if (result == null)
                            {
                                // Make DisplayInformation from our name and desc.
                                //
                                IDisplayInformationBuilder diBuilder = new DisplayInformationBuilder();
                                diBuilder.Name = Name;
                                diBuilder.Description = Description;

                                result = diBuilder.Create();
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        /// <summary>Utility function to validate a single repository element.</summary>
        /// <param name="queryProcessor">A query processor to perform query, if caller did not already perform it.</param>
        /// <param name="identifierFactory">The current (and correct) identity factory for the repository holding this object.</param>
        /// <param name="listener">Where to send validation events.</param>
        /// <returns>If TRUE, validation of the element was successful and no exceptions were raised to listener.</returns>
        public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
        {

            // ValidateElement should first call the base ValidateElement
            bool result = base.ValidateElement(queryProcessor, identifierFactory, listener);

            // Display entries are checked only when base validation passed, and the result can
            // only go from true to false here.
            if (result == true)
            {
                // Validate our type-specific stuff here	
                IDisplayInformation[] displayInformation = GetAllDisplayInformation();
                // An item with no display array passes this check with nothing to report.
                if (displayInformation != null)
                {
                    foreach (IDisplayInformation di in displayInformation)
                    {
                        // Checks do not stop at the first failure, so every bad entry is reported.
                        // An entry with locale 0 and process -1 raises two events.
                        if (di.LocaleID <= 0)
                        {
                            ValidationException exception = new ValidationException(CreateIdentifier(), "Validating Displayed Item",
                               String.Format("A display name was found on item \"{0}\" of type \"{1}\" with an invalid locale identifier " +
                               "(zero or less).  Please edit the definition to correct or remove the invalid display name entry.",
                               Name, RepositoryItemType.Name));

                            listener.RaiseEvent(exception, this);
                            result = false;
                        }

                        if (di.BusinessProcessID <= 0)
                        {
                            ValidationException exception = new ValidationException(CreateIdentifier(), "Validating Displayed Item", 
                                String.Format("A display name was found on item \"{0}\" of type \"{1}\" with an invalid business process identifier " +
                                "(zero or less).  Please edit the definition to correct or remove the invalid display name entry.", 
                                Name, RepositoryItemType.Name));

                            listener.RaiseEvent(exception, this);
                            result = false;
                        }
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
